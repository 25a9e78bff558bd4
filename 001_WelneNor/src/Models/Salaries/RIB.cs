namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// Bank details of the employee.
    /// </summary>
    public class RIB
    {
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public string Domiciliation { get; set; }
        public string Titulaire { get; set; }
    }
}
