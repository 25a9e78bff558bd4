/*
 * Walks an adherent through a wage declaration for one period, step by step, with all state held
 * in one view model whose Step value picks the work to do. The view's command passes a step number
 * to ChangementEtapeSaisieDeclaration, which hands off to ChangementEtape. At step 2 that fetches
 * contribution codes and builds special-base lines; when there are none it runs CalculSaisie,
 * which sends the declaration DataSet and moves on to step 3 (errors) or step 4 (emissions and
 * contributions). Step 5 totals the contributions and chooses the payment message and panel. Each
 * step reads data left by the one before, and remote calls run through Task.Run, with a
 * "SessionExpired" SOAP fault handed to App.OnSessionExpired.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WelneNor.ViewModels.Adherents;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelneNor.Services;
using System.Collections;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SaisieDeclarationPage : ContentPage
    {
        /// <summary>
        /// SaisieDeclaration replaces this instance, so a reference taken before InitData finishes
        /// points at the discarded object, and BindingContext must be set again after each
        /// replacement.
        /// </summary>
        public SaisieDeclarationViewModel ViewModel = new SaisieDeclarationViewModel();

        /// <summary>
        /// Holds the period given to the constructor; InitData alone reads it and passes it to the
        /// new view model.
        /// </summary>
        private string _periode { get; set; }

        public SaisieDeclarationPage(string periode)
        {
            _periode = periode;
            // Sets IsPresented to false on the app's root page, closing its side pane as this page
            // opens.
            App.RootPage.IsPresented = false;
            // The binding context is set before InitializeComponent so the XAML bindings resolve
            // against a view model from the start.
            BindingContext = ViewModel;
            InitializeComponent();

            // The task is not awaited, so the constructor returns before the period label is
            // loaded; InitData catches its own exceptions and shows them as alerts.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            // When this call succeeds, the IsLoading flags on each side of it fall on two different
            // objects: the first is set on the instance built at construction, the second on the
            // one created inside SaisieDeclaration.
            try
            {
                await SaisieDeclaration(_periode);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A SOAP fault whose Actor is "SessionExpired" goes to App.OnSessionExpired
                // instead of an alert; any other fault, and any other exception below, shows the
                // same generic message.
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
            ViewModel.IsLoading = false;
            // A successful SaisieDeclaration swapped in a new view model, so the view is rebound
            // here; leaving this out keeps the view on the first, empty instance.
            BindingContext = ViewModel;
        }

        private async Task SaisieDeclaration(string periode)
        {
            ICommunManager CommunsManager = DependencyService.Get<ICommunManager>();
            // Every step command of the view is wired here to ChangementEtapeSaisieDeclaration.
            // Step starts at 1, which has no case in ChangementEtape, so the first screen needs
            // only the period label. Only GetLibellePeriode runs on a worker thread; the object is
            // built after that await returns.
            ViewModel = new SaisieDeclarationViewModel
            {
                Step = 1,
                PeriodeLibelle = await Task.Run(() => { return CommunsManager.GetLibellePeriode(periode); }),
                Periode = periode,
                ChangementEtape = new Command(ChangementEtapeSaisieDeclaration)
            };
        }

        /// <summary>
        /// async void, so callers cannot await it and this try/catch is the only handler for the
        /// step work. The handler reports SOAP faults in the same way as InitData. Steps with no
        /// case below only toggle IsLoading.
        /// </summary>
        private async void ChangementEtape()
        {
            ViewModel.IsLoading = true;

            try
            {
                switch (ViewModel.Step)
                {
                    case 2:
                        // A "néant" declaration fetches no codes, and the list stays as the
                        // command path left it, which is empty, so the calculation runs at once.
                        // When special bases are found, the calculation is not run here and the
                        // page stays on step 2 with lines to fill in.
                        if (!ViewModel.IsNeant)
                            await GetBasesSpeciales();
                        if (ViewModel.BasesSpeciales.Count == 0)
                            await CalculSaisie();
                        break;
                    case 3:
                        // Continuing is allowed only when no error is of type Axinod_Rejet; an
                        // empty error list gives true, since All on an empty sequence is true.
                        ViewModel.CanContinue = ViewModel.Erreurs.All(e => e.TypeErreur != AisxTypeErreur.Axinod_Rejet);
                        break;
                    case 4:
                        // Reads DsDeclarationSaisie, which CalculSaisie fills.
                        GetCotisations();
                        break;
                    case 5:
                        // Reads the Cotisations list built at step 4.
                        await GetEtape5();
                        break;
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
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
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

            // This also runs after CalculSaisie has made a nested ChangementEtape call for step 3
            // or 4. Those cases contain no await, so the nested call ends first, and this line
            // clears the flag last.
            ViewModel.IsLoading = false;
        }

        private void ChangementEtapeSaisieDeclaration(object obj)
        {
            // The parameter is expected as a boxed int or null. With null, Step stays as it is and
            // the current step is processed again.
            int? id = (int?)obj;
            if (id.HasValue)
            {
                ViewModel.Step = id.Value;
                // Any move other than to step 4 empties the special-base lines, so step 2 rebuilds
                // them from freshly fetched codes.
                if (id != 4)
                {
                    ViewModel.BasesSpeciales.Clear();
                    ViewModel.NbBasesSpeciales = ViewModel.BasesSpeciales.Count;
                }
            }

            ChangementEtape();
        }

        /// <summary>
        /// Fetches the adherent's codes for the period into DsCotisationsBs and picks, in three
        /// passes, the ones that need a special base. The hash keeps a code from being added twice
        /// by the first two passes. CalculSaisie repeats the same passes to read back the values
        /// entered.
        /// </summary>
        private async Task GetBasesSpeciales()
        {
            Hashtable hash = new Hashtable();
            var basesSpeciales = new List<BaseSpecialeViewModel>();
            IAdherentManager declarationsSalairesManager = DependencyService.Get<IAdherentManager>();
            ViewModel.DsCotisationsBs = await Task.Run(() => { return declarationsSalairesManager.GetCodesCotisations(Session.AdherentSession.Adherent.X503_Id, ViewModel.Periode); });
            int nbCodes2001Et2003 = 0;
            foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
            {
                if (row["A290_CodeCotisation"].ToString().Equals("2001") || row["A290_CodeCotisation"].ToString().Equals("2003"))
                    nbCodes2001Et2003++;
            }

            // Codes 2001 and 2003 are taken only as a pair. With rows 2001, 2003 and 2100 the
            // count is 2 and both lines are added. With 2001 alone the count is 1, and this pass
            // adds nothing, though a later pass may still add it.
            if (nbCodes2001Et2003 == 2)
                foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
                    if (row["A290_CodeCotisation"].ToString().Equals("2001") || row["A290_CodeCotisation"].ToString().Equals("2003"))
                    {
                        basesSpeciales.Add(AjouterLigneBaseSpeciale(row));
                        hash.Add(row["A290_CodeCotisation"].ToString(), row["A290_CodeCotisation"].ToString());
                    }

            // Apprentice-flagged codes count only when at least one apprentice has been entered.
            if (ViewModel.NombreApprentis > 0)
                foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
                    if (Convert.ToBoolean(row["A290_BaseSP_Apprenti"]) && hash[row["A290_CodeCotisation"].ToString()] == null)
                    {
                        basesSpeciales.Add(AjouterLigneBaseSpeciale(row));
                        // A code already listed as 2001/2003 is skipped above, so Hashtable.Add
                        // meets no duplicate key.
                        hash.Add(row["A290_CodeCotisation"].ToString(), row["A290_CodeCotisation"].ToString());
                    }

            // The last pass takes codes whose A030_BaseSP is "1", skipping rows with no value.
            // Codes added here are not written to the hash.
            foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
            {
                if(row["A030_BaseSP"] != System.DBNull.Value)
                {
                    if (row["A030_BaseSP"].ToString() == "1")
                    {
                        if (hash[row["A290_CodeCotisation"].ToString()] == null)
                        {
                            basesSpeciales.Add(AjouterLigneBaseSpeciale(row));
                        }
                    }
                }
            }

            // The list is replaced as a whole, and NbBasesSpeciales is kept equal to its count.
            ViewModel.BasesSpeciales = basesSpeciales;
            ViewModel.NbBasesSpeciales = ViewModel.BasesSpeciales.Count;
        }

        /// <summary>
        /// Builds one line labelled by LibelleBaseSpeciale. When DsDeclarations holds a BaseSP
        /// table, the base and headcount of a row with the same code are copied, and the last match
        /// wins if there are several. Otherwise both keep their defaults.
        /// </summary>
        private BaseSpecialeViewModel AjouterLigneBaseSpeciale(DataRow row)
        {
            var BSViewModel = new BaseSpecialeViewModel
            {
                Cotisation = LibelleBaseSpeciale(row)
            };

            if (ViewModel.DsDeclarations != null && ViewModel.DsDeclarations.Tables["BaseSP"] != null)
            {
                DataRow[] BaseSPTous = ViewModel.DsDeclarations.Tables["BaseSP"].Select();
                foreach (DataRow BaseSP in BaseSPTous)
                    if (BaseSP["CodeCotisation"].ToString() == row["A290_CodeCotisation"].ToString())
                    {
                        BSViewModel.Base = Convert.ToDecimal(BaseSP["Base"]);
                        BSViewModel.Effectif = Convert.ToInt32(BaseSP["Effectif"]);
                    }
            }

            return BSViewModel;
        }

        /// <summary>
        /// The label "code - intitulé" of a special-base row, by which CalculSaisie finds it again.
        /// </summary>
        private static string LibelleBaseSpeciale(DataRow row)
        {
            // For example, code 2001 with intitulé "ABC" gives "2001 - ABC". CalculSaisie compares
            // against this exact text, so both places depend on the same format.
            return string.Format("{0} - {1}", row["A290_CodeCotisation"], row["A290_Intitule"]);
        }

        /// <summary>
        /// Rebuilds the input tables of DsCotisations from the view model, sends them for
        /// calculation, and routes to step 3 or 4 depending on the errors returned.
        /// </summary>
        private async Task CalculSaisie()
        {
            // The alert does not halt anything: the calculation carries on, once it is closed,
            // even when a base or headcount is zero or negative.
            if (ViewModel.BasesSpeciales.Count > 0)
                if (ViewModel.BasesSpeciales.Any(b => b.Effectif <= 0 || b.Base <= 0))
                    await DisplayAlert("Erreur", "La saisie des bases spéciales est obligatoire", "OK");

            // Remove by name throws when there is no "Cotisations" table, so DsCotisations must
            // already hold one. Dropping and re-adding it leaves an empty table with the columns
            // below, all text except the emission date.
            ViewModel.DsCotisations.Tables.Remove("Cotisations");
            ViewModel.DsCotisations.Tables.Add("Cotisations");
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("LibelleEmission", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A230_DateEmission", typeof(DateTime));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A230_CodeEmission", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("LibelleCotisation", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A260_Salaire", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A260_Base", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A260_Abattement", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A260_Effectif", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A260_Taux", typeof(string));
            ViewModel.DsCotisations.Tables["Cotisations"].Columns.Add("A260_Montant", typeof(string));

            // The Erreurs table is created on the first run only and kept on later runs.
            if (!ViewModel.DsCotisations.Tables.Contains("Erreurs"))
            {
                ViewModel.DsCotisations.Tables.Add("Erreurs");
                ViewModel.DsCotisations.Tables["Erreurs"].Columns.Add("X810_Numero", typeof(string));
                ViewModel.DsCotisations.Tables["Erreurs"].Columns.Add("X810_Gravite", typeof(string));
                ViewModel.DsCotisations.Tables["Erreurs"].Columns.Add("X810_Libelle", typeof(string));
                ViewModel.DsCotisations.Tables["Erreurs"].Columns.Add("X810_Classe", typeof(string));
                ViewModel.DsCotisations.Tables["Erreurs"].Columns.Add("X810_Courrier", typeof(string));
            }

            // The Declaration row of an earlier calculation is removed, so only the figures
            // entered since are sent.
            ViewModel.DsCotisations.Tables["Declaration"].Rows.Clear();
            // The Declaration table must already exist with these columns. Salaires plafonnés,
            // heures intérim and débauchés are always sent as 0.
            DataRow declarationRow = ViewModel.DsCotisations.Tables["Declaration"].NewRow();
            declarationRow["DateReception"] = DateTime.Now;
            declarationRow["DateSaisie"] = DateTime.Now;
            declarationRow["DeclarationNeant"] = ViewModel.IsNeant;
            declarationRow["NbSalaries"] = ViewModel.NombreSalaries;
            declarationRow["NbOuvriers"] = ViewModel.NombreOuvriers;
            declarationRow["NbETAM"] = ViewModel.NombreEtam;
            declarationRow["NbCadres"] = ViewModel.NombreCadres;
            declarationRow["NbApprentis"] = ViewModel.NombreApprentis;
            declarationRow["SalairesBruts"] = ViewModel.Bruts;
            declarationRow["SalairesPlafonnes"] = 0;
            declarationRow["NbHeuresInterim"] = 0;
            declarationRow["NbDebauches"] = 0;
            declarationRow["EffectifInterim"] = ViewModel.NombreTts;
            declarationRow["EffectifFNAL"] = ViewModel.EffectifFNAL;
            ViewModel.DsCotisations.Tables["Declaration"].Rows.Add(declarationRow);

            // Plays the same part as the hash in GetBasesSpeciales, so a code gets at most one
            // BaseSP row from the first two passes.
            Hashtable hash = new Hashtable();
            var BaseSurSalaireTable = new DataTable("BaseSP");
            BaseSurSalaireTable.Columns.Add("CodeCotisation", typeof(string));
            BaseSurSalaireTable.Columns.Add("LibelleCotisation", typeof(string));
            BaseSurSalaireTable.Columns.Add("Base", typeof(decimal));
            BaseSurSalaireTable.Columns.Add("Effectif", typeof(int));

            // With no DsCotisationsBs, BaseSP goes out empty. A code with no matching line in
            // BasesSpeciales is left out instead of being sent as zero.
            if (ViewModel.DsCotisationsBs != null)
            {
                int nbCodes2001Et2003 = 0;
                foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
                {
                    if (row["A290_CodeCotisation"].ToString().Equals("2001") || row["A290_CodeCotisation"].ToString().Equals("2003"))
                        nbCodes2001Et2003++;
                }

                if (nbCodes2001Et2003 == 2)
                    foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
                        if (row["A290_CodeCotisation"].ToString() == "2001" || row["A290_CodeCotisation"].ToString() == "2003")
                        {
                            // The row is found by its label "code - intitulé".
                            var basespeciale = ViewModel.BasesSpeciales.FirstOrDefault(bs => bs.Cotisation.Equals(LibelleBaseSpeciale(row)));

                            if (basespeciale != null)
                            {
                                var BaseRow = BaseSurSalaireTable.NewRow();
                                BaseRow["CodeCotisation"] = row["A290_CodeCotisation"];
                                BaseRow["LibelleCotisation"] = row["A290_Intitule"];
                                BaseRow["Base"] = basespeciale.Base;
                                BaseRow["Effectif"] = basespeciale.Effectif;
                                BaseSurSalaireTable.Rows.Add(BaseRow);
                                hash.Add(row["A290_CodeCotisation"].ToString(), row["A290_CodeCotisation"].ToString());
                            }
                        }

                if (ViewModel.NombreApprentis > 0)
                    foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
                        if (Convert.ToBoolean(row["A290_BaseSP_Apprenti"]) && hash[row["A290_CodeCotisation"].ToString()] == null)
                        {
                            var basespeciale = ViewModel.BasesSpeciales.FirstOrDefault(bs => bs.Cotisation.Equals(LibelleBaseSpeciale(row)));

                            if (basespeciale != null)
                            {
                                var BaseRow = BaseSurSalaireTable.NewRow();
                                BaseRow["CodeCotisation"] = row["A290_CodeCotisation"];
                                BaseRow["LibelleCotisation"] = row["A290_Intitule"];
                                BaseRow["Base"] = basespeciale.Base;
                                BaseRow["Effectif"] = basespeciale.Effectif;
                                BaseSurSalaireTable.Rows.Add(BaseRow);
                                hash.Add(row["A290_CodeCotisation"].ToString(), row["A290_CodeCotisation"].ToString());
                            }
                        }

                foreach (DataRow row in ViewModel.DsCotisationsBs.Tables["Cotisations"].Rows)
                {
                    if(row["A030_BaseSP"] != System.DBNull.Value && row["A030_BaseSP"].ToString() == "1" && hash[row["A290_CodeCotisation"].ToString()] == null)
                    {
                        // This pass matches by prefix, so the first line whose label begins with
                        // the code is used. Its LibelleCotisation receives the code itself.
                        var basespeciale = ViewModel.BasesSpeciales.FirstOrDefault(bs => bs.Cotisation.StartsWith(row["A290_CodeCotisation"].ToString()));

                        if (basespeciale != null)
                        {
                            var BaseRow = BaseSurSalaireTable.NewRow();
                            BaseRow["CodeCotisation"] = row["A290_CodeCotisation"];
                            BaseRow["LibelleCotisation"] = row["A290_CodeCotisation"];
                            BaseRow["Base"] = basespeciale.Base;
                            BaseRow["Effectif"] = basespeciale.Effectif;
                            BaseSurSalaireTable.Rows.Add(BaseRow);
                        }
                    }
                }
            }

            // The table built above replaces the one of an earlier run, so the bases typed since
            // are the ones sent.
            if (ViewModel.DsCotisations.Tables.Contains("BaseSP"))
                ViewModel.DsCotisations.Tables.Remove("BaseSP");
            ViewModel.DsCotisations.Tables.Add(BaseSurSalaireTable);

            IAdherentManager declarationsSalairesManager = DependencyService.Get<IAdherentManager>();
            // Only the call runs on a worker thread; the steps below are set on the UI thread.
            ViewModel.DsDeclarationSaisie = await Task.Run(() => declarationsSalairesManager.CalculeDeclarationAdherent(Session.AdherentSession.Adherent.X503_Id, ViewModel.Periode, ViewModel.DsCotisations));

            // The result must contain an Erreurs table. Any row sends the user to step 3; none
            // sends them to step 4.
            if (ViewModel.DsDeclarationSaisie.Tables["Erreurs"].Rows.Count > 0)
            {
                var erreurs = new List<SaisieErreurViewModel>();
                foreach (DataRow err in ViewModel.DsDeclarationSaisie.Tables["Erreurs"].Rows)
                {
                    // Enum.Parse accepts a member name or number in X810_Gravite and throws for
                    // anything else. That exception reaches ChangementEtape's catch and shows the
                    // generic alert.
                    var erreur = new SaisieErreurViewModel
                    {
                        Libelle = err["X810_Libelle"].ToString(),
                        TypeErreur = (AisxTypeErreur)Enum.Parse(typeof(AisxTypeErreur), err["X810_Gravite"].ToString())
                    };

                    erreurs.Add(erreur);
                }

                ViewModel.Erreurs = erreurs;
                ViewModel.Step = 3;
                // The nested call handles step 3 synchronously before this method returns.
                ChangementEtape();
            }
            else
            {
                ViewModel.Erreurs = new List<SaisieErreurViewModel>();
                ViewModel.Step = 4;
                ChangementEtape();
            }
        }

        /// <summary>
        /// Turns the calculation result into the emission list and the detail lines of step 4. Both
        /// lists are replaced together at the end.
        /// </summary>
        private void GetCotisations()
        {
            var emissions = new List<EmissionViewModel>();
            var cotisations = new List<CotisationViewModel>();

            foreach (DataRow row in ViewModel.DsDeclarationSaisie.Tables["LesCotisations"].Select())
            {
                var emission = new EmissionViewModel();
                // On a néant declaration each emission is dated now and titled as such, whatever
                // the row holds.
                if (ViewModel.IsNeant)
                {
                    emission.DateEmission = DateTime.Now;
                }
                else 
                {
                    if (row["A230_DateEmission"] != System.DBNull.Value)
                        emission.DateEmission = Convert.ToDateTime(row["A230_DateEmission"]);
                    else
                        emission.DateEmission = null;
                }


                emission.TypeEmission = ViewModel.IsNeant ? "Déclaration à néant" : row["LibelleEmission"].ToString();
                // Montant is converted for every emission, so each row needs a value that converts
                // to decimal.
                emission.Montant = Convert.ToDecimal(row["Montant"]);
                emissions.Add(emission);
                // Only emissions coded 1900 get detail lines, taken from rows whose A260_IdA230
                // equals the emission's A230_Id. For example, id 42 gives the filter "A260_IdA230
                // = 42". Other codes appear only in the emission list.
                if (row["A230_CodeEmission"].ToString().Equals("1900"))
                {
                    foreach (DataRow lescot in ViewModel.DsDeclarationSaisie.Tables["Emissions"].Select("A260_IdA230 = " + row["A230_Id"]?.ToString()))
                    {
                        var cotisation = new CotisationViewModel
                        {
                            Type = lescot["LibelleCotisation"].ToString(),
                            Salaires = Convert.ToDecimal(lescot["A260_Salaires"]),
                            Effectif = Convert.ToInt32(lescot["A260_Effectif"]),
                            Base = Convert.ToDecimal(lescot["A260_Base"]),
                            Taux = Convert.ToDecimal(lescot["A260_Taux"]),
                            Montant = Convert.ToDecimal(lescot["A260_Montant"])
                        };

                        // A missing or blank abattement counts as 0; any other value must convert
                        // to decimal.
                        if (lescot["A260_Abattement"] == DBNull.Value || string.IsNullOrWhiteSpace(lescot["A260_Abattement"].ToString().Trim()))
                        {
                            cotisation.Abattement = 0;
                        }
                        else
                        {
                            cotisation.Abattement = Convert.ToDecimal(lescot["A260_Abattement"]);
                        }

                        cotisations.Add(cotisation);
                    }
                }
            }

            ViewModel.Emissions = emissions;
            ViewModel.Cotisations = cotisations;
        }

        /// <summary>
        /// Computes the amount to pay and decides which payment message and panel step 5 shows.
        /// </summary>
        private async Task GetEtape5()
        {
            ViewModel.IsLoading = true;

            // Only detail lines are summed, so only 1900 emissions count. Two lines of 100 and 50
            // plus another emission of 30 give 150, and an empty list gives 0.
            ViewModel.MontantATeleregler = ViewModel.Cotisations.Sum(e => e.Montant);

            IAdherentManager AdherentsManager = DependencyService.Get<IAdherentManager>();
            string ModeReglement = await Task.Run(() => { return AdherentsManager.GetModeReglement(Session.AdherentSession.Adherent.X503_Id); });
            // Mode "0" gives the cheque message, and "1" gives direct debit with the bank name
            // when known. Any other value leaves MessageReglement as it was.
            if (ModeReglement == "0")                
                ViewModel.MessageReglement = "Merci de nous adresser votre règlement par chèque bancaire ou postal à l'ordre de votre Caisse (en mentionnant au dos votre numéro d'adhérent).";
            else if (ModeReglement == "1")
            {
                string banque = await Task.Run(() => { return AdherentsManager.GetBanque(Session.AdherentSession.Adherent.X503_Id); });
                ViewModel.MessageReglement = "Prélèvement sur votre compte bancaire";
                if (banque != null)
                    ViewModel.MessageReglement += " " + banque + ". ";
                else
                    ViewModel.MessageReglement += ". ";
                ViewModel.MessageReglement += "Votre déclaration de Salaires doit être saisie au plus tard 10 jours avant la date de Prélèvement.";
            }

            bool AfficherReglement = false;
            DataSet dsMandat;
            // With SEPA enabled, mandates are checked first, and payment is offered only for
            // ModeRegl "060" with at least one mandate row. Without SEPA, it needs "040" and at
            // least one RIB row.
            if (Session.AdherentSession.Caisse.ActiverPrelevementSEPA)
            {
                await Task.Run(() => AdherentsManager.ControleMandatsAdherent36Mois(Session.AdherentSession.Adherent.X503_Id));
                dsMandat = await Task.Run(() => AdherentsManager.GetAdherentMandatSEPA(Session.AdherentSession.Adherent.X503_Id, true));
                if (Session.AdherentSession.Adherent.ModeRegl.Equals("060") && dsMandat.Tables["Mandats"].Rows.Count > 0)
                    AfficherReglement = true;
            }
            else
            {
                dsMandat = await Task.Run(() => AdherentsManager.GetAdherentRib(Session.AdherentSession.Adherent.X503_Id, true));
                
                if (Session.AdherentSession.Adherent.ModeRegl.Equals("040") && dsMandat.Tables["RIB"].Rows.Count > 0)
                    AfficherReglement = true;
            }

            // At most one flag ends true. SEPA with payment sets AfficherSepa, and payment without
            // SEPA sets AfficherTelereglement. SEPA without payment sets AfficherConventionSepa,
            // and otherwise all three stay false.
            ViewModel.AfficherConventionSepa = false;
            if (AfficherReglement)
                if (!Session.AdherentSession.Caisse.ActiverPrelevementSEPA)
                {
                    ViewModel.AfficherTelereglement = true;
                    ViewModel.AfficherSepa = false;
                }
                else
                {
                    ViewModel.AfficherTelereglement = false;
                    ViewModel.AfficherSepa = true;
                }
            else
            {
                ViewModel.AfficherTelereglement = false;
                ViewModel.AfficherSepa = false;
                if (Session.AdherentSession.Caisse.ActiverPrelevementSEPA)
                {
                    ViewModel.AfficherConventionSepa = true;
                }
            }

            // ChangementEtape clears the same flag again once this returns.
            ViewModel.IsLoading = false;
        }
        /// <summary>
        /// Rejects a negative gross or headcount, while zero passes. The alerts are not awaited, so
        /// the method returns at once with Step unchanged. Otherwise it goes to step 2 without
        /// first clearing the base lines, unlike the command path.
        /// </summary>
        private void VerificationSaisie()
        {
            if (ViewModel.Bruts < 0)
            {
                DisplayAlert("Erreur", "Votre salaire brut ne peut être inférieur à 0.", "OK");
            }
            else if(ViewModel.NombreSalaries < 0)
            {
                DisplayAlert("Erreur", "Le nombre de salariés est inférieur à 0.", "OK");
            }
            else
            {
                ViewModel.Step = 2;
                ChangementEtape();
            }
        }
    }
}
