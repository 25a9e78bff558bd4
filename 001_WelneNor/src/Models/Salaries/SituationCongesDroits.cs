namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// Leave rights in days, split by kind.
    /// </summary>
    public class SituationCongesDroits
    {
        public decimal Principal { get; set; }
        public decimal CinquiemeSemaine { get; set; }
        public decimal Anciennete { get; set; }
        public decimal Fractionnement { get; set; }
        public decimal Mdf { get; set; }

        /// <summary>
        /// Same value as Mdf, under the name the situation page binds to.
        /// </summary>
        public decimal MereDeFamille
        {
            get => Mdf;
            set => Mdf = value;
        }
    }
}
