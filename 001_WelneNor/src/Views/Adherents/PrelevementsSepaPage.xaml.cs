namespace WelneNor.Views.Adherents {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrelevementsSepaPage : ContentPage {
        
        public WelneNor.ViewModels.Adherents.PrelevementsSepaViewModel ViewModel;
        
        public PrelevementsSepaPage() {
            // Closes the root page's menu before the page is built, so the new page is not left
            // behind it.
            App.RootPage.IsPresented = false;

            ViewModel = new WelneNor.ViewModels.Adherents.PrelevementsSepaViewModel();
            // The binding context is set before InitializeComponent so the markup's bindings
            // resolve against this view model at once.
            this.BindingContext = ViewModel;

            this.InitializeComponent();

            // Not awaited: the constructor returns while loading continues, and IsLoading drives
            // the indicator meanwhile.
            this.InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                // The service calls run on a worker thread; the results are copied into the page's
                // own view model, so the existing BindingContext stays in place.
                WelneNor.ViewModels.Adherents.PrelevementsSepaViewModel result = await Task.Run(() => GetPrelevementsSEPA());

                ViewModel.PrelevementsEnCours = result.PrelevementsEnCours;
                ViewModel.PrelevementsHistorique = result.PrelevementsHistorique;
                ViewModel.TotalEnCours = result.TotalEnCours;
                ViewModel.TotalHistorique = result.TotalHistorique;

                WelneNor.Services.IAdherentManager adhManager = DependencyService.Get<WelneNor.Services.IAdherentManager>();
                System.Data.DataSet dsChkMandatsSEPA = await Task.Run(() => adhManager.GetAdherentMandatSEPA(Session.AdherentSession.Adherent.X503_Id, true));
                // CanPay is true only when a "Mandats" table exists with at least one row; a null
                // set, a missing table or no rows all give false.
                if (dsChkMandatsSEPA != null && dsChkMandatsSEPA.Tables["Mandats"] != null 
                                             && dsChkMandatsSEPA.Tables["Mandats"].Rows.Count > 0)
                {
                    ViewModel.CanPay = true;
                }
                else
                {
                    ViewModel.CanPay = false;
                }
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                // The SOAP fault's Actor tells an expired session apart from every other service
                // fault, which gets the generic alert.
                if(se.Actor == "SessionExpired")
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

            // Reached after success and after either handled error, so the indicator is cleared in
            // all those cases.
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// Runs on a worker thread and makes two service calls for the same adherent, one for
        /// current debits and one for history.
        /// </summary>
        private WelneNor.ViewModels.Adherents.PrelevementsSepaViewModel GetPrelevementsSEPA()
        {
            WelneNor.ViewModels.Adherents.PrelevementsSepaViewModel vmRtn = new WelneNor.ViewModels.Adherents.PrelevementsSepaViewModel();
            int idAdherent = Session.AdherentSession.Adherent.X503_Id;

            List<WelneNor.ViewModels.Adherents.PrelevementSepaViewModel> prelevementsEnCours = new List<ViewModels.Adherents.PrelevementSepaViewModel>();
            List<WelneNor.ViewModels.Adherents.PrelevementSepaViewModel> prelevementsHistorique = new List<ViewModels.Adherents.PrelevementSepaViewModel>();

            WelneNor.Services.IAdherentManager adhManager = DependencyService.Get<WelneNor.Services.IAdherentManager>();
            // The status filter is passed as a quoted list; Select() with no filter returns every
            // row, and a missing "PrelevementsSEPA" table throws into InitData's handler.
            foreach (System.Data.DataRow drPrelSEPAEnCours in adhManager.GetAdherentPrelevementsSEPA(idAdherent, "'010'").Tables["PrelevementsSEPA"].Select())
            {
                // IBAN and BIC are shown when X560_NumIban is set; otherwise the RIB is rebuilt
                // from the four A450 bank columns.
                prelevementsEnCours.Add(new WelneNor.ViewModels.Adherents.PrelevementSepaViewModel()
                {
                    DatePrelevement = Convert.ToDateTime(drPrelSEPAEnCours["A450_DateEffet"]),
                    InfosBancaires = drPrelSEPAEnCours["X560_NumIban"] != System.DBNull.Value ? string.Format("IBAN : {0} {1}", drPrelSEPAEnCours["X560_NumIban"], drPrelSEPAEnCours["X560_BIC"])
                        : string.Format("RIB : {0} {1} {2} {3}", drPrelSEPAEnCours["A450_Banque"], drPrelSEPAEnCours["A450_Guichet"], drPrelSEPAEnCours["A450_Compte"], drPrelSEPAEnCours["A450_Rib"]),
                    MontantPreleve = Convert.ToDecimal(drPrelSEPAEnCours["A460_Montant"]),
                    A460IdA450 = Convert.ToInt32(drPrelSEPAEnCours["A460_IdA450"])
                });

                // The total is the sum of the displayed amounts, e.g. 120.50 and 79.50 give
                // 200.00; zero rows leave it at zero.
                vmRtn.TotalEnCours += Convert.ToDecimal(drPrelSEPAEnCours["A460_Montant"]);
            }
            // History covers two steps in one call, "'040', '090'", each mapped to its own label
            // below.
            foreach (System.Data.DataRow drPrelSEPAHistorique in adhManager.GetAdherentPrelevementsSEPA(idAdherent, "'040', '090'").Tables["PrelevementsSEPA"].Select())
            {
                // Any A420_Etape value other than "040" or "090" is shown as "Inconnu" rather than
                // rejected.
                prelevementsHistorique.Add(new WelneNor.ViewModels.Adherents.PrelevementSepaViewModel()
                {
                    DatePrelevement = Convert.ToDateTime(drPrelSEPAHistorique["A450_DateEffet"]),
                    InfosBancaires = drPrelSEPAHistorique["X560_NumIban"] != System.DBNull.Value ? string.Format("IBAN : {0} {1}", drPrelSEPAHistorique["X560_NumIban"], drPrelSEPAHistorique["X560_BIC"])
                        : string.Format("RIB : {0} {1} {2} {3}", drPrelSEPAHistorique["A450_Banque"], drPrelSEPAHistorique["A450_Guichet"], drPrelSEPAHistorique["A450_Compte"], drPrelSEPAHistorique["A450_Rib"]),
                    MontantPreleve = Convert.ToDecimal(drPrelSEPAHistorique["A460_Montant"]),
                    A460IdA450 = Convert.ToInt32(drPrelSEPAHistorique["A460_IdA450"]),
                    Etat = drPrelSEPAHistorique["A420_Etape"].ToString().Equals("040") ? "Télérèglement transmis à la banque"
                        : drPrelSEPAHistorique["A420_Etape"].ToString().Equals("090") ? "Encaissé" : "Inconnu"
                });

                vmRtn.TotalHistorique += Convert.ToDecimal(drPrelSEPAHistorique["A460_Montant"]);
            }

            vmRtn.PrelevementsEnCours = prelevementsEnCours;
            vmRtn.PrelevementsHistorique = prelevementsHistorique;

            return vmRtn;
        }
        
        private void SfButton_Clicked(object sender, EventArgs e)
        {
            App.NavigationPage.Navigation.PushAsync(new Views.Adherents.SaisieSepaPage());
        }
    }
}
