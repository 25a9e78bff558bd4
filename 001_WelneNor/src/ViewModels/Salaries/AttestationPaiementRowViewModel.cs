/*
 * Plain row for the payment attestation grid, filled by AttestationPaiementsPageViewModel once per
 * detail row of table Requete1 and once for its totals row. The int members come from columns jPr,
 * jFr, jAn, j5s and jMdf with no null check. The decimal members default to 0 when their column is
 * null. The totals instance leaves DateJournal, Campagne and NumDossier unset.
 */
using System;

namespace WelneNor.ViewModels.Salaries
{
    public class AttestationPaiementRowViewModel
    {

        public DateTime DateJournal { get; set; }
        public string Campagne { get; set; }
        public string NumDossier { get; set; }
        public int JPr { get; set; }
        public int JFr { get; set; }
        public int JAn { get; set; }
        public int J5s { get; set; }
        public int JMdf { get; set; }
        public decimal IPr { get; set; }
        public decimal IFr { get; set; }
        public decimal IAn { get; set; }
        public decimal Pv { get; set; }
        public decimal I5s { get; set; }
        public decimal IMdf { get; set; }
        public decimal IBrut { get; set; }
        public decimal ChS { get; set; }
        public decimal PAS { get; set; }
        public decimal NetP { get; set; }
        public decimal NetI { get; set; }
    }

}
