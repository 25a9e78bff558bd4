/*
 * Shows a member's salary declarations in two lists: those still to be entered, and those already
 * entered for one year. When the page appears, it loads the pending list, asks the service which
 * years hold declarations, and takes the first of those years, or the current year when none come
 * back. It then loads the entered list for that year. Each row becomes a DeclarationViewModel
 * whose ButtonCommand either opens the entry page for that period or fetches and saves the
 * period's PDF. Service calls go through IAdherentManager from the DependencyService, run on
 * Task.Run and are keyed by the session's X503_Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using WelneNor.ViewModels.Adherents;
using WelneNor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeclarationPage : ContentPage
    {
        /// <summary>
        /// The view model is built with the field, so it already exists when the constructor sets
        /// it as BindingContext; the load methods fill its two lists and toggle IsLoading.
        /// </summary>
        public DeclarationsViewModel ViewModel = new DeclarationsViewModel();
        public DeclarationPage()
        {
            // Closes the root page's side menu whenever this page is constructed.
            App.RootPage.IsPresented = false;
            BindingContext = ViewModel;
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            ViewModel.IsLoading = true;

            try
            {
                ViewModel.DeclarationsASaisir = await GetDeclarationsASaisir();

                var annees = await GetAnneesDeclarees();
                // GetAnneesDeclarees returns years newest first, so First() is the latest year
                // within the last five; for example, years 2023 and 2021 give 2023.
                var annee = annees.Any() ? annees.First() : DateTime.Today.Year;

                ViewModel.DeclarationsSaisies = await GetDeclarationsSaisies(annee, 0);
            }
            catch (SoapException Ex)
            {
                // A SOAP fault with Actor "SessionExpired" hands control to the app's
                // session-expiry handling.
                if (Ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

            // Reached after any exception, so the loading overlay is always cleared.
            ViewModel.IsLoading = false;
        }

        private async Task<List<DeclarationViewModel>> GetDeclarationsASaisir()
        {
            var listeDeclarationsASaisir = new List<DeclarationViewModel>();
            IAdherentManager DeclarationsSalairesManager = DependencyService.Get<IAdherentManager>();

            // The filter keeps steps 010 through 040 inclusive, compared as strings, and drops
            // states 100 and 110; -1 and 0 are passed as the year and type arguments.
            var data = await Task.Run(() => DeclarationsSalairesManager.GetDeclarations(Session.AdherentSession.Adherent.X503_Id, "A220_Etape <= '040' AND A220_Etape >= '010' AND A220_Etat NOT IN ('100', '110')", -1, 0));
            
            // One command instance is shared by every row; its parameter is the row's view model,
            // which SaisieDeclaration casts back.
            var commande = new Command(SaisieDeclaration);

            // The empty filter selects every row, sorted by period ascending so the oldest pending
            // period comes first.
            DataRow[] allDeclarations = data.Tables["Declarations"].Select("", "A220_Periode asc");
            foreach (DataRow row in allDeclarations)
            {
                // HasLink can be true only for the first row added, since Count is 0 only then,
                // and only when that row's state is not 010.
                listeDeclarationsASaisir.Add(new DeclarationViewModel()
                {
                    PeriodeLibelle = row["A210_Libelle"].ToString(),
                    PeriodeValeur = row["A220_Periode"].ToString(),
                    HasLink = !row["A220_Etat"].ToString().Equals("010") && listeDeclarationsASaisir.Count == 0,
                    Etat = Convert.ToBoolean(row["IsEmission1900"]) ? "Saisie" : row["X340_Libelle"].ToString(),
                    DateReglement = row["dateReglement"].ToString(),
                    EcheanceExtreme = row["A210_DateLimDecla"].ToString(),
                    ButtonCommand = commande
                });
            }

            return listeDeclarationsASaisir;
        }

        private static async Task<List<int>> GetAnneesDeclarees()
        {
            var result = new List<int>();
            // Kept years must be strictly greater than this floor; with a current year of 2025 the
            // floor is 2020, so 2021 onward are returned.
            int anneePalier = DateTime.Now.Year - 5;
            IAdherentManager DeclarationsSalairesManager = DependencyService.Get<IAdherentManager>();

            var data = await Task.Run(() => DeclarationsSalairesManager.GetAnneesContenantDeclaration(Session.AdherentSession.Adherent.X503_Id));

            DataRow[] allAnnees = data.Tables["Annees"].Select("", "Annee desc");
            foreach (DataRow row in allAnnees)
                if (anneePalier < Convert.ToInt32(row["Annee"]))
                    result.Add(Convert.ToInt32(row["Annee"]));

            return result;
        }

        private void SaisieDeclaration(object obj)
        {
            var item = (DeclarationViewModel)obj;
            // The push is not awaited, so the handler returns while navigation to the entry page
            // for that period proceeds.
            App.NavigationPage.Navigation.PushAsync(new SaisieDeclarationPage(item.PeriodeValeur));
        }

        private async Task<List<DeclarationViewModel>> GetDeclarationsSaisies(int annee, int type)
        {
            var listeDeclarationsSaisies = new List<DeclarationViewModel>();
            IAdherentManager DeclarationsSalairesManager = DependencyService.Get<IAdherentManager>();

            // This filter covers rows past step 040, plus step 010 rows in state 100 or 110.
            var data = await Task.Run(() => DeclarationsSalairesManager.GetDeclarations(Session.AdherentSession.Adherent.X503_Id, "A220_Etape > '040' OR (A220_Etape = '010' AND A220_Etat IN ('100', '110'))", annee, type));

            var commande = new Command(PdfDeclaration);

            // Sorted by period start date descending, so the most recent period is listed first.
            DataRow[] allDeclarations = data.Tables["Declarations"].Select("", "A210_DateDebut desc");
            foreach (DataRow row in allDeclarations)
            {
                var model = new DeclarationViewModel()
                {
                    PeriodeLibelle = row["A210_Libelle"].ToString(),
                    PeriodeValeur = row["A220_Periode"].ToString(),
                    HasLink = true,
                    ButtonCommand = commande
                };

                // When the flag equals 1 the state reads "Saisie" instead of the X340 label; in
                // both branches a null entry date becomes an empty string, otherwise the culture's
                // short date.
                if (Convert.ToInt32(row["IsEmission1900"]) == 1)
                {
                    model.Etat = "Saisie";

                    if (row["A220_DateSaisie"] != DBNull.Value)
                    {
                        model.DateSaisie = Convert.ToDateTime(row["A220_DateSaisie"]).ToShortDateString();
                    }
                    else
                    { 
                        model.DateSaisie = "";
                    }
                }
                else
                {
                    model.Etat = row["X340_Libelle"].ToString();
                    model.DateSaisie = row["A220_DateSaisie"] != DBNull.Value ? Convert.ToDateTime(row["A220_DateSaisie"]).ToShortDateString() : "";
                }

                listeDeclarationsSaisies.Add(model);
            }

            return listeDeclarationsSaisies;
        }

        private async void PdfDeclaration(object obj)
        {
            ViewModel.IsLoading = true;

            var declaration = (DeclarationViewModel)obj;
            // For example, period "ABC" gives the file name "declaration_abc.pdf".
            var filename = "declaration_" + declaration.PeriodeValeur.ToLower() + ".pdf";
            IAdherentManager ImpressionsAdherentManager = DependencyService.Get<IAdherentManager>();
            try
            {
                // The PDF request is keyed by member id, caisse number and period.
                var data = await Task.Run(() => ImpressionsAdherentManager.GetDeclarationSalaires(Session.AdherentSession.Adherent.X503_Id, Session.AdherentSession.Caisse.NumCaisse, declaration.PeriodeValeur));

                await ImpressionsAdherentManager.SaveFiles(filename, data);
            }
            catch (SoapException Ex)
            {
                if (Ex.Actor == "SessionExpired")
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

            // Reached after the save and after any exception, so the overlay is always cleared.
            ViewModel.IsLoading = false;
        }
    }
}
