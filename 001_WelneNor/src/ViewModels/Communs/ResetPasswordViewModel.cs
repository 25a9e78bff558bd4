/*
 * Holds a new password, its confirmation and a first-creation flag, each through SetValue.
 * IsFirstCreation starts false, and nothing here compares the two password fields.
 */
using Xamarin.Forms;

namespace WelneNor.ViewModels.Communs
{
    public class ResetPasswordViewModel : BaseViewModel
    {
        #region Attributes
        private bool _isFirstCreation;
        public bool IsFirstCreation
        {
            get { return _isFirstCreation; }
            set { SetValue(ref _isFirstCreation, value); }
        }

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
