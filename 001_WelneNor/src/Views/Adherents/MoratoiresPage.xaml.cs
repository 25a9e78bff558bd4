/*
 * Loads rows from the member service into a list and lets the user move the due dates of selected
 * rows. The constructor binds an empty view model and starts InitData without awaiting it.
 * InitData builds a replacement view model on a worker thread through GetMoratoires and rebinds
 * the page. RepousserClick sends the ids of selected, updatable rows and ViewModel.NombreDeJours
 * to the service, sends a notification for the same ids, then reloads the rows. On a SOAP fault
 * whose Actor is "SessionExpired", both paths call App.OnSessionExpired.
 */
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Linq;
using System.Web.Services.Protocols;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoratoiresPage : ContentPage
    {
        /// <summary>
        /// InitData replaces this field, so handlers must read it when they run rather than keep an
        /// earlier instance.
        /// </summary>
        public MoratoiresViewModel ViewModel = new MoratoiresViewModel();

        public MoratoiresPage()
        {
            App.RootPage.IsPresented = false;
            ViewModel = new MoratoiresViewModel();
            BindingContext = ViewModel;
            InitializeComponent();
            
            // This call is not awaited, so the constructor returns while loading continues.
            // InitData catches its own exceptions.
            InitData();
        }

        public async System.Threading.Tasks.Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                // The service call and row parsing run on the thread pool. Their exceptions reach
                // the catch blocks below through await.
                ViewModel = await System.Threading.Tasks.Task.Run(() => { return GetMoratoires(); });
                BindingContext = ViewModel;
            }
            catch (SoapException e)
            {
                // A SOAP fault whose Actor is "SessionExpired" logs the user out; any other
                // fault leaves the page empty with a message.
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
            // This runs after success and after a handled failure. On failure ViewModel is still
            // the empty one set by the constructor.
            ViewModel.IsLoading = false;
            BindingContext = ViewModel;
        }

        private MoratoiresViewModel GetMoratoires()
        {
            var viewmodel = new MoratoiresViewModel();
            var res = DependencyService.Get<IAdherentManager>().GetMoratoires();
            // Only the first table is read. An empty table gives an empty list.
            foreach (System.Data.DataRow d in res.Tables[0].Rows)
            {
                var mor = new MoratoireViewModel();
                mor.A510_Id = (int)d["A510_Id"];

                if (d["A510_Echeance"] != DBNull.Value)
                {
                    mor.Echeance = Convert.ToDateTime(d["A510_Echeance"]);
                }
                if (d["A510_EcheanceAnc"] != DBNull.Value)
                {
                    mor.EcheanceAnc = Convert.ToDateTime(d["A510_EcheanceAnc"]);
                }
                // Rows with an execution date are skipped by continue. They are never added, and
                // their amount and cheque number are not read.
                if (d["A510_ExecuteLe"] != DBNull.Value)
                {
                    mor.ExecuteLe = Convert.ToDateTime(d["A510_ExecuteLe"]);
                    continue;
                }
                // The direct cast needs a non-null decimal column value.
                mor.Montant = (decimal)d["A510_Montant"];
                // DBNull.ToString() returns an empty string, so a null cheque number leaves
                // NumCheque unset.
                if (!string.IsNullOrEmpty(d["A510_NumChq"].ToString()))
                {
                    mor.NumCheque = d["A510_NumChq"].ToString();
                }
                viewmodel.Moratoires.Add(mor);
            }

            return viewmodel;
        }
        private void RepousserClick(object sender, EventArgs e)
        {
            try
            {
                var moratoiresToUpdatePOST = ViewModel.Moratoires.Where(m => { return m.Selected; }).Select(m => m.A510_Id);
                // Both queries are lazy and together keep rows that are both selected and
                // AllowUpdate. For example, rows 1 (selected, allowed), 2 (selected, not allowed)
                // and 3 (unselected) give {1}.
                var moratoiresToUpdate = ViewModel.Moratoires.Where(m => { return m.AllowUpdate && moratoiresToUpdatePOST.Contains(m.A510_Id); }).Select(m => m.A510_Id);
                if (moratoiresToUpdate.Any())
                {
                    var webService = DependencyService.Get<IAdherentManager>();
                    var api = DependencyService.Get<ICommunManager>();
                    // The ids are materialised once, so both service calls get the same set.
                    var moratoiresToUpdateArray = moratoiresToUpdate.ToArray();
                    if (webService.SetMoratoiresDates(moratoiresToUpdateArray, ViewModel.NombreDeJours))
                    {
                        // This alert is not awaited, so the notification and reload go ahead while
                        // it is shown.
                        DisplayAlert("", "Les échéances ont été repoussées", "OK");
                        api.EnvoiNotificationChangementMoratoires_Adherent(moratoiresToUpdateArray);
                        // The reload runs synchronously here. Only the Moratoires collection is
                        // replaced, so NombreDeJours and the binding are kept.
                        var res = GetMoratoires();
                        ViewModel.Moratoires = res.Moratoires;
                    }
                    else
                        DisplayAlert("Erreur", "Une erreur interne est survenue, veuillez contacter la Caisse", "OK");
                }
                else
                    DisplayAlert("Erreur", "Veuillez sélectionner au moins une ligne", "OK");
            }
            catch (SoapException f)
            {
                if (f.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

    }
}
