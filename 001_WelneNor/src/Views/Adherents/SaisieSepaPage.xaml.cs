/*
 * Lets a member split an amount between their bank accounts for a SEPA debit or another payment
 * screen type, then records it. Each constructor binds an empty view model at once, then InitData
 * builds a filled one off the UI thread through GetSaisieSEPA and rebinds the page to it.
 * GetSaisieSEPA fills the effective date, pre-fills the amount with the balance net of pending
 * settlements, and lists either the mandate IBANs or the RIB accounts, depending on the screen
 * type. Validate_Clicked checks the entered total against that same net balance, sends the amounts
 * as a DataSet, emails once per account and resets navigation. An expired-session SOAP fault logs
 * the user out, and other errors show a generic alert.
 */
using WelneNor.ViewModels.Adherents;
using WelneNor.Services;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Syncfusion.XForms.TextInputLayout;
using System.Web;
using System.Web.Services.Protocols;
using System.Data;
using System.Linq;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SaisieSepaPage : ContentPage
        {

        /// <summary>
        /// Replaced by the loaded instance in InitData, so Validate_Clicked reads the accounts and
        /// amounts from whichever model is bound at that moment.
        /// </summary>
        public SaisieSepaViewModel ViewModel;
        EcranEncaissementType _encaissementType;

        public SaisieSepaPage()
        {
            InitializeComponent();
            // Without a type given, the page is the SEPA debit entry.
            _encaissementType = EcranEncaissementType.PrelevementSEPA;
            ViewModel = new SaisieSepaViewModel();
            BindingContext = ViewModel;
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                // Task.Run with a lambda returning a Task unwraps it, so this await yields the
                // built view model. If loading throws, ViewModel keeps the empty instance created
                // by the constructor.
                ViewModel = await Task.Run(() =>
                {
                    return GetSaisieSEPA(_encaissementType);
                });

                BindingContext = ViewModel;
            }
            catch (SoapException e)
            {
                // An expired session logs the user out; any other fault is reported and the
                // page stays empty.
                if (e.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // Rebinds in every outcome, so the page shows either the loaded model or the empty
            // one.
            BindingContext = ViewModel;
            ViewModel.IsLoading = false;
        }


        public SaisieSepaPage(EcranEncaissementType encaissementType)
        {
            InitializeComponent();
            _encaissementType = encaissementType;
            ViewModel = new SaisieSepaViewModel();
            BindingContext = ViewModel;
            InitData(); 
        }

        private static async Task<SaisieSepaViewModel> GetSaisieSEPA(EcranEncaissementType encaissementType = EcranEncaissementType.PrelevementSEPA)
        {
            SaisieSepaViewModel viewModel = new SaisieSepaViewModel();

            ICommunManager communManager = DependencyService.Get<ICommunManager>();                            // Instanciation du singleton       
            // Day 5 of month 3 formats as "05/03/" followed by the four-digit year.
            viewModel.DateEffet = communManager.GetDateTeleReglement();
            viewModel.DateEffetString = viewModel.DateEffet.ToString("dd/MM/yyyy");
            viewModel.TypeEcran = encaissementType;
            // The suggested amount is the balance minus settlements already pending, as computed
            // by GetSoldeAvecReglementEnInstance.
            viewModel.Montant = await Task.Run(() => 
            {
                return GetSoldeAvecReglementEnInstance();
            });

            IAdherentManager adhManager = DependencyService.Get<IAdherentManager>();
            if (viewModel.TypeEcran == EcranEncaissementType.PrelevementSEPA)
            {
                // SEPA screen: each mandate row with a non-blank IBAN becomes one account. Only
                // A600Id is set, because saving sends A600_Id.
                DataSet ds = await Task.Run(() => { return adhManager.GetAdherentMandatSEPA(Session.AdherentSession.Adherent.X503_Id, true); });
                foreach (DataRow row in ds.Tables["Mandats"].Select())
                {
                    CompteViewModel compte = new CompteViewModel();
                    if (row["X560_NumIban"] != DBNull.Value && row["X560_NumIban"].ToString().Trim().Length > 0)
                    {
                        compte.A600Id = Convert.ToInt32(row["A600_Id"]);
                        compte.Informations = string.Format("IBAN : {0} {1}", row["X560_NumIban"], row["X560_BIC"]);
                        viewModel.Comptes.Add(compte);
                    }
                }
            }
            else
            {
                // Other screens: a row with a bank code is shown in RIB form, a row without one
                // but with an IBAN is shown as IBAN, and a row with neither is skipped. Both kinds
                // of row carry X560Id.
                foreach (DataRow row in adhManager.GetAdherentRib(Session.AdherentSession.Adherent.X503_Id, true).Tables["RIB"].Select())
                {
                    CompteViewModel compte = new CompteViewModel();
                    if (row["X560_CodBanque"] != DBNull.Value && row["X560_CodBanque"].ToString().Trim().Length > 0)
                    {
                        compte.X560Id = Convert.ToInt32(row["X560_Id"]);
                        compte.Informations = string.Format("RIB : {0} {1} {2} {3}", row["X560_CodBanque"], row["X560_CodGuichet"], row["X560_NumCpte"], row["X560_CleRib"]);
                        viewModel.Comptes.Add(compte);
                    }
                    else if (row["X560_NumIban"] != DBNull.Value && row["X560_NumIban"].ToString().Trim().Length > 0)
                    {
                        if (viewModel.TypeEcran == EcranEncaissementType.PrelevementSEPA)
                        {
                            compte.A600Id = Convert.ToInt32(row["A600_Id"]);
                        }
                        else
                        {
                            compte.X560Id = Convert.ToInt32(row["X560_Id"]);
                        }
                        compte.Informations = string.Format("IBAN : {0} {1}", row["X560_NumIban"], row["X560_BIC"]);
                        viewModel.Comptes.Add(compte);
                    }
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Balance 150 with pending settlement rows of 40 and 10 gives 100. If the dataset or its
        /// "Reglements" table is null, or the table has no rows, the raw balance is returned.
        /// </summary>
        private static decimal GetSoldeAvecReglementEnInstance()
        {
            IAdherentManager adhManager = DependencyService.Get<IAdherentManager>();

            decimal solde = adhManager.GetSolde();
            DataSet dsReglements = adhManager.GetReglementsEnInstance();
            if (dsReglements != null && dsReglements.Tables["Reglements"] != null && dsReglements.Tables["Reglements"].Rows.Count > 0)
            {
                foreach (DataRow row in dsReglements.Tables["Reglements"].Select())
                {
                    solde -= Convert.ToDecimal(row["Sum_A460_Montant"]);
                }
            }
            return solde;
        }

        private async void Validate_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Commits a grid cell still being edited, so its amount is counted in the total
                // below.
                ComptesDg.EndEdit();

                DataSet dsTmp;
                IAdherentManager adhManager;

                // The net balance is fetched again here, not taken from the value loaded at start.
                // The total must be above zero and no higher than that balance. Example: balance
                // 100 with amounts 60 and 50 gives a total of 110, which is rejected. Amounts of 0
                // and 0 are also rejected.
                decimal totalPreleve = ViewModel.Comptes.Sum(c => c.Montant);

                if (totalPreleve > GetSoldeAvecReglementEnInstance() || totalPreleve <= 0)
                {
                    DisplayAlert("Erreur", "Le montant TOTAL renseigné dans votre prélèvement SEPA ne doit ni être à zéro et ni être supérieur à celui du solde de votre compte.", "OK");
                    return;
                }

                // Alimente le dataset avec les données du dataGrid
                dsTmp = new DataSet();
                // One row per listed account, holding its mandate id and amount. Accounts left at
                // zero are still added.
                dsTmp.Tables.Add("Prelevement_SEPA");
                dsTmp.Tables["Prelevement_SEPA"].Columns.Add("A600_Id", typeof(int));
                dsTmp.Tables["Prelevement_SEPA"].Columns.Add("Montant", typeof(decimal));
                foreach (CompteViewModel cvm in ViewModel.Comptes)
                {
                    DataRow drPrelevement = dsTmp.Tables["Prelevement_SEPA"].NewRow();
                    drPrelevement["A600_Id"] = cvm.A600Id;
                    drPrelevement["Montant"] = cvm.Montant;
                    dsTmp.Tables["Prelevement_SEPA"].Rows.Add(drPrelevement);
                }

                adhManager = DependencyService.Get<IAdherentManager>();
                if (await Task.Run(() =>
                {
                    // The second argument is passed empty. The boolean result decides between the
                    // success path and the connection error.
                    return adhManager.EnregistrePrelevementSEPA(Session.AdherentSession.Adherent.X503_Id, String.Empty,
                                                                dsTmp, ViewModel.DateEffet);
                }))
                {
                    // Sends one mail per listed account with that account's amount. All mails
                    // share the same effective date.
                    foreach (CompteViewModel compte in ViewModel.Comptes)
                    {
                        // Envoi email à la caisse
                        await Task.Run(() =>
                        {
                            return adhManager.EnvoiMailCaisse_PrelevementSEPAEffectue(ViewModel.DateEffet.ToShortDateString(), compte.Montant.ToString());
                        });
                    }

                    DisplayAlert("Succès", "Votre formulaire de prélèvement SEPA est envoyé avec succès. Votre Caisse a reçu les informations. En cas de soucis, votre Caisse vous contactera pour un complément d'information.", "OK");
                    // Placing a new list page under the current root and then popping to root
                    // makes that list page the only page on the stack.
                    App.NavigationPage.Navigation.InsertPageBefore(new PrelevementsSepaPage(), App.NavigationPage.Navigation.NavigationStack.First());
                    App.NavigationPage.Navigation.PopToRootAsync();
                }
                else
                {
                    DisplayAlert("Erreur", "Un problème de connexion a empêché l'enregistrement des données du formulaire de prélèvement SEPA,  Merci de contacter votre correspondant Caisse.", "OK");
                }
            }
            catch (SoapException se)
            {
                // Same session handling as in InitData: an expired session logs out, and any other
                // SOAP fault shows the generic error.
                if (se.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        private void Cancel_Clicked(object sender, EventArgs e)
        {
            // Takes this page off the navigation stack without saving anything, so the page
            // beneath it is shown again.
            App.NavigationPage.Navigation.RemovePage(this);
        }
    }
}
