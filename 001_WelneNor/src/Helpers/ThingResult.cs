namespace WelneNor.Helpers
{
    /// <summary>
    /// Outcome of a service call: Success, or the message to show when it failed.
    /// </summary>
    public class ThingResult<T>
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
