/*
 * Shows the paid-holiday indemnities for the session's member and exports them as a PDF. On
 * construction, the page binds a default view model. InitData then rebuilds that model on a worker
 * thread from the session's category rights and rebinds it. The PDF button runs
 * GetIndemnitesDeCongesVerseesPDF on a worker thread. That method builds a new model for the
 * chosen filter and dates, fetches a DataSet through IAdherentManager, picks a report from the
 * fund settings and posts the resulting bytes to SaveFile on the main thread. SOAP faults whose
 * Actor is "SessionExpired" go to App.OnSessionExpired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelneNor.Controls;
using System.Threading.Tasks;
using WelneNor.Models;
using System.Data;
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.TextInputLayout;
using WelneNor.ViewModels;
using WelneNor.Helpers;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IndemnitesCongesPage : ContentPage
    {
        #region Properties
        /// <summary>
        /// The page's binding context. InitData replaces the instance, so other code should read
        /// this field when it needs the model rather than hold an earlier reference.
        /// </summary>
        public IndemnitesCongesViewModel ViewModel = new IndemnitesCongesViewModel();
        #endregion

        #region Constructor
        public IndemnitesCongesPage()
        {
            ViewModel = new IndemnitesCongesViewModel();
            // Bound before InitializeComponent so the XAML bindings resolve against a model as
            // soon as they are created.
            BindingContext = ViewModel;
            InitializeComponent();
            // Closes the root page's flyout menu once this page is shown.
            App.RootPage.IsPresented = false;
            // Not awaited, so the constructor returns while loading continues in the background.
            InitData();
        }
        #endregion

        #region Method
        public async Task InitData()
        {
            // The flag is raised on the current model, while the one built below replaces it; the
            // flag is cleared on the replacement after the swap.
            ViewModel.IsLoading = true;
            try
            {
                ViewModel = await Task.Run(() =>
                {
                    // Null filter and dates make the builder use its defaults: the first day of
                    // the current month through now.
                    return GetIndemnitesDeCongesVerseesViewModel(null, null, null);
                });
                BindingContext = ViewModel;
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                // Other SOAP faults end here without a message, and the page keeps the model bound
                // in the constructor.
                if (exception.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            ViewModel.IsLoading = false;
            // Rebound after the flag change so the page picks up the final model state.
            BindingContext = ViewModel;
        }

        /// <summary>
        /// Runs on a worker thread from buttonPdf_Click, so each UI action is posted with
        /// Device.BeginInvokeOnMainThread. The fetched data lands in the bound ViewModel.DataSet,
        /// not in the local model.
        /// </summary>
        public void GetIndemnitesDeCongesVerseesPDF(string selectedFiltre, string dateDu, string dateAu)
        {
            try
            {
                IndemnitesCongesViewModel model = GetIndemnitesDeCongesVerseesViewModel(selectedFiltre, dateDu, dateAu);

                IAdherentManager manager = DependencyService.Get<IAdherentManager>();
                // With key "T" a single fetch passes "T" straight through and skips the range
                // checks of GetIndemnitesDeCongesVersees; if either date fails to parse, DataSet
                // keeps its earlier value.
                if (selectedFiltre == "T")
                {
                    DateTime? dateDuSelectionne = DateTimeHelper.GetDatetimeNullableFromString(dateDu);
                    DateTime? dateAuSelectionne = DateTimeHelper.GetDatetimeNullableFromString(dateAu);
                    if (dateDuSelectionne != null && dateAuSelectionne != null)
                    {
                        ViewModel.DataSet = manager.GetIndemniteCPVerse((DateTime)dateDuSelectionne, (DateTime)dateAuSelectionne, Session.AdherentSession.Adherent.X503_Id, selectedFiltre);
                    }
                }
                else
                {
                    // Any other key goes through the date checks and the fetch of the chosen category below.
                    model.SelectedFiltre = model.UsableFiltres.First(f => f.Key == selectedFiltre);
                    // There the dates may be clamped and DataSet filled; if a date check fails,
                    // model.DataSet stays null and no PDF follows.
                    GetIndemnitesDeCongesVersees(ref model);
                    ViewModel.DataSet = model.DataSet;
                }

                // A PDF is produced only when the "Donnees" table exists and has at least one row;
                // otherwise the method ends silently.
                if(ViewModel.DataSet != null && ViewModel.DataSet.Tables["Donnees"] != null && ViewModel.DataSet.Tables["Donnees"].Rows.Count > 0)
                {
                string rptname = "";

                // Funds 35, 36 and 37 get the fractionnement layout even when
                // AfficherFractionnement is false.
                if (Session.AdherentSession.Caisse.AfficherFractionnement || Session.AdherentSession.Caisse.NumCaisse == 35 || Session.AdherentSession.Caisse.NumCaisse == 36 || Session.AdherentSession.Caisse.NumCaisse == 37)
                {
                    rptname = @"RPT\Adherents\Batiment\IndemnitesCongesPayesFract.rpt";
                }
                else
                {
                    rptname = @"RPT\Adherents\Batiment\IndemnitesCongesPayesSansFract.rpt";
                }
                // The manager renders the chosen report over the DataSet and returns the PDF
                // bytes.
                byte[] pdf = manager.GetIndemnitesDeCongesVersees(rptname, ViewModel.DataSet);
                    // Posted to the main thread because SaveFile changes bound state and may show
                    // an alert.
                    Device.BeginInvokeOnMainThread(() => SaveFile(pdf, "Indemnites_De_Conges_Versees.pdf"));
                }
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                if (exception.Actor == "SessionExpired")
                {
                    Device.BeginInvokeOnMainThread(App.OnSessionExpired);
                }
            }
            catch (System.Exception)
            {
                // Covers any other failure, including First on an unknown filter key and errors
                // from GetIndemnitesDeCongesVersees, which catches only SOAP faults.
                Device.BeginInvokeOnMainThread(() => DisplayAlert("Erreur", "Une erreur est survenue.", "OK"));
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; its own try/catch keeps exceptions from escaping
        /// the posted action.
        /// </summary>
        public async void SaveFile(byte[] pdf, string nomFichier)
        {
            ViewModel.IsLoading = true;
            try
            {
                // The platform-specific save goes through the same DependencyService manager used
                // for fetching.
                await DependencyService.Get<IAdherentManager>().SaveFiles(nomFichier, pdf);
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                if (exception.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (System.Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// Builds a model and fetches nothing. For example, with null dates on 15 March, DateDu is
        /// 1 March at midnight and DateAu is the current moment.
        /// </summary>
        private IndemnitesCongesViewModel GetIndemnitesDeCongesVerseesViewModel(string selectedFiltre, string dateDu, string dateAu)
        {
            bool catOuvrier = Session.AdherentSession.Droits.CategorieOuvrier;
            bool catEtam = Session.AdherentSession.Droits.CategorieEtam;
            bool catCadre = Session.AdherentSession.Droits.CategorieCadre;

            IndemnitesCongesViewModel model = new IndemnitesCongesViewModel();
            // A date string that does not parse falls back to the same default as null.
            model.DateDu = DateTimeHelper.GetDatetimeNullableFromString(dateDu) ?? new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            model.DateAu = DateTimeHelper.GetDatetimeNullableFromString(dateAu) ?? DateTime.Now;
            model.IsCadreEnabled = catCadre;
            model.IsEtamEnabled = catEtam;
            model.IsOuvriersEnabled = catOuvrier;
            // The all-employees choice is enabled only when the member holds all three category
            // rights.
            model.IsAllSalariesEnabled = catCadre && catOuvrier && catEtam;
            model.InitFiltres();
            return model;
        }

        /// <summary>
        /// Validates the range, then fetches into model. Invalid ranges show an alert and leave the
        /// model's data untouched.
        /// </summary>
        private void GetIndemnitesDeCongesVersees(ref IndemnitesCongesViewModel model)
        {
            try
            {
                if (model.DateDu <= DateTime.Now)
                {
                    if (model.DateDu <= model.DateAu)
                    {

                        // The end date is clamped to now. For example, DateDu 1 March, DateAu 20
                        // March and today 10 March give a fetch from 1 to 10 March.
                        if (model.DateAu > DateTime.Now)
                        {
                            model.DateAu = DateTime.Now;
                        }
                        IAdherentManager manager = DependencyService.Get<IAdherentManager>();
                        // "T" makes three fetches, one per category, filling each list;
                        // model.DataSet is not set in this branch.
                        if (model.SelectedFiltre.Key == "T")
                        {
                            DataSet dataOuvrier = manager.GetIndemniteCPVerse(model.DateDu, model.DateAu, Session.AdherentSession.Adherent.X503_Id, "O");
                            DataSet dataEtam = manager.GetIndemniteCPVerse(model.DateDu, model.DateAu, Session.AdherentSession.Adherent.X503_Id, "E");
                            DataSet dataCadre = manager.GetIndemniteCPVerse(model.DateDu, model.DateAu, Session.AdherentSession.Adherent.X503_Id, "C");
                            if (dataOuvrier != null)
                            {
                                model.IndemniteCongesOuvrier = GetIndemnitesConges(dataOuvrier);
                            }
                            if(dataEtam != null)
                            {
                                model.IndemniteCongesEtam = GetIndemnitesConges(dataEtam);
                            }
                            if(dataCadre != null)
                            {
                                model.IndemniteCongesCadre = GetIndemnitesConges(dataCadre);
                            }
                        }
                        else
                        {
                            model.DataSet = manager.GetIndemniteCPVerse(model.DateDu, model.DateAu, Session.AdherentSession.Adherent.X503_Id, model.SelectedFiltre.Key);

                            if (model.DataSet != null)
                            {
                                // Keys other than O, E and C leave all three lists unchanged.
                                switch (model.SelectedFiltre.Key)
                                {
                                    case "O":
                                        model.IndemniteCongesOuvrier = GetIndemnitesConges(model.DataSet);
                                        break;
                                    case "E":
                                        model.IndemniteCongesEtam = GetIndemnitesConges(model.DataSet);
                                        break;
                                    case "C":
                                        model.IndemniteCongesCadre = GetIndemnitesConges(model.DataSet);
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() => DisplayAlert("Erreur", "Impossible d'effectuer la recherche. 'Date Du' ne doit pas être supérieur à 'Date Au'.", "OK"));
                    }
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() => DisplayAlert("Erreur", "Impossible d'effectuer la recherche. 'Date Du' n'est pas correct, il ne doit pas être supérieur à la date du jour.", "OK"));
                }
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                if (exception.Actor == "SessionExpired")
                {
                    Device.BeginInvokeOnMainThread(App.OnSessionExpired);
                }
            }
        }

        /// <summary>
        /// Maps the rows of "Donnees", sorted by Benef_Nom then Benef_Prenom, to list items. A
        /// missing or empty table yields an empty list.
        /// </summary>
        private List<IndemniteConges> GetIndemnitesConges(DataSet data)
        {
            List<IndemniteConges> result = new List<IndemniteConges>();
            if (data.Tables["Donnees"] != null && data.Tables["Donnees"].Rows.Count > 0)
            {
                foreach (var row in data.Tables["Donnees"].Select("", "Benef_Nom, Benef_Prenom"))
                {
                    IndemniteConges model = new IndemniteConges();
                    // DBNull renders as "", so a null amount becomes 0 instead of making
                    // Convert.ToDecimal throw.
                    model.Droits_Princ = row["Droits_Princ"].ToString() != "" ? Convert.ToDecimal(row["Droits_Princ"]) : 0;
                    model.Droits_Anc = row["Droits_Anc"].ToString() != "" ? Convert.ToDecimal(row["Droits_Anc"]) : 0;
                    model.Droits_5eme = row["Droits_5eme"].ToString() != "" ? Convert.ToDecimal(row["Droits_5eme"]) : 0;
                    model.Droits_Fr = row["Droits_Fr"].ToString() != "" ? Convert.ToDecimal(row["Droits_Fr"]) : 0;
                    model.Droits_Mdf = row["Droits_Mdf"].ToString() != "" ? Convert.ToDecimal(row["Droits_Mdf"]) : 0;
                    model.Indem_Brute = row["Indem_Brute"].ToString() != "" ? Convert.ToDecimal(row["Indem_Brute"]) : 0;
                    model.Retenues_SS = row["Retenues_SS"].ToString() != "" ? Convert.ToDecimal(row["Retenues_SS"]) : 0;
                    model.Retenues_Retraite = row["Retenues_Retraite"].ToString() != "" ? Convert.ToDecimal(row["Retenues_Retraite"]) : 0;
                    model.Retenues_Assedic = row["Retenues_Assedic"].ToString() != "" ? Convert.ToDecimal(row["Retenues_Assedic"]) : 0;
                    model.Retenues_Csg = row["Retenues_Csg"].ToString() != "" ? Convert.ToDecimal(row["Retenues_Csg"]) : 0;
                    model.Base_SS_Deplaf = row["Base_SS_Deplaf"].ToString() != "" ? Convert.ToDecimal(row["Base_SS_Deplaf"]) : 0;
                    model.Benef_Nom = row["Benef_Nom"].ToString();
                    model.Benef_Prenom = row["Benef_Prenom"].ToString();
                    model.Num_Dossier = row["Num_Dossier"].ToString();
                    model.Benef_NumSS = row["Benef_NumSS"].ToString();
                    model.Benef_CleSS = row["Benef_CleSS"].ToString();
                    try
                    {
                        // An empty or unparsable date leaves Date_Dern_Paye at its default value.
                        model.Date_Dern_Paye = DateTime.Parse(row["Date_Dern_Paye"].ToString());
                    }
                    catch (System.Exception){ }

                    model.Payes_Princ = row["Payes_Princ"].ToString() != "" ? Convert.ToDecimal(row["Payes_Princ"]) : 0;
                    model.Payes_Anc = row["Payes_Anc"].ToString() != "" ? Convert.ToDecimal(row["Payes_Anc"]) : 0;
                    model.Payes_5eme = row["Payes_5eme"].ToString() != "" ? Convert.ToDecimal(row["Payes_5eme"]) : 0;
                    model.Payes_Fr = row["Payes_Fr"].ToString() != "" ? Convert.ToDecimal(row["Payes_Fr"]) : 0;
                    model.Payes_Mdf = row["Payes_Mdf"].ToString() != "" ? Convert.ToDecimal(row["Payes_Mdf"]) : 0;
                    model.Prime_Vacances = row["Prime_Vacances"].ToString() != "" ? Convert.ToDecimal(row["Prime_Vacances"]) : 0;
                    model.Base_SS_Plaf = row["Base_SS_Plaf"].ToString() != "" ? Convert.ToDecimal(row["Base_SS_Plaf"]) : 0;
                    model.Retenues_Csg_et_CrdsSS = row["Retenues_Csg_et_CrdsSS"].ToString() != "" ? Convert.ToDecimal(row["Retenues_Csg_et_CrdsSS"]) : 0;
                    model.Net_Paye = row["Net_Paye"].ToString() != "" ? Convert.ToDecimal(row["Net_Paye"]) : 0;
                    model.NetImposableADeduirePERCO = row["NetImposableADeduirePERCO"].ToString() != "" ? Convert.ToDecimal(row["NetImposableADeduirePERCO"]) : 0;
                    model.Millesime = row["Millesime"].ToString();
                    result.Add(model);
                }
            }
            return result;
        }

        #endregion

        #region Event
        /// <summary>
        /// IsLoading stays raised for the whole worker run; SaveFile is posted separately and
        /// manages the flag itself.
        /// </summary>
        private async void buttonPdf_Click(object sender, EventArgs e)
        {
            ViewModel.IsLoading = true; 
            // Requires ViewModel.SelectedFiltre to be set. The dates travel as culture-formatted
            // strings and are parsed back by DateTimeHelper.
            await Task.Run(() => {GetIndemnitesDeCongesVerseesPDF(ViewModel.SelectedFiltre.Key, ViewModel.DateDu.ToString(), ViewModel.DateAu.ToString());});
            ViewModel.IsLoading = false;
        }
        #endregion
    }
}
