/*
 * Lists salary payments in a grid, loading them on a background thread through the ISalarieManager
 * service into the bound view model while a loading flag is set. Selecting a row opens a detail
 * page for the view model's Paiement.
 */
using WelneNor.ViewModels.Salaries;
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using WelneNor.Services;
using Syncfusion.SfDataGrid.XForms;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentPage : ContentPage
    {
        public PaymentPageViewModel ViewModel = new PaymentPageViewModel();


        public PaymentPage()
        {
            BindingContext = ViewModel;
            InitializeComponent();

            App.RootPage.IsPresented = false;

            // The task is not awaited, so the page shows while payments load.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;

            try
            {
                // Retrieves the data in asynchrone mode
                ViewModel.Paiements = await System.Threading.Tasks.Task.Run(() => DependencyService.Get<ISalarieManager>().GetPaiements());
            }
            catch (System.Web.Services.Protocols.SoapException webMethodEx)
            {
                // Only this Actor triggers app handling; other SOAP faults are swallowed and the
                // list keeps its previous value.
                if (webMethodEx.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }

            ViewModel.IsLoading = false;
        }

        private void SfDataGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            // page de details sur le paiement
            App.NavigationPage.Navigation.PushAsync(new PaymentDetailPage(ViewModel.Paiement));
        }
    }
}
