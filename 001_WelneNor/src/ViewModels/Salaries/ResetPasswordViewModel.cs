/*
 * Holds a new password and its confirmation through SetValue. Unlike the Communs variant it has no
 * first-creation flag, and it does not compare the two values.
 */
using Xamarin.Forms;

namespace WelneNor.ViewModels.Salaries
{
    public class ResetPasswordViewModel : BaseViewModel
    {
        #region Attributes
        private string _newPassword;
        public string NewPassword
        {
            get { return _newPassword; }
            set { SetValue(ref _newPassword, value); }
        }

        private string _confirmPassword;
        public string ConfirmPassword
        {
            get { return _confirmPassword; }
            set { SetValue(ref _confirmPassword, value); }
        }
        #endregion
    }
}
