namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// Result of an employee sign-in; SalarieId is -1 when the sign-in failed.
    /// </summary>
    public class Authentification
    {
        public int SalarieId { get; set; }
    }
}
