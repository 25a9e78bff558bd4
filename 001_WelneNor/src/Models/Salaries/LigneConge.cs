namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// One card of the leave situation: a leave taken, or the remaining days when ResteAPrendre
    /// is set.
    /// </summary>
    public class LigneConge
    {
        public bool ResteAPrendre { get; set; }
        public string Designation { get; set; }
        public decimal Principal { get; set; }
        public decimal Anciennete { get; set; }
        public decimal CinquiemeSemaine { get; set; }
        public decimal Fractionnement { get; set; }
        public decimal MereDeFamille { get; set; }
        public string PayeLe { get; set; }

        /// <summary>
        /// Card heading; the Designation is shown under it.
        /// </summary>
        public string Title => ResteAPrendre ? "Reste à prendre" : "Congés pris";

        /// <summary>
        /// Sum of the five kinds of days.
        /// </summary>
        public decimal Total => Principal + Anciennete + CinquiemeSemaine + Fractionnement + MereDeFamille;
    }
}
