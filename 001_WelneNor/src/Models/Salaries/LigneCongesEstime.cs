namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// One line of the estimated leave pay.
    /// </summary>
    public class LigneCongesEstime
    {
        public string Code { get; set; }
        public string Libelle { get; set; }
        public decimal Montant { get; set; }
    }
}
