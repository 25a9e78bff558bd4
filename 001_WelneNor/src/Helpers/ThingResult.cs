namespace WelneNor.Helpers
{
    /// <summary>
    /// Outcome of a service call: Success, or the message to show when it failed, plus an
    /// optional value.
    /// </summary>
    public class ThingResult<T>
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public T Value { get; set; }
    }
}
