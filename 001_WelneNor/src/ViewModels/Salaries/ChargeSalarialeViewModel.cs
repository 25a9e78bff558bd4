/*
 * Plain row of salary charges, built by AttestationPaiementsPageViewModel once per charge row,
 * plus one total instance whose DateJournal stays at its default.
 */
using System;

namespace WelneNor.ViewModels.Salaries
{
    public class ChargeSalarialeViewModel
    {
        public DateTime DateJournal { get; set; }
        /// <summary>
        /// Filled from jTot of the matching Requete1 row, not from the charge row itself.
        /// </summary>
        public int Jours { get; set; }
        public decimal Maladie { get; set; }
        public decimal Vieillesse { get; set; }
        public decimal ChomageTA { get; set; }
        public decimal ChomageTB { get; set; }
        public decimal AGFFT1 { get; set; }
        public decimal AGFFT2TB { get; set; }
        public decimal PrevT1TA { get; set; }
        public decimal PrevT2TB { get; set; }
        public decimal PrevTC { get; set; }
        public decimal APECCETGMP { get; set; }
        public decimal CRDSCSG { get; set; }
        public decimal CSG { get; set; }
    }
}
