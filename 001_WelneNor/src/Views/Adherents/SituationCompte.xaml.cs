/*
 * Builds and shows an account statement page: GetViewModel runs on a background thread, reads a
 * DataSet from IAdherentManager and fills a view model with balance details, up to three missing
 * declarations plus a summary row, payments, and recent operations with a running balance.
 * InitData then rebinds the page and toggles labels and grids by what was loaded. Tapping a
 * payment opens the SEPA entry page. Selecting a declaration makes its entry page the navigation
 * root.
 */
using WelneNor.CustomRenderers;
using WelneNor.Helpers;
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Syncfusion.ListView.XForms;
using Syncfusion.ListView.XForms.Control.Helpers;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SituationCompte : ContentPage
    {
        public SituationCompteViewModel ViewModel = new SituationCompteViewModel();

        public SituationCompte()
        {
            // On cache toujours le menu
            App.RootPage.IsPresented = false;
            // Bound before InitializeComponent so the XAML bindings start against this empty view
            // model while loading runs.
            BindingContext = ViewModel;
            InitializeComponent();
            // The task is not awaited: the constructor returns at the first await inside InitData,
            // and loading continues afterwards.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;

            try
            {
                // The service call runs on the thread pool. Reassigning BindingContext makes the
                // bindings pick up the new instance.
                ViewModel = await Task.Run(() => GetViewModel());
                BindingContext = ViewModel;
            }
            catch (SoapException e)
            {
                // Only a SoapException whose Actor is "SessionExpired" gets a reaction; any other
                // SoapException is caught without a message.
                if (e.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

            // Runs after success and after a caught exception alike.
            ViewModel.IsLoading = false;
            BindingContext = ViewModel;

            // Each credit label and its value are shown only when the amount is strictly positive.
            CreditNonAffecteLabel.IsVisible = ViewModel.InfosCompte.CreditNonAffecte > 0;
            CreditNonAffecteValLabel.IsVisible = ViewModel.InfosCompte.CreditNonAffecte > 0;
            CreditBloqueLabel.IsVisible = ViewModel.InfosCompte.CreditBloque > 0;
            CreditBloqueValLabel.IsVisible = ViewModel.InfosCompte.CreditBloque > 0;

            // Exactly one of the empty label and the grid is visible, depending on the row count.
            DeclarationsEmptyLabel.IsVisible = ViewModel.DeclarationManquantes.Count <= 0;
            DeclarationsDataGrid.IsVisible = ViewModel.DeclarationManquantes.Count > 0;

            ReglementsEmptyLabel.IsVisible = ViewModel.Reglements.Count <= 0;
            ReglementsListView.IsVisible = ViewModel.Reglements.Count > 0;
        }

        SituationCompteViewModel GetViewModel()
        {
            DataSet dataSet = DependencyService.Get<IAdherentManager>().GetReleveAdherent();

            SituationCompteViewModel viewModel = new SituationCompteViewModel();

            if (dataSet != null)
            {

                // Only the first row of InfosCompte is read.
                DataRow dataRowInfosCompte = dataSet.Tables["InfosCompte"].Rows[0];
                viewModel.InfosCompte = new InfosCompteViewModel
                {
                    CreditBloque = Convert.ToDecimal(dataRowInfosCompte["CreditBloque"]),
                    CreditNonAffecte = Convert.ToDecimal(dataRowInfosCompte["CreditNonAffecte"]),
                    Solde = Convert.ToDecimal(dataRowInfosCompte["Solde"])
                };

                DataTable dataTableDeclarationsManquantes = dataSet.Tables["DeclarationsManquantes"];

                viewModel.DeclarationManquantes = new List<DeclarationManquanteViewModel>();

                int i = 0;
                // Rows are taken by ascending period. The first three are added; the fourth turns
                // into a summary row and ends the loop. With 5 rows, i is 3 and 5 - 3 = 2 gives "2
                // autres périodes". With 4 rows the difference is 1, giving "Une autre période".
                foreach (DataRow dataRow in dataTableDeclarationsManquantes.Select("", "A210_Periode asc"))
                {
                    if (i > 2)
                    {
                        // On fait s'il reste des donnees
                        viewModel.DeclarationManquantes.Add(new DeclarationManquanteViewModel
                        {
                            A210Libelle = dataTableDeclarationsManquantes.Rows.Count - i > 1 ? (dataTableDeclarationsManquantes.Rows.Count - i).ToString() + " autres périodes" : "Une autre période",
                            A210Periode = "",
                            A220Etape = "010",
                            HasLink = false
                        });

                        break;
                    }

                    // HasLink can be true only for the first row added (Count is still 0) and only
                    // when its A220_Etat is not "010".
                    viewModel.DeclarationManquantes.Add(new DeclarationManquanteViewModel
                    {
                        A210Libelle = dataRow["A210_Libelle"].ToString(),
                        A210Periode = dataRow["A210_Periode"].ToString(),
                        A220Etape = dataRow["A220_Etape"].ToString(),
                        HasLink = !dataRow["A220_Etat"].ToString().Equals("010") && viewModel.DeclarationManquantes.Count == 0
                    });
                    i++;
                }

                DataTable dataTableReglements = dataSet.Tables["Reglements"];

                viewModel.Reglements = new List<ReglementViewModel>();

                foreach (DataRow dataRow in dataTableReglements.Rows)
                {
                    viewModel.Reglements.Add(new ReglementViewModel
                    {
                        A450Id = Convert.ToInt32(dataRow["A450_Id"]),
                        DateBordereau = Convert.ToDateTime(dataRow["A420_DateBordereau"]),
                        DateEffet = Convert.ToDateTime(dataRow["A450_DateEffet"]),
                        IdAdherent = Convert.ToInt32(dataRow["X503_IdX510"]),
                        Libelle = dataRow["A430_Libelle"].ToString(),
                        Montant = Convert.ToDecimal(dataRow["Sum_A460_Montant"])
                    });
                }
            }

            // Without a data set there are no operations to walk: the empty view model is returned.
            if (dataSet == null)
            {
                return viewModel;
            }

            // Starts from the current balance and walks operations newest first. Each listed row
            // shows the balance before its own val is added. Example: solde 100 and a newest type
            // "1" row of 30 shows 100, then solde becomes 70 for the next older row.
            decimal solde = viewModel.InfosCompte.Solde;

            List<OperationViewModel> operations = new List<OperationViewModel>();

            // Only operations whose year is strictly greater than the current year minus 3 are
            // listed. With year N, that means years N-2 to N.
            int before3Ans = DateTime.Now.Year - 3;

            foreach (DataRow dataRow in dataSet.Tables["Ccp_Adh_Situation"].Select("", "DateOp desc"))
            {
                decimal val;

                if (dataRow["Type"].ToString().Equals("1") || dataRow["Type"].ToString().Equals("3"))
                {
                    val = 0 - Convert.ToDecimal(dataRow["Montant"]);
                }
                else
                {
                    val = Convert.ToDecimal(dataRow["Montant"]);
                }

                // Truncation affects only the running balance. For example, 12.75 becomes 12. The
                // displayed Montant uses the raw column text.
                if (!Session.AdherentSession.Adherent.UseCentime)
                {
                    val = Math.Truncate(val);
                }

                if (before3Ans < Convert.ToDateTime(dataRow["DateOp"]).Year)
                {
                    OperationViewModel operation = new OperationViewModel
                    {
                        Periode = dataRow["Periode"].ToString(),
                        TypeEcriture = string.Format("{0} - {1}", dataRow["Code"], dataRow["Intitule"]),
                        Date = string.Format("{0:d/M/yyyy}", Convert.ToDateTime(dataRow["DateOp"])),
                        Montant = new Montant(
                            (string)dataRow["Type"],
                            dataRow["Montant"]?.ToString() + " €"
                        ),
                        Solde = solde.ToString() + " €"
                    };

                    // The cheque number is appended only when Identifiant is non-null and not "0",
                    // Code is "CHEQ" and NumCheq is non-empty.
                    if (dataRow["Identifiant"] != DBNull.Value && dataRow["Identifiant"].ToString() != "0" && dataRow["Code"].ToString() == "CHEQ" && dataRow["NumCheq"].ToString().Length > 0)
                    {
                        operation.TypeEcriture += String.Format(" N° {0}", dataRow["NumCheq"]);
                    }

                    // Any non-null Infos value is appended in parentheses.
                    if (dataRow["Infos"] != DBNull.Value)
                    {
                        operation.TypeEcriture += String.Format(" ({0})", dataRow["Infos"]);
                    }

                    operations.Add(operation);
                }

                solde += val;
            }

            viewModel.Operations = operations;

            return viewModel;
        }

        private void ReglementsListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // Every tapped payment opens the same page; the tapped item is not used.
            App.NavigationPage.Navigation.PushAsync(new SaisieSepaPage());
        }

        private void DeclarationsManquantesSfDataGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            // FirstOrDefault gives null when the event only removes items, and nothing happens
            // then.
            DeclarationManquanteViewModel notice = (DeclarationManquanteViewModel)e.AddedItems.FirstOrDefault();

            if (notice != null)
            {
                // Inserting the page below the current root and then popping to root leaves the
                // declaration page as the only page in the stack.
                App.NavigationPage.Navigation.InsertPageBefore(new SaisieDeclarationPage(notice.A210Periode), App.NavigationPage.Navigation.NavigationStack.First());
                App.NavigationPage.Navigation.PopToRootAsync();
            }
        }

        private void Reglement_Clicked(object sender, EventArgs e)
        {
            App.NavigationPage.Navigation.PushAsync(new SaisieSepaPage());
        }

        private void ReglementsListView_Loaded(object sender, ListViewLoadedEventArgs e)
        {
            var container = SfListViewHelper.GetVisualContainer(sender as SfListView);
            // TotalExtent is read by reflection from the visual container. HeightRequest then
            // matches the full content height, so the list sizes itself to all its items.
            var totalExtent = container.GetType().GetRuntimeProperties().FirstOrDefault(x => x.Name == "TotalExtent").GetValue(container);
            (sender as SfListView).HeightRequest = (double)totalExtent;
        }
    }
}
