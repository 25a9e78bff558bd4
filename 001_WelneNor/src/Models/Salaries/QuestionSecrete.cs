namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// One secret question offered at first sign-in: X320_Valeur is sent back, X320_Libelle is
    /// shown.
    /// </summary>
    public class QuestionSecrete
    {
        public string X320_Valeur { get; set; }
        public string X320_Libelle { get; set; }
    }
}
