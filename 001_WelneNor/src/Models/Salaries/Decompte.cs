namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// One statement line of a payment; amounts are kept as the service formats them.
    /// </summary>
    public class Decompte
    {
        public string Rubrique { get; set; }
        public string Base { get; set; }
        public string Taux { get; set; }
        public string ADeduire { get; set; }
        public string APayer { get; set; }
    }
}
