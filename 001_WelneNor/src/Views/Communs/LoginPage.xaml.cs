/*
 * Signs a user in from a login page whose behaviour depends on the application type passed to the
 * constructor. On button click, an employee login authenticates, loads the profile DataSet and
 * fills Session.SalarieSession, then makes either the profile page or the first-connection page
 * the new root. A member login authenticates, then either pushes an entity-choice page or loads
 * Session.AdherentSession and makes the member profile page the root. Service calls run through
 * Task.Run, and the IsLoading flag is raised for the whole sequence.
 */
using System;
using System.Threading.Tasks;
using WelneNor.Models;
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.Border;
using System.Data;
using System.Linq;
using WelneNor.Models.Salaries;
using WelneNor.ViewModels.Salaries;
using WelneNor.Models.Adherents;
using WelneNor.Views.Adherents;
using WelneNor.Views.Salaries;

namespace WelneNor.Views.Communs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// View model bound as this page's BindingContext; the click handler reads Identifiant,
        /// Password and TypeApplication from it.
        /// </summary>
        public LoginPageViewModel ViewModel;

        public LoginPage(TypeApplication typeApplication)
        {
            // Hides the root page's side menu so the login page is shown without it open.
            App.RootPage.IsPresented = false;
            ViewModel = new LoginPageViewModel();
            // Chooses which branch of SfButton_Clicked runs: Salarie or Adherent; any other value
            // skips both branches.
            ViewModel.TypeApplication = typeApplication;
            // The binding context is set before InitializeComponent, so XAML bindings resolve
            // against this view model as soon as the page is built.
            BindingContext = ViewModel;
            ViewModel.IsLoading = false;
            InitializeComponent();
        }

        /// <summary>
        /// Handles the login button and chooses the login path from ViewModel.TypeApplication.
        /// </summary>
        private async void SfButton_Clicked(object sender, EventArgs e)
        {
            // Keeps the loading indicator on until the final line of this handler, across both
            // branches.
            ViewModel.IsLoading = true;
            if (ViewModel.TypeApplication == TypeApplication.Salarie)
            {
                ISalarieManager salarieService = DependencyService.Get<ISalarieManager>();
                // The service call runs on a worker thread through Task.Run and is awaited, so the
                // UI thread does not block while credentials are checked.
                Authentification salarieAuth = await Task.Run(() => salarieService.Authentification(ViewModel.Identifiant, ViewModel.Password));
                // A null result or a SalarieId of -1 both count as a failed login and lead to the
                // alert below.
                if (salarieAuth != null && salarieAuth.SalarieId != -1)
                {
                    // Utilisateur connecté
                    Settings.SalarieID = salarieAuth.SalarieId;

                    // Récupérer le Salarie depuis la BD
                    DataSet dataset = await Task.Run(() => salarieService.GetProfileSalarie(salarieAuth.SalarieId));
                    // If no profile DataSet comes back, no session is built and no navigation or
                    // alert happens; only the loading flag is reset.
                    if (dataset != null)
                    {
                        // Lecture de la première ligne
                        DataRow dr = dataset.Tables["Salarie"].Rows[0];

                        // Créer un objet Salarie depuis le DataSet
                        TelephoneNotification typeNotification = (int)dr["TelephoneNotification"] != 0 ? TelephoneNotification.Personnel : TelephoneNotification.Professionnel;

                        // The session is built from row 0 of the "Salarie" table. A null
                        // C040_RC_GestAutoFract defaults AfficherFractionnement to true, and a
                        // null TauxPAS gives an empty string. A nonzero TelephoneNotification
                        // means Personnel; for example, 0 means Professionnel. DateMinAffichage is
                        // today minus five years.
                        Session.SalarieSession = new SalarieSession()
                        {
                            Caisse = new Models.Adherents.Caisse()
                            {
                                NumCaisse = Convert.ToInt32(dr["NumCaisse"]),
                                AfficheChargePatronale = Convert.ToBoolean(dr["AfficheChargePatronale"]),
                                AfficherFractionnement = dr["C040_RC_GestAutoFract"] == DBNull.Value ? true : Convert.ToBoolean(dr["C040_RC_GestAutoFract"]),
                                AfficherDocPersonnel = Convert.ToBoolean(dr["AfficherDocPersonnel"])
                            },
                            Droits = new Droits()
                            {
                                MenuPlaceDeMarche = Convert.ToBoolean(dr["menuPlaceDeMarche"]),
                                DateMinAffichage = DateTime.Today.AddYears(-5)
                            },
                            Salarie = new Models.Salaries.Salarie()
                            {
                                X503_Id = Convert.ToInt32(dr["X503_Id"]),
                                MailLoginExt = dr["X510_MailLoginExt"].ToString(),
                                Matricule = dr["X503_Matricule"].ToString(),
                                CleMatricule = dr["X503_CleMatricule"].ToString(),
                                NumSSFormate = dr["MatSSFormater"].ToString(),
                                Civilite = dr["Civilite"].ToString(),
                                Nom = dr["Nom"].ToString(),
                                NomJeuneFille = dr["NomJeuneFille"].ToString(),
                                Prenom = dr["Prenom"].ToString(),
                                PrenomSecond = dr["PrenomSecond"].ToString(),
                                Adresse = dr["Adresse"].ToString(),
                                CodePostal = dr["CP"].ToString(),
                                Ville = dr["Ville"].ToString(),
                                AdresseFormatee = dr["Adresse_Formater"].ToString(),
                                AdresseTmpPresente = Convert.ToBoolean(dr["Adresse_TempPresent"]),
                                Pays = dr["Pays"].ToString(),
                                LieuNaissance = dr["LieuNaiss"].ToString(),
                                CodeDeptNaissance = dr["CodeDeptNaiss"].ToString(),
                                CodePaysNaissance = dr["CodePaysNaiss"].ToString(),
                                CodeNationalite = dr["CodeNationalite"].ToString(),
                                LibelleDeptNaissance = dr["LibelleDeptNaiss"].ToString(),
                                LibellePaysNaissance = dr["LibellePaysNaiss"].ToString(),
                                LibelleNationalite = dr["LibelleNationalite"].ToString(),
                                MailPerso = dr["AdresseMailPerso"].ToString(),
                                MailPro = dr["AdresseMailPro"].ToString(),
                                TelephonePortablePerso = dr["TelephonePortablePerso"].ToString(),
                                TelephonePortablePro = dr["TelephonePortablePro"].ToString(),
                                TelephoneNotification = typeNotification,
                                CodeBanque = dr["CodeBanque"].ToString(),
                                CodeGuichet = dr["CodeGuichet"].ToString(),
                                NumCompte = dr["NumCompte"].ToString(),
                                CleRib = dr["CleRib"].ToString(),
                                IBAN = dr["IBAN"].ToString(),
                                BIC = dr["BIC"].ToString(),
                                Domiciliation = dr["Domiciliation"].ToString(),
                                Titulaire = dr["Titulaire"].ToString(),
                                HasPhoto = Convert.ToBoolean(dr["HasPhoto"]),
                                TypeNotif = dr["TypeNotif"].ToString(),
                                TauxPas = dr["TauxPAS"] != DBNull.Value ? dr["TauxPAS"].ToString() : string.Empty,
                            }
                        };

                        // Vérification du changement de MDP
                        // Si pas changer, envoyer sur la page de premmère connexion
                        if (salarieService.HasChangedPassword(salarieAuth.SalarieId))
                        {
                            // Inserting the profile page before the current first page and then
                            // popping to root makes it the only page on the stack, so the back
                            // button cannot return to the login page.
                            App.NavigationPage.Navigation.InsertPageBefore(new Views.Salaries.ProfilePage(), App.NavigationPage.Navigation.NavigationStack.First());
                            App.NavigationPage.Navigation.PopToRootAsync();
                        }
                        else
                        {
                            // When HasChangedPassword is false, the first-connection page becomes
                            // the new root in the same way.
                            App.NavigationPage.Navigation.InsertPageBefore(new FirstConnexionPage(), App.NavigationPage.Navigation.NavigationStack.First());
                            App.NavigationPage.Navigation.PopToRootAsync();
                        }

                    }
                }
                else
                {
                    // Shown when authentication returned null or -1; the user stays on this page
                    // to retry.
                    App.NavigationPage.DisplayAlert("La connexion a échoué", "Veuillez réessayer", "OK");
                }
            }
            else if (ViewModel.TypeApplication == TypeApplication.Adherent)
            {
                // Member login returns whether the credentials are valid and how many entities the
                // account has, and this count decides the next page.
                IAdherentManager adherentService = DependencyService.Get<IAdherentManager>();
                (bool isValid, int nbEntites) login = await Task.Run(() => adherentService.AuthenticateUser(ViewModel.Identifiant, ViewModel.Password));
                // Invalid credentials show an alert. More than one entity pushes the choice page
                // on top of this one, so the login page stays on the stack. Exactly one entity, or
                // zero, loads the session directly.
                if (!login.isValid)
                    App.NavigationPage.DisplayAlert("La connexion a échoué", "Veuillez réessayer", "OK");
                else if (login.nbEntites > 1)
                    App.NavigationPage.PushAsync(new ChoixEntitePage());
                else
                {
                    // Informations de la session de l'Adhérent
                    Session.AdherentSession = await Task.Run(() => adherentService.GetSessionInformations(Session.E201_Id.ToString()));

                    // Envoyer sur la page d'accueil
                    App.NavigationPage.Navigation.InsertPageBefore(new Views.Adherents.ProfilePage(), App.NavigationPage.Navigation.NavigationStack.First());
                    // As in the employee path, the member profile page replaces the whole stack as
                    // root.
                    App.NavigationPage.Navigation.PopToRootAsync();
                }
            }
            // Clears the loading indicator after either branch finishes, including the failure
            // paths.
            ViewModel.IsLoading = false;
        }

    }
}
