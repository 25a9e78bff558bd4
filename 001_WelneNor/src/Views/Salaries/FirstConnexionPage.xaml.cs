/*
 * Runs an employee's first-connection form. On creation it loads the employee's stored identity
 * answers and the list of secret questions from the salary manager service, then binds them
 * through one shared view model. On save, checks run in a fixed order: passwords, email format and
 * match, email uniqueness on the server, phone opt-out, birth date, birthplace, then secret
 * question. The first failure shows an alert and stops. When every check passes, the service is
 * asked to send a validation mail, and the user is sent back to a login page whether or not the
 * send succeeded.
 */
using WelneNor.Helpers;
using WelneNor.Models;
using WelneNor.Models.Salaries;
using WelneNor.Services;
using WelneNor.ViewModels.Salaries;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FirstConnexionPage : ContentPage
    {
        /// <summary>
        /// Shared by the load and the save: InitData fills in the stored answers and the question
        /// list before binding, and the save handler reads the entered fields back from it.
        /// </summary>
        private SecretQuestionViewModel ViewModel = new SecretQuestionViewModel();

        public FirstConnexionPage()
        {
            InitializeComponent();

            // Sets IsPresented to false on the root page and hides the navigation bar, so the form
            // is shown on its own.
            App.RootPage.IsPresented = false;
            NavigationPage.SetHasNavigationBar(this, false);

            // InitData is started without awaiting, so the constructor returns before the data
            // arrives and BindingContext stays unset until both service calls finish.
            InitData();
        }

        public async Task InitData()
        {
            try
            {              
                // Reponses holds the employee's stored values keyed by column name; the save
                // handler later reads X530_DatNais and X530_LieuNais from it, with DBNull marking
                // a missing value.
                ViewModel.Reponses = await Task.Run<Dictionary<string, object>>(() => 
                            DependencyService.Get<ISalarieManager>().GetReponsesQuestionsPersonnelles(Session.SalarieSession.Salarie.X503_Id));
                // Both service calls run on the thread pool one after the other, keeping the UI
                // responsive; only the first table of the returned DataSet is read.
                DataSet ds = await Task.Run<DataSet>(() => 
                            DependencyService.Get<ISalarieManager>().GetQuestionsSecretes());
                List<QuestionSecrete> questions = new List<QuestionSecrete>();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Each row becomes a QuestionSecrete holding value and label as strings;
                    // X320_Valeur is what the save sends back to identify the chosen question.
                    questions.Add(new QuestionSecrete
                    {
                        X320_Valeur = row["X320_Valeur"].ToString(),
                        X320_Libelle = row["X320_Libelle"].ToString()
                    });
                }
                ViewModel.SecretQuestions = questions;
                // Binding is set last, so the page shows the questions only once both loads
                // succeed; after a failure it is not set.
                BindingContext = ViewModel; 
            }
            catch (SoapException ex)
            {
                // Only a SOAP fault whose Actor is SessionExpired is handled; any other SOAP fault
                // ends the load without binding.
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            
        }

        private async void SaveNewAccount_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Each check shows an alert and returns on failure, so later checks and the server
                // calls are skipped; for example, matching passwords "abc" stop at the length
                // message before the emails are looked at.
                if (ViewModel.Password1 != ViewModel.Password2)
                {
                    DisplayAlert("Erreur", "Les deux mots de passe doivent être identiques", "OK");
                    return;
                }

                // A null result means the password passed; otherwise the string is the message to
                // display.
                string error = IsPasswordSalarieStrongEnough(ViewModel.Password1);
                if (error != null)
                {
                    DisplayAlert("Erreur", error, "OK");
                    return;
                }

                if (ViewModel.Email1 == null || ViewModel.Email2 == null)
                {
                    DisplayAlert("Erreur", "Veuillez renseigner un e-mail valide", "OK");
                    return;
                }
                // The trimmed values are written back to the view model, so the trimmed address is
                // what gets validated and sent.
                ViewModel.Email1 = ViewModel.Email1.Trim();
                ViewModel.Email2 = ViewModel.Email2.Trim();
                Regex regEx = new Regex(@"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$");
                if (!regEx.Match(ViewModel.Email1).Success)
                {
                    DisplayAlert("Erreur", "L'adresse saisie n'est pas valide", "OK");
                    return;
                }
                if (!ViewModel.Email1.Equals(ViewModel.Email2))
                {
                    DisplayAlert("Erreur", "Les deux adresses saisies ne sont pas identiques", "OK");
                    return;
                }
                // The server is asked about uniqueness only after the local checks pass, so badly
                // formed input never reaches this call.
                if (!await Task.Run(() => DependencyService.Get<ISalarieManager>().IsMailLoginExtUnique(ViewModel.Email1)))
                {
                    DisplayAlert("Erreur", "Cette adresse est déjà utilisée par un autre salarié.Veuillez saisir une autre adresse e-mail ou contacter la Caisse.", "OK");
                    return;
                }
                // With the opt-out set, both mobile numbers are cleared before sending, discarding
                // anything typed in them.
                if (ViewModel.JeNeVeuxPasCommuniquerTelPortable)
                {
                    ViewModel.NumeroTelephonePortablePro = string.Empty;
                    ViewModel.NumeroTelephonePortablePerso = string.Empty;
                }
                // The X530_DatNais key must be present in Reponses; the check is skipped when the
                // stored date is DBNull.
                if (ViewModel.Reponses["X530_DatNais"] != DBNull.Value)
                {
                    DateTime dateFromSilae = Convert.ToDateTime(ViewModel.Reponses["X530_DatNais"]);
                    // Accepts either the exact day or the first day of the entered month. A stored
                    // 01-03-1980 therefore matches any March 1980 entry, which allows for records
                    // holding only month and year. Both sides are formatted as dd-MM-yyyy strings,
                    // so the time of day is ignored; the exact day is compared without a time-zone
                    // shift, the month check shifts both sides to UTC.
                    if (!dateFromSilae.ToString("dd-MM-yyyy").Equals(ViewModel.DateNaissance.ToString("dd-MM-yyyy"))
                            && !new DateTime(ViewModel.DateNaissance.ToUniversalTime().Year, ViewModel.DateNaissance.ToUniversalTime().Month, 1).ToUniversalTime().ToString("dd-MM-yyyy").Equals(dateFromSilae.ToUniversalTime().ToString("dd-MM-yyyy")))
                    {
                        DisplayAlert("Erreur", "La saisie de la date de naissance est incorrecte. Si le problème persiste, veuillez contacter votre Caisse.", "OK");
                        return;
                    }
                }
                // Applies only when a birthplace is stored; an entry is then required even if the
                // stored text is blank, but the two are compared only when it is not.
                var birthplaceFromSilae = ViewModel.Reponses["X530_LieuNais"];
                if (birthplaceFromSilae != DBNull.Value)
                {
                    string lieuNais = birthplaceFromSilae.ToString();
                    if (string.IsNullOrWhiteSpace(ViewModel.LieuNaissance))
                    {
                        DisplayAlert("Erreur", "Le lieu de naissance n'est pas saisi.", "OK");
                        return;
                    }
                    // Both sides go through the same slug function and then have every "saint"
                    // replaced with "st", so they are compared in that normalized form rather than
                    // as raw text.
                    Func<string, string> sanitize = str =>
                    {
                        return Util.GenerateSlug(str).Replace("saint", "st");
                    };
                    if (!string.IsNullOrWhiteSpace(lieuNais) && sanitize.Invoke(lieuNais) != sanitize.Invoke(ViewModel.LieuNaissance))
                    {
                        DisplayAlert("Erreur", "La saisie du lieu de naissance est incorrecte. Si le problème persiste, veuillez contacter votre Caisse.", "OK");
                        return;
                    }
                }              

                // The secret question is checked after the identity checks; the answer must
                // contain at least one non-whitespace character.
                if (ViewModel.SelectedQuestion == null)
                {
                    DisplayAlert("Erreur", "Veuillez renseigner une question secrète", "OK");
                    return;
                }
                if (string.IsNullOrWhiteSpace(ViewModel.ReponseQuestionSecrete))
                {
                    DisplayAlert("Erreur", "Veuillez renseigner une réponse à la question secrète", "OK");
                    return;
                }

                // This runs off the UI thread; a failure is caught below.
                ThingResult<string> res = await Task.Run(() => DependencyService.Get<ISalarieManager>().EnvoiMailValidationConnexion(Session.SalarieSession.Salarie.X503_Id,
                    ViewModel.Password1, ViewModel.Email1, ViewModel.NumeroTelephonePortablePro, ViewModel.NumeroTelephonePortablePerso, ViewModel.TelephoneNotification,
                    ViewModel.SelectedQuestion.X320_Valeur, ViewModel.ReponseQuestionSecrete));
                // Both outcomes return to a fresh login page: it is inserted under the current
                // first page, then popping to root removes every page above it, including this
                // one. A failure shows the server's message instead of the confirmation.
                if (res.Success)
                {
                    DisplayAlert("Succès", "Un mail vient de vous être envoyé pour valider votre saisie et vous permettre d'accéder à votre compte : il contient un lien d'une validité égale à 1 heure.", "OK");
                    App.NavigationPage.Navigation.InsertPageBefore(new Communs.LoginPage(TypeApplication.Salarie), App.NavigationPage.Navigation.NavigationStack.First());
                    App.NavigationPage.Navigation.PopToRootAsync();
                }
                else
                {
                    DisplayAlert("Erreur", res.ErrorMessage, "OK");
                    App.NavigationPage.Navigation.InsertPageBefore(new Communs.LoginPage(TypeApplication.Salarie), App.NavigationPage.Navigation.NavigationStack.First());
                    App.NavigationPage.Navigation.PopToRootAsync();
                }
            }
            catch (SoapException ex)
            {
                // A session-expiry fault hands off to App.OnSessionExpired and other SOAP faults
                // end here with no alert, while any other exception shows a generic error.
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        /// <summary>
        /// Returns null for an acceptable password, else the message for the first rule broken,
        /// checked in order: length, digit, letter. For example, "abcdefgh" passes the length check
        /// but fails the digit check, while "abcdefg1" returns null.
        /// </summary>
        public static string IsPasswordSalarieStrongEnough(string password)
        {
            if (password == null || password.Length < 8)
            {
                return "Le mot de passe doit contenir au moins 8 caractères.";
            }
            Regex regNumber = new Regex(@"\d+");
            // Only ASCII letters count, so "12345678é" fails the letter rule despite its length
            // and digits.
            Regex regLetter = new Regex(@"[a-zA-Z]");
            if (!regNumber.Match(password).Success)
            {
                return "Le mot de passe doit contenir au moins un caractère numérique.";
            }
            if (!regLetter.Match(password).Success)
            {
                return "Le mot de passe doit contenir au moins une lettre.";
            }
            return null;
        }
    }
}
