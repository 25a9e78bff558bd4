/*
 * Builds a leave-situation view model from the session's category rights, fills its list of
 * employee names from the member manager, and turns the selected data into a PDF that is saved to
 * a file. The constructor starts InitData, which builds a fresh view model off the UI thread
 * through SituationConges, then fills names through GetSituationConges before binding it.
 * getListeNoms reruns that name lookup, and buttonPdf_Click runs GetCongesPdf, which fetches data,
 * picks a report template, renders bytes and hands them to SaveFile. ViewModel.IsLoading is the
 * shared busy flag that the handlers check and set. A SoapException whose Actor is
 * "SessionExpired" is passed to App.OnSessionExpired.
 */
using WelneNor.ViewModels.Adherents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Data;
using WelneNor.Services;
using Plugin.FilePicker.Abstractions;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SituationCongesPage : ContentPage
    {
        /// <summary>
        /// The instance created here is replaced in the constructor, and InitData replaces it again
        /// with the one built by SituationConges.
        /// </summary>
        public SituationCongesViewModel ViewModel = new SituationCongesViewModel();

        public SituationCongesPage()
        {
            ViewModel = new SituationCongesViewModel();
            // The binding context is set before InitializeComponent, so bindings declared in XAML
            // resolve against this view model from the start.
            BindingContext = ViewModel;
            InitializeComponent();
            App.RootPage.IsPresented = false;
            // The task is not awaited, so the constructor returns while loading continues;
            // InitData catches its own exceptions.
            InitData();
        }

        public async Task InitData()
        {
            // This sets the flag on the instance that exists now; the assignment below swaps in a
            // new instance, and the reset at the end of the method applies to that new one.
            ViewModel.IsLoading = true;
            try
            {
                // Passing null for both arguments makes SituationConges select the first campaign.
                ViewModel = await Task.Run(() => SituationConges(null, null));

                // Names are loaded for the new view model's filter and campaign before it is bound
                // to the page.
                await GetSituationConges(ViewModel.SelectedFiltre.Key, ViewModel.Campagne);

                BindingContext = ViewModel;
            }
            catch (SoapException soapException)
            {
                // SOAP faults with any other Actor are dropped here without an alert.
                if (soapException.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }

            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

            ViewModel.IsLoading = false;

            // Rebinding after the try runs even when loading failed, so the page is bound to
            // whatever ViewModel holds at that point.
            BindingContext = ViewModel;
        }

        /// <summary>
        /// IsAllSalariesEnabled is true only when all three categories are granted. For a campaign
        /// list ["A", "B"], a campagne of "B" selects "B", "Z" selects "A", and null or blank
        /// selects "A". For an empty list, Campagne is left unset and Campagnes becomes the empty
        /// list.
        /// </summary>
        public SituationCongesViewModel SituationConges(string selectedFiltre, string campagne)
        {
            bool cat_ouvrier = Session.AdherentSession.Droits.CategorieOuvrier;
            bool cat_etam = Session.AdherentSession.Droits.CategorieEtam;
            bool cat_cadre = Session.AdherentSession.Droits.CategorieCadre;
            SituationCongesViewModel vm = new SituationCongesViewModel

            {
                IsCadreEnabled = cat_cadre,
                IsEtamEnabled = cat_etam,
                IsOuvriersEnabled = cat_ouvrier,
                IsAllSalariesEnabled = cat_cadre && cat_ouvrier && cat_etam,
            };

            vm.InitFiltres();

            List<string> list_camp = SituationCongesViewModel.GetListeDesCampagnes();
            if (list_camp.Count > 0)
            {
                if (!string.IsNullOrWhiteSpace(campagne))
                {
                    vm.Campagne = list_camp.Contains(campagne)
                        ? list_camp.First(c => c.Equals(campagne))
                        : list_camp.First();
                }
                else
                {
                    vm.Campagne = list_camp.First();
                }

                vm.Campagnes = list_camp;
            }
            else
            {
                vm.Campagnes = list_camp;
            }

            return vm;
        }
        public async Task GetCongesPdf(string statut, string campagne, string nom, string nir)
        {
            try
            {
                IAdherentManager adherentsManager = DependencyService.Get<IAdherentManager>();
                // Any exception from the manager call, including a missing "Donnees" table below,
                // ends in the generic catch and its alert.
                DataSet ds = await Task.Run(() => { return adherentsManager.GetSituation_DesConges_Nom_NIR(statut, campagne, nom, nir, -1, -1); });

                string pathRptFile;
                // Funds 35, 36 and 37 use their own template folder. For example, fund 36 gives
                // RPT\Adherents\Batiment\36\SituationCongesFract.rpt. The other funds choose the
                // fractionation template or the one without it, depending on
                // AfficherFractionnement.
                if (Session.AdherentSession.Caisse.NumCaisse == 35 || Session.AdherentSession.Caisse.NumCaisse == 36 || Session.AdherentSession.Caisse.NumCaisse == 37)
                {
                    pathRptFile = @"RPT\Adherents\Batiment\" + Session.AdherentSession.Caisse.NumCaisse.ToString() + @"\SituationCongesFract.rpt";
                }
                else if (Session.AdherentSession.Caisse.AfficherFractionnement)
                {
                    pathRptFile = @"RPT\Adherents\Batiment\SituationCongesFract.rpt";
                }
                else
                {
                    pathRptFile = @"RPT\Adherents\Batiment\SituationCongesSansFract.rpt";
                }

                // When "Donnees" has no rows, one empty row is added, so the report receives at
                // least one row.
                if (ds.Tables["Donnees"].Rows.Count == 0)
                {
                    DataRow dr = ds.Tables["Donnees"].NewRow();
                    ds.Tables["Donnees"].Rows.Add(dr);
                }

                byte[] pdf = await Task.Run(() => { return adherentsManager.GetSituationDesConges(pathRptFile, ds); });
                await SaveFile(pdf, @"Situation_Des_Conges.pdf");
            }
            catch (SoapException soapException)
            {
                if (soapException.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        /// <summary>
        /// Sets IsLoading itself and clears it when done. When called from buttonPdf_Click, this
        /// clears the flag before the handler's own reset runs.
        /// </summary>
        public async Task SaveFile(byte[] pdf, string nomFichier)
        {
            ViewModel.IsLoading = true;
            try
            {
                IAdherentManager adherentsManager = DependencyService.Get<IAdherentManager>();
                await adherentsManager.SaveFiles(nomFichier, pdf);
            }
            catch (SoapException soapException)
            {
                if (soapException.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                // The alert task is discarded rather than awaited, so the flag reset below does
                // not wait for the user to dismiss it.
                _ = DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

            ViewModel.IsLoading = false;
        }

        private async void buttonPdf_Click(object sender, EventArgs e)
        {
            // The flag blocks a second click while an earlier load or export is still running.
            if (ViewModel.IsLoading == false)
            {
                ViewModel.IsLoading = true;

                if (ViewModel.SelectedNom != "Tous les salariés")
                {
                    // Entries are formatted as "Nom Prenom", so the text before the first space is
                    // sent as the name; for example, "X Y" gives "X".
                    await GetCongesPdf(ViewModel.SelectedFiltre.Key, ViewModel.Campagne, ViewModel.SelectedNom.Substring(0, ViewModel.SelectedNom.IndexOf(" ")), ViewModel.NIR);
                }
                else
                {
                    // An empty name requests the report for all employees.
                    await GetCongesPdf(ViewModel.SelectedFiltre.Key, ViewModel.Campagne, "", ViewModel.NIR);
                }


                ViewModel.IsLoading = false;
            }
        }
        /// <summary>
        /// This method has no try block, so exceptions reach its callers, InitData and
        /// getListeNoms.
        /// </summary>
        private async Task GetSituationConges(string statut, string campagne)
        {
            ViewModel.SelectedNom = null;

            List<string> listItems = new List<string>();
            listItems.Add("Tous les salariés");

            IAdherentManager adherentsManager = DependencyService.Get<IAdherentManager>();
            DataSet ds = await Task.Run(() => { return adherentsManager.GetSituation_DesConges_Nom_NIR(statut, campagne, "", "", -1, -1); });

            // If the dataset or either table is missing, the list holds only "Tous les salariés".
            if (ds != null && ds.Tables["Entete"] != null && ds.Tables["Salarie"] != null)
            {
                DataRow[] dr_result = ds.Tables["Salarie"].Select();

                foreach (DataRow drow in dr_result)
                {
                    listItems.Add(string.Format("{0} {1}", drow["Nom"], drow["Prenom"]));
                }
            }

            ViewModel.ListeNoms = listItems;
            // SelectedNom was cleared at the start of this method, so the first entry, "Tous les
            // salariés", normally becomes the selection.
            if (ViewModel.SelectedNom != "Tous les salariés")
            {
                ViewModel.SelectedNom = listItems.First();
            }
        }

        /// <summary>
        /// Unlike InitData, a SOAP fault with any other Actor shows the error alert here.
        /// </summary>
        private async void getListeNoms(object sender, EventArgs e)
        {
            if (ViewModel.IsLoading == false)
            {
                ViewModel.IsLoading = true;
                try
                {
                    await GetSituationConges(ViewModel.SelectedFiltre.Key, ViewModel.Campagne);
                }
                catch (SoapException soapException)
                {
                    if (soapException.Actor == "SessionExpired")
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
                ViewModel.IsLoading = false;
            }
        }
    }
}
