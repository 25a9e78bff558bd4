using System.Collections.Generic;

namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// Leave rights and leave lines of one campaign file.
    /// </summary>
    public class SituationCongesDetail
    {
        public string Campagne { get; set; }
        public string NumeroDossier { get; set; }
        public SituationCongesDroits DroitsAcquis { get; set; }
        public SituationCongesDroits DroitsPayables { get; set; }

        /// <summary>
        /// Starts empty so lines can be added straight away.
        /// </summary>
        public List<LigneConge> LignesConges { get; set; } = new List<LigneConge>();

        /// <summary>
        /// Starts empty so lines can be added straight away.
        /// </summary>
        public List<LigneCongesEstime> LignesCongesEstime { get; set; } = new List<LigneCongesEstime>();

        public bool AfficherCongesEstime { get; set; }
    }
}
