/*
 * Wraps a single Payments object through SetValue from BaseViewModel; it stays null until
 * assigned.
 */
using System.Xml.Serialization;
using WelneNor.Models.Salaries;

namespace WelneNor.ViewModels.Salaries
{
    public class PaymentViewModel : BaseViewModel
    {
        #region Attributs
        Payments _payments;
        public Payments Payments
        {
            get { return _payments; }
            set { SetValue(ref _payments, value); }
        }
        #endregion
    }
}
