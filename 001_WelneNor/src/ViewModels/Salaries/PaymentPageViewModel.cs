/*
 * Holds the list of Payment entries and a single Paiement, both through SetValue.
 */
using System.Collections.Generic;
using WelneNor.Models.Salaries;

namespace WelneNor.ViewModels.Salaries
{
    public class PaymentPageViewModel : BaseViewModel
    {
        #region Attributs
        List<Payment> _paiements;
        public List<Payment> Paiements
        {
            get { return _paiements; }
            set { SetValue(ref _paiements, value); }
        }

        Payment _paiement;
        public Payment Paiement
        {
            get { return _paiement; }
            set { SetValue(ref _paiement, value); }
        }
        #endregion

        #region Constructeurs
        public PaymentPageViewModel()
        {
            // The list starts empty rather than null, while Paiement stays null until it is
            // assigned.
            Paiements = new List<Payment>();
        }
        #endregion
    }
}
