/*
 * Holds login form input (identifier, password and an invalid-identifier flag) for the application
 * kind in TypeApplication. It also offers a command that pushes the forgotten-password page.
 * TypeApplicationString turns the application kind into a display label.
 */
using WelneNor.Models;
using WelneNor.Services;
using WelneNor.ViewModels;
using WelneNor.Views;
using WelneNor.Views.Adherents;
using WelneNor.Views.Communs;
using WelneNor.Views.Salaries;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Communs
{
    public class LoginPageViewModel : BaseViewModel
    {
        public TypeApplication TypeApplication { get; set; }
        /// <summary>
        /// Computed from TypeApplication on each read, with no stored value and no SetValue call:
        /// Adherent gives "Entreprise", Salarie gives "Salarié", and any other value gives null.
        /// </summary>
        public string TypeApplicationString
        {
            get
            {
                if (TypeApplication == TypeApplication.Adherent) return "Entreprise";
                else if (TypeApplication == TypeApplication.Salarie) return "Salarié";
                else return null;
            }
        }

        #region Attributs        
        private string _identifiant;
        public string Identifiant
        {
            get { return _identifiant; }
            set { SetValue(ref _identifiant, value); }
        }

        private bool _isInvalidIdentifiant;
        public bool IsInvalidIdentifiant
        {
            get { return _isInvalidIdentifiant; }
            set
            {
                SetValue(ref _isInvalidIdentifiant, value);
            }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { SetValue(ref _password, value); }
        }
        #endregion

        #region Constructeurs
        public LoginPageViewModel()
        {
            ForgotPasswordCommand = new Command(ForgotPasswordClicked);
        }
        #endregion

        #region Commands
        public Command ForgotPasswordCommand { get; set; }       
        #endregion

        #region Methodes

        private void ForgotPasswordClicked(object obj)
        {
            // The task returned by PushAsync is not awaited, so this method returns before the
            // page has finished being pushed.
            App.NavigationPage.Navigation.PushAsync(new ForgotPasswordPage());
        }
        #endregion
    }
}
