/*
 * Shows an adherent's unsettled periods, each with its operations and a total, plus a grand total.
 * The constructor binds an empty view model, closes the side menu and starts loading without
 * awaiting it. The load builds a new view model on a worker thread from the service's DataSet and
 * then swaps it into the binding context. The two Loaded handlers set the outer period list and
 * each inner operations list to their full content height.
 */
using WelneNor.ViewModels.Adherents;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using WelneNor.Services;
using Syncfusion.ListView.XForms;
using Syncfusion.ListView.XForms.Control.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeriodesNonSoldees : ContentPage
    {
        /// <summary>
        /// The constructor binds this empty instance so the page has a binding context before data
        /// arrives; InitData replaces it after a successful load.
        /// </summary>
        public PeriodesNonSoldeesPageViewModel ViewModel = new PeriodesNonSoldeesPageViewModel();

        public PeriodesNonSoldees()
        {
            BindingContext = ViewModel;
            InitializeComponent();
            App.RootPage.IsPresented = false;
            // Not awaited, so the constructor returns at once; InitData catches its own errors.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;

            try
            {
                // GetViewModel makes a blocking service call, so it runs on the thread pool and
                // the calling thread is not held up.
                ViewModel = await Task.Run(() => GetViewModel());
                BindingContext = ViewModel;
            }
            catch (SoapException e)
            {
                // An expired session logs the user out. Any other fault is reported and the
                // page keeps its empty view model.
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

            // After a successful load this clears the flag on the new view model; after a failure
            // it clears it on the instance flagged above.
            ViewModel.IsLoading = false;
            BindingContext = ViewModel;
        }

        PeriodesNonSoldeesPageViewModel GetViewModel()
        {
            // A null DataSet gives an empty view model with a zero total.
            DataSet dsDetailAdherent = DependencyService.Get<IAdherentManager>().GetPeriodesNonSoldees(Session.AdherentSession.Adherent.X503_Id);
            PeriodesNonSoldeesPageViewModel viewModel = new PeriodesNonSoldeesPageViewModel();
            List<string> periodes = new List<string>();

            if (dsDetailAdherent != null)
            {
                //Récupére toutes les opérations pas encore soldées avec la période en question.
                foreach (DataRow rPeriode in dsDetailAdherent.Tables["SituationComptable"].Select("", "Periode asc"))
                { 
                    //Si cette période n'a pas été rajouté 
                    if (!rPeriode["CodeEmission"].ToString().Equals("9500"))
                    {
                        // Rows come in ascending period order, and only the first row of each
                        // period creates its entry; that row's Libelle labels the whole period.
                        if (!periodes.Contains(rPeriode["Periode"].ToString()))
                        {
                            periodes.Add(rPeriode["Periode"].ToString());
                            PeriodeNonSoldeeViewModel tmpPeriode = new PeriodeNonSoldeeViewModel() { Libelle = rPeriode["Libelle"].ToString() };

                            // Only rows with this period, 9500 left out as above, are summed.
                            // Doubling quotes escapes the value inside the DataTable filter string,
                            // so a quote in a period cannot end the literal early.
                            DataRow[] listeOperations = dsDetailAdherent.Tables["SituationComptable"].Select("Periode = '" + rPeriode["Periode"].ToString().Replace("'", "''") + "' AND (CodeEmission IS NULL OR CodeEmission <> '9500')", "Periode, CodeCotisation asc");

                            foreach (DataRow rOperation in listeOperations)
                            {
                                // An operation with CodeAssu A010 at step 040 gets " (*)" appended
                                // to its label. The amount is SUM_A260_Montant minus
                                // SUM_A470_Montant, computed as double and then cast to decimal:
                                // 120.5 and 20.5 give 100.
                                OperationNonSoldeeViewModel tmpOperation = new OperationNonSoldeeViewModel()
                                {
                                    Libelle = rOperation["CodeAssu"].ToString().Equals("A010") && rOperation["A220_Etape"].ToString().Equals("040") ? rOperation["Intitule"].ToString() + " (*)" : rOperation["Intitule"].ToString(),
                                    Montant = (decimal)(Convert.ToDouble(rOperation["SUM_A260_Montant"]) - Convert.ToDouble(rOperation["SUM_A470_Montant"]))
                                };

                                tmpPeriode.Total += tmpOperation.Montant;
                                tmpPeriode.Operations.Add(tmpOperation);
                            }

                            // The page total is the sum of the period totals, so each kept row
                            // counts once.
                            viewModel.Total += tmpPeriode.Total;
                            viewModel.Periodes.Add(tmpPeriode);
                        }
                    }
                }
            }

            return viewModel;
        }

        private void SfListView_Loaded(object sender, ListViewLoadedEventArgs e)
        {
            //Modifie la height du SfListView en fct du contenu pour que les 2 listView communiques
            VisualContainer container = SfListViewHelper.GetVisualContainer(periodesListView);

            // TotalExtent is looked up by name among the container's runtime properties and read
            // by reflection; its value, cast to double, becomes the list's height request.
            object totalExtent = container.GetType().GetRuntimeProperties().FirstOrDefault(x => x.Name == "TotalExtent")
              .GetValue(container);

            periodesListView.HeightRequest = (double)totalExtent;
        }

        private void SfListViewOperations_Loaded(object sender, ListViewLoadedEventArgs e)
        {
            //Modifie la height du SfListView en fct du contenu pour que les 2 listView communiques
            VisualContainer container = SfListViewHelper.GetVisualContainer((SfListView)sender);

            // Same sizing as above, applied to whichever operations list raised the event, so each
            // period's nested list is sized on its own.
            object totalExtent = container.GetType().GetRuntimeProperties().FirstOrDefault(x => x.Name == "TotalExtent")
              .GetValue(container);

            ((SfListView)sender).HeightRequest = (double)totalExtent;
        }
    }
}
