/*
 * Backs the payment attestation page, binding it to a view model that holds the search choices,
 * date range and fetched data set. Construction starts InitData, which fills the search types,
 * campaigns and years, sets a default date range and fetches the attestations. The PDF button
 * refetches the data, checks the dates, picks a report template from the session's fund settings,
 * renders it through a dependency service and saves the file. Both async paths set IsLoading
 * around their work and handle errors the same way. Changing the search type shows only the
 * pickers tied to its key.
 */
using WelneNor.Controls;
using WelneNor.Services;
using WelneNor.ViewModels.Salaries;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.TextInputLayout;
using System.Data;
using System.Web.Services.Protocols;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttestationPaiementsPage : ContentPage
    {
        /// <summary>
        /// Shared by the constructor, both async methods and the picker handler, and used as the
        /// page's binding context.
        /// </summary>
        public AttestationPaiementsPageViewModel ViewModel;

        public AttestationPaiementsPage()
        {
            ViewModel = new AttestationPaiementsPageViewModel();
            // The binding context is assigned before InitializeComponent, so the bindings built
            // from the XAML already see this view model.
            BindingContext = ViewModel;
            InitializeComponent();
            App.RootPage.IsPresented = false;
            // The task is not awaited, so the constructor returns while the lists and data are
            // still loading.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                ViewModel.TypesRecherche = ViewModel.GetListTypeRecherche();
                // When no search types exist, a type with key 1 and an empty label is used; key 1
                // is the one that shows the date pickers.
                ViewModel.SelectedTypeRecherche = ViewModel.TypesRecherche.Count > 0 ? ViewModel.TypesRecherche.FirstOrDefault() : new TypeRechercheViewModel(1, "");
                ViewModel.Campagnes = await ViewModel.GetListeDesCampagnes();
                ViewModel.Campagne = ViewModel.Campagnes.FirstOrDefault();
                ViewModel.Annees = await ViewModel.GetListeDesAnneesAsync();
                ViewModel.Annee = ViewModel.Annees.FirstOrDefault();
                // The default range runs from the same day three years ago up to today.
                ViewModel.DateDu = DateTime.Today.AddYears(-3);
                ViewModel.DateAu = DateTime.Today;
                await ViewModel.GetAttestationsDePaiements();
            }
            catch (SoapException ex)
            {
                // Only a fault whose Actor is "SessionExpired" sends the user to sign in again.
                // Other SOAP faults show an error.
                if (ex.Actor == "SessionExpired") { App.OnSessionExpired(); }
                else { await DisplayAlert("Erreur", "Une erreur est survenue.", "OK"); }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // This runs after success or after a handled exception, so the overlay is cleared
            // in every case.
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// Declared async void and started by the button handler, so every error has to be caught
        /// here rather than by a caller.
        /// </summary>
        public async void GetAttestationPaiementsPdf()
        {
            ViewModel.IsLoading = true;
            try
            {
                // The data is fetched before the date checks run, so those checks only decide
                // whether a report is built from it.
                await ViewModel.GetAttestationsDePaiements();
                bool goReport = true;
                // A start date before 01/01/2000 is moved up to that date rather than rejected.
                if (ViewModel.DateDu < DateTime.Parse("01/01/2000")) { ViewModel.DateDu = DateTime.Parse("01/01/2000"); }
                if (ViewModel.DateDu > ViewModel.DateAu) { goReport = false; }
                if (!goReport) { DisplayAlert("Error", "Impossible d'effectuer la recherche. Le format des dates 'Date Du' et 'Date Au' n'est pas correct.", "OK"); }
                // This check runs even when the range was already rejected, so both alerts can be
                // shown in the same click.
                if (ViewModel.DateDu > DateTime.Now) { goReport = false; DisplayAlert("Error", "Impossible d'effectuer la recherche. 'Date Du' n'est pas correct, il ne doit pas être supérieur à la date du jour.", "OK"); }
                // With a null DataSet no report is built and no message is shown.
                if (ViewModel.DataSet != null && goReport)
                {
                    string pathRptFile;
                    // Funds flagged to show splitting, and fund numbers 35, 36 and 37, use the
                    // split template; all others use the one without it.
                    if (Session.SalarieSession.Caisse.AfficherFractionnement || Session.SalarieSession.Caisse.NumCaisse == 35 || Session.SalarieSession.Caisse.NumCaisse == 36 || Session.SalarieSession.Caisse.NumCaisse == 37)
                    {
                        pathRptFile = "RPT\\Salaries\\Batiment\\AttestationDePaiementsFract.rpt";
                    }
                    else
                    {
                        pathRptFile = "RPT\\Salaries\\Batiment\\AttestationDePaiementsSansFract.rpt";
                    }

                    var impressionsSalarieManager = DependencyService.Get<ISalarieManager>();
                    // Rendering runs on a background task, and the bytes are then saved under a
                    // fixed file name.
                    byte[] pdfByte = await Task.Run(() => impressionsSalarieManager.GetAttestationDePaiements(pathRptFile, ViewModel.DataSet));
                    await impressionsSalarieManager.SaveFiles("Attestation_De_Paiements.pdf", pdfByte);
                }
            }
            catch (SoapException ex)
            {
                if (ex.Actor == "SessionExpired") { App.OnSessionExpired(); }
                else { await DisplayAlert("Erreur", "Une erreur est survenue.", "OK"); }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            ViewModel.IsLoading = false;
        }

        private void ButtonPdf_Clicked(object sender, EventArgs e)
        {
            GetAttestationPaiementsPdf();
        }

        private void TypeRecherche_Changed(object sender, EventArgs e)
        {
            // Key 1 shows both date pickers, 2 the years and 3 the campaigns; any other key hides
            // all four.
            DateDuPicker.IsVisible = ViewModel.SelectedTypeRecherche.Key == 1;
            DateAuPicker.IsVisible = ViewModel.SelectedTypeRecherche.Key == 1;
            AnneesPicker.IsVisible = ViewModel.SelectedTypeRecherche.Key == 2;
            CampagnesPicker.IsVisible = ViewModel.SelectedTypeRecherche.Key == 3;
        }
    }
}
