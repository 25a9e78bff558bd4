/*
 * Pairs one Payment with a FichierEchangeViewModel file, both stored through SetValue and both
 * null until assigned.
 */
using WelneNor.Models.Salaries;
using WelneNor.ViewModels.Communs;

namespace WelneNor.ViewModels.Salaries
{
    public class PaymentDetailViewModel : BaseViewModel
    {
        #region Attributs
        Payment _payment;
        public Payment Payment
        {
            get { return _payment; }
            set { SetValue(ref _payment, value); }
        }

        FichierEchangeViewModel _fichier;
        public FichierEchangeViewModel Fichier
        {
            get { return _fichier; }
            set { SetValue(ref _fichier, value); }
        }
        #endregion
    }
}
