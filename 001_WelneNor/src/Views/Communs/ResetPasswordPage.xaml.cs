/*
 * Xamarin.Forms page where the signed-in user sets a new password. The constructor makes a
 * ResetPasswordViewModel the binding context, and the button handler reads the two entered
 * passwords from it. Input is checked in order: both present, identical, strong enough, and, for a
 * first-time adherent, different from the stored password. Only then is the change sent to the
 * ISalarieManager service, using the adherent's or salarié's id depending on
 * Session.TypeApplication. An expired session reported through a SOAP fault is passed to
 * App.OnSessionExpired; any other failure shows a generic alert.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Web.Services.Protocols;
using WelneNor.ViewModels.Communs;
using WelneNor.Services;
using System.Text.RegularExpressions;

namespace WelneNor.Views.Communs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResetPasswordPage : ContentPage
    {
        public ResetPasswordViewModel ViewModel { get; set; }

        public ResetPasswordPage(bool isFirstCreation = false)
        {
            // The view model is set as BindingContext before InitializeComponent, so the XAML
            // bindings resolve against it as soon as they load.
            ViewModel = new ResetPasswordViewModel();
            ViewModel.IsFirstCreation = isFirstCreation;
            BindingContext = ViewModel;
            InitializeComponent();
            ViewModel.IsLoading = false;
            this.InitData();
        }

        public async Task InitData()
        {
        }

        void SfButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Each failing check shows its own alert and returns, so at most one message
                // appears per click.
                if (string.IsNullOrEmpty(this.ViewModel.NewPassword) || string.IsNullOrEmpty(this.ViewModel.ConfirmPassword))
                {
                    App.NavigationPage.DisplayAlert("Erreur", "Le mot de passe ne peut pas être vide", "OK");
                    return;
                }
                else if (!this.ViewModel.NewPassword.Equals(this.ViewModel.ConfirmPassword))
                {
                    App.NavigationPage.DisplayAlert("Erreur", "Les deux mots de passe ne correspondent pas", "OK");
                    return;
                }
                // The strength rule returns null when the password is acceptable, otherwise the
                // message to display.
                string error = IsPasswordSalarieStrongEnough(this.ViewModel.NewPassword);
                if (error != null)
                {
                    App.NavigationPage.DisplayAlert("Erreur", error, "OK");
                    return;
                }
                else if (this.ViewModel.IsFirstCreation && Session.TypeApplication == Models.TypeApplication.Adherent && Session.AdherentSession.Utilisateur.E201_Password.Equals(this.ViewModel.NewPassword))
                {
                    App.NavigationPage.DisplayAlert("Erreur", "Votre nouveau mot de passe doit être différent du précédent", "OK");
                    return;
                }
                // ChangePassword returning false means the call completed but was refused, which
                // is why it gets a different message from a thrown exception.
                if (DependencyService.Get<ISalarieManager>().ChangePassword(Session.TypeApplication == Models.TypeApplication.Adherent ? Session.AdherentSession.Adherent.X503_Id : Session.SalarieSession.Salarie.X503_Id, this.ViewModel.NewPassword))
                {
                    App.NavigationPage.DisplayAlert("Succès", "Votre mot de passe a été mis à jour avec succès !", "OK");
                    // After a successful change the page is popped, returning to the previous
                    // page.
                    App.NavigationPage.Navigation.PopAsync();
                }
                else
                {
                    App.NavigationPage.DisplayAlert("Erreur", "Une erreur interne est survenue, veuillez contacter la Caisse", "OK");
                }
            }
            catch (SoapException ex)
            {
                // An Actor of "SessionExpired" marks an expired session, which goes to the
                // app-wide handler instead of an alert.
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    App.NavigationPage.DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            catch (Exception)
            {
                App.NavigationPage.DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        /// <summary>
        /// Returns the message for the first rule broken, checking length, then digit, then letter.
        /// For example, "abcdefgh" passes the length check but fails the digit check, and "1234567"
        /// fails on length.
        /// </summary>
        public static string IsPasswordSalarieStrongEnough(string password)
        {
            if (password.Length < 8)
            {
                return "Le mot de passe doit contenir au moins 8 caractères.";
            }
            Regex digit = new Regex(@"\d+");
            // Only unaccented ASCII letters count, so a password whose only letters are accented,
            // such as "1234567é", still gets the letter message.
            Regex letter = new Regex(@"[a-zA-Z]");
            if (!digit.Match(password).Success)
            {
                return "Le mot de passe doit contenir au moins un caractère numérique.";
            }
            if (!letter.Match(password).Success)
            {
                return "Le mot de passe doit contenir au moins une lettre.";
            }
            return null;
        }
    }
}
