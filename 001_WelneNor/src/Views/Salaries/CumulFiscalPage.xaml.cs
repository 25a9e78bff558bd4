/*
 * Loads yearly net-taxable totals and each year's PASRAU withholding lines into the page's view
 * model, and lets the user download a year as a PDF. InitData runs GetListeCumulFiscal on a worker
 * thread. That method turns the DataSet from ISalarieManager into CumulFiscalViewModel items, each
 * with a ShowPdfCommand bound to ShowPdf. ShowPdf passes the item's year to ImpressionCumulFiscal,
 * which fetches the PDF and saves it. Both async paths set ViewModel.IsLoading while they run and
 * send a "SessionExpired" SOAP fault to App.OnSessionExpired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WelneNor.Services;
using WelneNor.ViewModels.Salaries;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Web.Services.Protocols;
using System.Data;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CumulFiscalPage : ContentPage
    {
        public CumulFiscalPageViewModel ViewModel { get; set; }

        public CumulFiscalPage()
        {
            ViewModel = new CumulFiscalPageViewModel();
            // The binding context is set before InitializeComponent so the XAML bindings resolve
            // against this view model from the start.
            BindingContext = ViewModel;
            InitializeComponent();
            App.RootPage.IsPresented = false;

            // InitData is not awaited, so the constructor returns while loading goes on; its
            // failures are handled inside it.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                // The SOAP call runs off the UI thread. A session expiry sends the user to sign in
                // again; any other exception but a SOAP fault shows an error.
                ViewModel.CumulFiscal = await Task.Run(() => GetListeCumulFiscal());
            }
            catch (SoapException ex)
            {
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // This runs after success and after either handler, so the loading flag is cleared
            // whether or not the call failed.
            ViewModel.IsLoading = false;
        }

        public async Task ImpressionCumulFiscal(int? id)
        {
            // A null id does nothing at all, not even toggling the loading flag.
            if (id != null)
            {
                ViewModel.IsLoading = true;
                var impressionsSalarieManager = DependencyService.Get<ISalarieManager>();

                try
                {
                    var pdfByte = await Task.Run(() => impressionsSalarieManager.Get_Cumul_Fiscal(id.Value));
                    // The file name does not include the year, so every year is saved under the
                    // same name.
                    await impressionsSalarieManager.SaveFiles("Cumul_Fiscal.pdf", pdfByte);
                }
                catch (SoapException ex)
                {
                    if (ex.Actor == "SessionExpired")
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
                    this.DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
                ViewModel.IsLoading = false;
            }
        }

        private async void ShowPdf(object obj)
        {

            // The command parameter must be a CumulFiscalViewModel or the cast throws. Its
            // declaration year is the id used for the PDF request.
            CumulFiscalViewModel cumulFiscal = (CumulFiscalViewModel)obj;
            await ImpressionCumulFiscal(cumulFiscal.AnneeDeclaration);

        }

        private List<CumulFiscalViewModel> GetListeCumulFiscal()
        {
            // A year is kept only if it is greater than this bound and is not the current year.
            // With current year Y, Y-2 and Y-1 pass, while Y-3 and Y itself are dropped.
            var anneeMinimaleCumulFiscalAffiche = System.DateTime.Now.Year - 3;

            var salarieMgr = DependencyService.Get<ISalarieManager>();
            System.Data.DataSet dsAnneeCumulF = salarieMgr.GetAnneesCumulFiscal();

            List<CumulFiscalViewModel> cumulFiscalList = new List<CumulFiscalViewModel>();

            // The DataSet must contain tables named "Annees" and "PASRAU". If either is missing,
            // its lookup returns null and the loop or the Select below throws.
            foreach (DataRow drAnneeCumulF in dsAnneeCumulF.Tables["Annees"].Rows)
            {
                if (anneeMinimaleCumulFiscalAffiche < Convert.ToInt32(drAnneeCumulF["anneeCumulFiscal"]))
                {
                    if (Convert.ToInt32(drAnneeCumulF["anneeCumulFiscal"]) == DateTime.Now.Year)
                    {
                        continue;
                    }
                    CumulFiscalViewModel cumulFiscalViewModel = new CumulFiscalViewModel()
                    {
                        AnneeDeclaration = Convert.ToInt32(drAnneeCumulF["anneeCumulFiscal"]),
                        NetImposable = Convert.ToDecimal(drAnneeCumulF["Montant"]),
                        ShowPdfCommand = new Command(ShowPdf)

                    };

                    // The PASRAU table is filtered to the same year with a DataTable expression,
                    // which gives this year's withholding lines.
                    var dr = dsAnneeCumulF.Tables["PASRAU"].Select("annee = '" + drAnneeCumulF["anneeCumulFiscal"] + "'");

                    foreach (DataRow drPasrau in dr)
                    {
                        // IsTauxPerso is true only when C491_id holds a value. A null or DBNull
                        // cell gives false.
                        PasrauViewModel pasrauViewModel = new PasrauViewModel()
                        {
                            AnneeDeclaration = Convert.ToInt32(drPasrau["annee"]),
                            DatePrelevement = Convert.ToDateTime(drPasrau["C420_DateJournal"]),
                            Base = Convert.ToDecimal(drPasrau["C340_Base"]),
                            Taux = Convert.ToDecimal(drPasrau["C340_TxChargSal"]),
                            Montant = Convert.ToDecimal(drPasrau["C340_ChargesSal"]),
                            IsTauxPerso =(drPasrau["C491_id"] != null && drPasrau["C491_id"] != DBNull.Value) ? true : false,
                            IdCrm = drPasrau["C490_IdTaux"].ToString(),

                        };

                        cumulFiscalViewModel.Pasrau.Add(pasrauViewModel);
                    }
                    cumulFiscalList.Add(cumulFiscalViewModel);
                }
            }

            return cumulFiscalList;

        }
    }
}
