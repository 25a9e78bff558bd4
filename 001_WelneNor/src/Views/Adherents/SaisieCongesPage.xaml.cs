/*
 * Builds a leave-entry screen that lists employees who still have payable leave, lets the user
 * check some of them, then checks a requested number of days for each one. On load, InitData runs
 * the data-building SaisieConges overload off the UI thread. That overload joins the employee
 * table with the remaining-rights and pending-extranet tables by employee id and sorts employees
 * into three lists by convention code. Its view model replaces the page's ViewModel and binding
 * context. The validate button then runs the parameterless SaisieConges, which checks rights, gets
 * a per-employee breakdown from the service and opens the validation page with the same ViewModel.
 */
using WelneNor.Controls;
using WelneNor.CustomRenderers;
using WelneNor.ViewModels;
using WelneNor.ViewModels.Adherents;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SaisieCongesPage : ContentPage
    {

        /// <summary>
        /// Starts as an empty placeholder so the XAML has something to bind to, and InitData
        /// replaces it once data is loaded. The parameterless SaisieConges reads the checked
        /// employees and the entered values from whichever instance is current at that point.
        /// </summary>
        public SaisieCongesViewModel ViewModel = new SaisieCongesViewModel();

        public SaisieCongesPage()
        {
            // Closes the side menu of the app's root page so this page is shown uncovered.
            App.RootPage.IsPresented = false;

            ViewModel.IsLoading = true;

            BindingContext = ViewModel;

            InitializeComponent();

            // Not awaited, so the constructor returns while loading continues, and the
            // placeholder's IsLoading flag shows meanwhile.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;

            try
            {   
                var dnaManager = await Task.Run(() => DependencyService.Get<Services.IAdherentManager>());
                // The campaign passed is the current campaign number minus one, so with a current
                // campaign of 2024 the lists are built for "2023".
                ViewModel = await Task.Run(() => SaisieConges((dnaManager.GetCampagneCourante() -1).ToString(), "T"));

                // Binding must be reset because the field now points to a new instance, and the
                // XAML would otherwise stay bound to the placeholder.
                BindingContext = ViewModel;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A session expiry is handled by the app; any other fault shows an error. Either
                // way IsLoading is cleared below.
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
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

            // On success this clears the flag on the new view model. On failure it clears it on
            // the placeholder, which is still bound.
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// The type argument is not read. The employee lists are built from the service data, and
        /// the Campagne property is recomputed from the current campaign rather than copied from
        /// the argument.
        /// </summary>
        public async Task<SaisieCongesViewModel> SaisieConges(string campagne, string type)
        {
            var viewModel = new SaisieCongesViewModel();

            var dnaManager = DependencyService.Get<Services.IAdherentManager>();

            if (campagne == null)
            {
                App.NavigationPage.DisplayAlert("Warning", "Votre dossier ne permet pas de saisir des congés. Veuillez vous rapprocher des services de la Caisse.", "OK");
                // Inserting ProfilePage before the first page of the stack and then popping to
                // root leaves ProfilePage as the new root page.
                App.NavigationPage.Navigation.InsertPageBefore(new ProfilePage(), App.NavigationPage.Navigation.NavigationStack.First());
                App.NavigationPage.Navigation.PopToRootAsync();
            }

            viewModel.Campagne = (dnaManager.GetCampagneCourante() - 1).ToString();

            var adherentsManager = DependencyService.Get<Services.IAdherentManager>();
            var dsAdherent = await Task.Run(() => adherentsManager.GetSalaries());

            var ouvrier = new List<CongePersonnelViewModel>();
            var etam = new List<CongePersonnelViewModel>();
            var cadre = new List<CongePersonnelViewModel>();

            var convTypeConvention = new List<Tuple<String, List<CongePersonnelViewModel>>>()
            {
                new Tuple<String, List<CongePersonnelViewModel>>("O", ouvrier),
                new Tuple<String, List<CongePersonnelViewModel>>("E", etam),
                new Tuple<String, List<CongePersonnelViewModel>>("C", cadre)
            };

            // Keeps only rows whose TypeLigne is 0 or 3, sorted by last name and then first name.
            // That order carries through to each convention list.
            DataRow[] dtChantierSalarie = dsAdherent.Tables["Salaries"].Select("TypeLigne IN (0, 3) ", "X530_Nom, X530_Prenom");
            var ids = dtChantierSalarie.Select(row => Convert.ToInt32(row["X503_Id"])).ToList();

            var congesRestants = DependencyService.Get<Services.ISalarieManager>().GetCongesRestants(ids.ToArray(), campagne);
            // A primary key is needed for Rows.Find further down. The lookup by "x503_id" also
            // matches a column named "X503_Id" because DataColumnCollection falls back to a
            // case-insensitive match.
            congesRestants.Tables[0].PrimaryKey = new DataColumn[] { congesRestants.Tables[0].Columns["x503_id"] };
            var congesRestantsTable = congesRestants.Tables[0];

            var congesRestantsAnterieurs = DependencyService.Get<Services.ISalarieManager>().GetCongesRestantsAnterieurs(ids.ToArray(), campagne);
            var congesRestantsAnterieursTable = congesRestantsAnterieurs.Tables[0];

            var departsExtranet = DependencyService.Get<Services.ISalarieManager>().GetDepartsExtranet(ids.ToArray(), campagne);
            // Keyed the same way so pending extranet days can be found by employee id.
            departsExtranet.Tables[0].PrimaryKey = new DataColumn[] { departsExtranet.Tables[0].Columns["x503_id"] };
            var departsExtranetTable = departsExtranet.Tables[0];

            // One command instance is shared by every row; the row's CongePersonnelViewModel
            // arrives as the command parameter.
            var personnelClickedCommand = new Command(buttonIbans_Clicked);

            foreach (var salarie in dtChantierSalarie)
            {
                var dRow = congesRestantsTable.Rows.Find(salarie["X503_Id"]);

                // Employees with no remaining-rights row, or with zero or negative payable rights,
                // are left out of every list.
                if (dRow != null && Convert.ToDecimal(dRow["DroitsPayablesRestant"]) > 0)
                {
                    var personnel = new CongePersonnelViewModel()
                    {
                        Id = (int)salarie["X503_Id"],
                        NumSS = salarie["NoSecu"].ToString(),
                        Nom = salarie["X530_Nom"].ToString(),
                        Prenom = salarie["X530_Prenom"].ToString(),
                        Metier = salarie["DernCodeMetier"].ToString().Replace("(métier ne figurant pas dans la table)", ""),
                        DepuisLe = Convert.ToDateTime(salarie["X508_DepuisLe"]).ToShortDateString(),
                        NbIbans = Convert.ToInt32(salarie["nbIban"]),
                        PersonnelClickedCommand = personnelClickedCommand
                    };

                    if(dRow != null)
                    {
                        var droitsPayables = Convert.ToDecimal(dRow["DroitsPayablesRestant"]);
                        personnel.DroitsPayablesRestants = droitsPayables < 0 ? 0 : droitsPayables;
                        personnel.AdresseActive = Convert.ToBoolean(dRow["AdresseActive"]);
                    }

                    int nbJours = 0;
                    var dRowDepartExtranet = departsExtranetTable.Rows.Find(personnel.Id);

                    if(dRowDepartExtranet != null)
                    {
                        nbJours = Convert.ToInt32(dRowDepartExtranet["nbJours"]);
                    }

                    // An employee can be selected only if they have rights, an active address and
                    // no extranet days awaiting validation. For example, 5 days of rights, an
                    // active address and 2 pending days gives a row that cannot be checked, with
                    // the remark "Dont 2 saisis…".
                    personnel.Checkable = personnel.DroitsPayablesRestants > 0 && personnel.AdresseActive && nbJours == 0;

                    if (nbJours > 0)
                    {
                        personnel.Remarques = "Dont " + nbJours.ToString() + " saisis depuis l'extranet en attente de validation.";
                    }

                    // Codes "O", "E" and "C" go to the ouvrier, ETAM and cadre lists. Any other
                    // code puts the employee in no list.
                    foreach (var convention in convTypeConvention)
                    {
                        if (salarie["CodeConvention"].ToString() == convention.Item1)
                        {
                            convention.Item2.Add(personnel);
                        }
                    }
                }
            }

            // Each section is shown only when its list has at least one employee.
            if (cadre.Count > 0)
            {
                viewModel.CadreVisible = true;
            }

            if (etam.Count > 0)
            {
                viewModel.EtamVisible = true;
            }

            if (ouvrier.Count > 0)
            {
                viewModel.OuvrierVisible = true;
            }

            viewModel.PersonnelCadre = cadre;
            viewModel.PersonnelETAM = etam;
            viewModel.PersonnelOuvrier = ouvrier;

            return viewModel;
        }

        /// <summary>
        /// Runs in two passes. The first pass checks rights for every checked employee and stops
        /// the whole batch at the first shortfall. The second pass asks the service for a breakdown
        /// of each accepted employee and fills the two validation collections.
        /// </summary>
        public void SaisieConges()
        {
            try
            {
                var manager = DependencyService.Get<Services.IAdherentManager>();
                DataSet dsSalaries = manager.GetSalaries();

                var ids = new List<int>();
                ids.AddRange(ViewModel.PersonnelCadre.Where(p => p.IsChecked == true).Select(p => p.Id));
                ids.AddRange(ViewModel.PersonnelETAM.Where(p => p.IsChecked == true).Select(p => p.Id));
                ids.AddRange(ViewModel.PersonnelOuvrier.Where(p => p.IsChecked == true).Select(p => p.Id));

                var dataRows = new List<DataRow>();
                // Both collections are cleared so a repeated validation does not add to the
                // results of an earlier run.
                ViewModel.SalariesValidation.Clear();
                ViewModel.ErreursValidation.Clear();

                // Goes over every row of the employee table, not only the TypeLigne 0 or 3 rows,
                // and keeps the ones whose id was checked.
                foreach (DataRow dataSalarie in dsSalaries.Tables["Salaries"].Select())
                {
                    var ID = (int)dataSalarie["X503_Id"];

                    if (ids.Contains(ID))
                    {
                        var dsCongesRestants = DependencyService.Get<Services.ISalarieManager>().GetCongesRestants(new int[] { ID }, ViewModel.Campagne);
                        // Rights are fetched again for this one employee rather than reused from
                        // the loading step.
                        var jours = Convert.ToDecimal(dsCongesRestants.Tables[0].Select("X503_Id = " + ID)[0]["DroitsPayablesRestant"]);

                        // For example, 3 payable days with NombreJours at 5 shows the alert and
                        // returns before any breakdown is requested or any page is opened.
                        if (jours < ViewModel.NombreJours)
                        {
                            DisplayAlert("Error", "Le nombre de jours saisi est supérieur au nombre de jours payables auquel le salarié a droit.", "OK");
                            return;
                        }

                        dataRows.Add(dataSalarie);
                    }
                }

                foreach (DataRow dataSalarie in dataRows)
                {
                    int ID = (int)dataSalarie["X503_Id"];

                    var dsVentilation = manager.CongesIndividuels_RetourVentilation_Batiment(ID, ViewModel.Campagne, ViewModel.DateDepart, ViewModel.NombreJours, "T");

                    // When the service returns no DataSet, the employee gets no entry in
                    // SalariesValidation.
                    if(dsVentilation != null)
                    {
                        var erreurLines = dsVentilation.Tables["Erreur"].Rows;
                        var ventilationLines = dsVentilation.Tables["Ventilation"];

                        if (erreurLines.Count > 0)
                        {
                            foreach (DataRow dataErreur in erreurLines)
                            {
                                // Error labels go into one list shared by all employees, so it
                                // does not record which employee each label belongs to.
                                ViewModel.ErreursValidation.Add((string)dataErreur["Libelle"]);
                            }

                            ViewModel.SalariesValidation.Add(new CongePersonnelValidationViewModel
                            {
                                Id = ID,
                                NumeroSS = (string)dataSalarie["NoSecu"],
                                Nom = (string)dataSalarie["X530_Nom"],
                                Prenom = (string)dataSalarie["X530_Prenom"],
                                Valide = false,
                                AucuneDonnee = true,
                            });
                        }
                        else if (ventilationLines != null)
                        {
                            // Only the first breakdown row is read.
                            var dataVentilation = ventilationLines.Rows[0];

                            var salarieValidation = new CongePersonnelValidationViewModel
                            {
                                Id = ID,
                                NumeroSS = (string)dataSalarie["NoSecu"],
                                Nom = (string)dataSalarie["X530_Nom"],
                                Prenom = (string)dataSalarie["X530_Prenom"],
                                Principal = Convert.ToDecimal(dataVentilation["P"]),
                                CinquiemeSemaine = Convert.ToDecimal(dataVentilation["5s"]),
                                Anciennete = Convert.ToDecimal(dataVentilation["A"]),
                                Fractionnement = Convert.ToDecimal(dataVentilation["F"]),
                                MereFamille = Convert.ToDecimal(dataVentilation["Mdf"]),
                                AucuneDonnee = false,
                            };

                            // The day count is the sum of the five components. For example, P 3 +
                            // 5s 1 + A 0.5 + F 0 + Mdf 0 gives 4.5.
                            salarieValidation.NombreJours = salarieValidation.Principal + salarieValidation.CinquiemeSemaine +
                                salarieValidation.Anciennete + salarieValidation.Fractionnement + salarieValidation.MereFamille;

                            // -1 marks a missing date span, and that case counts as valid below.
                            int joursEntreDeux = -1;

                            if (dataVentilation["NbreJoursEntreDates"] != DBNull.Value)
                            {
                                joursEntreDeux = Convert.ToInt32(dataVentilation["NbreJoursEntreDates"]);
                            }

                            // With 4.5 days, a span of 6 days is valid and a span of 4 is not.
                            salarieValidation.Valide = (joursEntreDeux == -1 || joursEntreDeux > salarieValidation.NombreJours);

                            ViewModel.SalariesValidation.Add(salarieValidation);
                        }
                    }
                }

                // The page opens even when some workers are invalid. It shares this ViewModel.
                App.NavigationPage.Navigation.PushAsync(new SaisieCongesValidationPage(this.ViewModel));
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // SOAP faults other than session expiry show no alert here, unlike in InitData.
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        /// <summary>
        /// Runs the validation synchronously on the UI thread when the validate button is pressed.
        /// </summary>
        private void buttonValidate_Clicked(object sender, EventArgs e)
        {
            SaisieConges();
        }

        void buttonIbans_Clicked(object obj)
        {
            var congePersonnel = (CongePersonnelViewModel)obj;

            // Opens the IBAN page for the employee whose row was tapped, using that employee's id.
            App.NavigationPage.Navigation.PushAsync(new IbansPage(congePersonnel.Id));
        }
    }
}
