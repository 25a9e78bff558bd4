namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// One leave campaign file (dossier) of the employee.
    /// </summary>
    public class SituationConges
    {
        public int C210_Id { get; set; }
        public int X503_IdAdh { get; set; }
        public string Dossier { get; set; }
        public string DernierAdh { get; set; }
        public string Situation { get; set; }
    }
}
