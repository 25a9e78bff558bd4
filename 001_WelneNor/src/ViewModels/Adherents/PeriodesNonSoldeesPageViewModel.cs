/*
 * Groups unsettled operations by period. The page holds periods, each period holds labelled
 * amounts, and both levels keep their own Total.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class PeriodesNonSoldeesPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Stored, not summed from Periodes or their Operations, so whoever fills the lists must
        /// set the totals to match.
        /// </summary>
        public decimal Total { get; set; }
        public List<PeriodeNonSoldeeViewModel> Periodes { get; set; }

        public PeriodesNonSoldeesPageViewModel()
        {
            Periodes = new List<PeriodeNonSoldeeViewModel>();
        }
    }

    public class PeriodeNonSoldeeViewModel
    {
        public decimal Total { get; set; }
        public string Libelle { get; set; }
        public List<OperationNonSoldeeViewModel> Operations { get; set; }
        public PeriodeNonSoldeeViewModel()
        {
            Operations = new List<OperationNonSoldeeViewModel>();
        }

    }

    public class OperationNonSoldeeViewModel
    {
        public string Libelle { get; set; }
        public decimal Montant { get; set; }
    }
}
