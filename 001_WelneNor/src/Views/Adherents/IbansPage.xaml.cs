/*
 * Shows the IBAN entries fetched for an id. The constructor starts the load, which runs the
 * service call on a background task, turns each row of the returned set's RIB table into an item
 * view model, and assigns the list to the bound view model. The view model's loading flag is set
 * around the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using WelneNor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IbansPage : ContentPage
	{
        /// <summary>
        /// Id passed to the service; set once in the constructor before loading starts.
        /// </summary>
        private int _id;
        public ViewModels.Adherents.IbansViewModel ViewModel = new ViewModels.Adherents.IbansViewModel();
        public IbansPage(int id)
        {
            _id = id;
            BindingContext = ViewModel;
            InitializeComponent();
            // Not awaited, so the constructor returns while loading continues and the page can
            // appear with the loading flag set and no entries yet.
            InitData();
        }
        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                // Task.Run moves the blocking service call off the UI thread; the result is
                // assigned after the await completes.
                ViewModel.IbansSalarie = await Task.Run(() => GetIbans(_id));
            }
            catch (SoapException e)
            {
                // An expired session logs the user out; any other fault is reported.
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
            // Runs after both success and caught faults, so the spinner always stops.
            ViewModel.IsLoading = false;
        }
        public List<ViewModels.Adherents.IbanViewModel> GetIbans(int x503Id)
        {
            var serviceInstance = DependencyService.Get<IAdherentManager>();
            var returnValue = new List<ViewModels.Adherents.IbanViewModel>();
            // The service's faults reach InitData; only the reading of the rows is guarded here.
            var ds = serviceInstance.GetAdherentIbans(x503Id,false);
            try
            {
                // A missing RIB table or missing column throws here and is caught below.
                foreach (DataRow row in ds.Tables["RIB"].Rows)
                {
                    // A DBNull holder becomes an empty string; the other columns are converted
                    // with ToString directly.
                    var iban = new ViewModels.Adherents.IbanViewModel()
                    {
                        Type = row["TypeRib"].ToString(),
                        CodeBic = row["X560_BIC"].ToString(),
                        Iban = row["X560_NumIban"].ToString(),
                        Domiciliation = row["X560_Adresse"].ToString(),
                        Titulaire = row["X560_Titulaire"] != DBNull.Value ? row["X560_Titulaire"].ToString() : string.Empty
                    };
                    returnValue.Add(iban);
                }
            }
            catch (Exception)
            {                
            }
            // If reading a row throws, the entries added before it are still returned, possibly
            // none.
            return returnValue;
        }
	}
}
