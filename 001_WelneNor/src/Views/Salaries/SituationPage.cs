/*
 * Loads the most recent campaign from the salary service and shows its detail lines in a list. The
 * constructor binds a new view model and starts InitData. InitData fetches the campaign table off
 * the UI thread and keeps the row with the highest C210_Id. It then fetches that campaign's
 * details by C210_Id and X503_IdAdh. IsLoading is raised before the load and cleared once the list
 * source has been set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using WelneNor.Models.Salaries;
using WelneNor.Services;
using WelneNor.ViewModels.Salaries;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SituationPage : ContentPage
    {
        public SituationCongesViewModel ViewModel;

        public SituationPage()
        {
            InitializeComponent();

            NavigationPage.SetBackButtonTitle(this, "Salaries");
            NavigationPage.SetHasNavigationBar(this, true);
            NavigationPage.SetHasBackButton(this, true);

            App.RootPage.IsPresented = false;

            ViewModel = new SituationCongesViewModel();
            BindingContext = ViewModel;
            // Not awaited, so the constructor returns at once and the list fills in when the load
            // completes.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                var salarieCampagneManager = DependencyService.Get<ISalarieManager>();
                // Task.Run moves the service call off the UI thread so the page stays responsive
                // while it waits.
                var result = await Task.Run(() => salarieCampagneManager.GetListeDesCampagnes());
                var rows = result?.Tables["ListeDossier"].Rows;

                if (result != null)
                {
                    var congesList = new List<SituationConges>();

                    foreach (System.Data.DataRow campagne in rows)
                    {
                        var conges = new SituationConges()
                        {
                            C210_Id = Convert.ToInt32(campagne["C210_Id"]),
                            X503_IdAdh = Convert.ToInt32(campagne["X503_IdAdh"]),
                            Dossier = campagne["Dossier"].ToString(),
                            DernierAdh = campagne["DernierAdh"].ToString(),
                            Situation = campagne["Situation"].ToString(),
                        };

                        congesList.Add(conges);
                    }

                    // Only the newest campaign is kept. With rows whose C210_Id values are 3, 7
                    // and 5, the row with 7 is kept. With no rows, FirstOrDefault gives null.
                    ViewModel.SituationConges = congesList.OrderByDescending(o => o.C210_Id).ToList().FirstOrDefault();
                }

                // Only a kept campaign has details to load; without one the list stays empty.
                if (ViewModel.SituationConges != null)
                {
                    ViewModel.SituationCongesDetails = await Task.Run(() => salarieCampagneManager.GetDetailsConges(ViewModel.SituationConges.C210_Id, ViewModel.SituationConges.X503_IdAdh));
                }
            }
            catch (SoapException e)
            {
                // Only a SOAP fault whose Actor is "SessionExpired" sends the user back; other
                // SOAP faults show an error and the page shows whatever was loaded.
                if (e.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            // This line also runs after a handled SOAP fault. When no details were loaded, the
            // null-conditional gives a null ItemsSource and the list shows nothing.
            listeLignesConges.ItemsSource = ViewModel.SituationCongesDetails?.LignesConges;
            ViewModel.IsLoading = false;
        }
    }
}
