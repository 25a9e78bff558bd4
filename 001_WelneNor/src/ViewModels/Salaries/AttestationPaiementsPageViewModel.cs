/*
 * Loads and shapes one salarié's payment attestations for a single search. GetListTypeRecherche
 * supplies the search types, whose Key decides which criterion is sent: DateDu and DateAu, Annee
 * or Campagne. Annees and Campagnes can be filled from the two list loaders.
 * GetAttestationsDePaiements then asks ISalarieManager for a DataSet and rewrites its header row.
 * It turns tables Requete1, TableFilleCree and Requete3 into attestation rows, charge rows and
 * Departs, plus two total rows. The three result lists are created once in the constructor and
 * reused, and each search clears them before refilling.
 */
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Salaries
{
    public class AttestationPaiementsPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts as an empty list; GetListTypeRecherche builds the three entries but returns them
        /// without assigning this property.
        /// </summary>
        private List<TypeRechercheViewModel> _typesRecherche;
        public List<TypeRechercheViewModel> TypesRecherche
        {
            get => _typesRecherche;
            set
            {
                SetValue(ref _typesRecherche, value);
            }
        }

        /// <summary>
        /// Chosen search type. Its Key of 1, 2 or 3 picks the branch in GetAttestationsDePaiements,
        /// so it must be set before a search runs.
        /// </summary>
        private TypeRechercheViewModel _selectedTypeRecherche;
        public TypeRechercheViewModel SelectedTypeRecherche
        {
            get => _selectedTypeRecherche;
            set
            {
                SetValue(ref _selectedTypeRecherche, value);
            }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns it, for example from
        /// GetListeDesCampagnes.
        /// </summary>
        private List<string> _campagnes;
        public List<string> Campagnes
        {
            get => _campagnes;
            set
            {
                SetValue(ref _campagnes, value);
            }
        }

        /// <summary>
        /// Sent to the service and written into the header only when the search key is 3.
        /// </summary>
        private string _campagne;
        public string Campagne
        {
            get => _campagne;
            set
            {
                SetValue(ref _campagne, value);
            }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns it, for example from
        /// GetListeDesAnneesAsync.
        /// </summary>
        private List<string> _annees;
        public List<string> Annees
        {
            get => _annees;
            set
            {
                SetValue(ref _annees, value);
            }
        }

        /// <summary>
        /// Sent to the service and written into the header only when the search key is 2.
        /// </summary>
        private string _annee;
        public string Annee
        {
            get => _annee;
            set
            {
                SetValue(ref _annee, value);
            }
        }

        /// <summary>
        /// Start of the period for key 1. It stays at DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime _dateDu;
        public DateTime DateDu
        {
            get => _dateDu;
            set
            {
                SetValue(ref _dateDu, value);
            }
        }

        /// <summary>
        /// End of the period for key 1. A search moves it back to DateTime.Now when it lies in the
        /// future, and that change goes through this setter.
        /// </summary>
        private DateTime _dateAu;
        public DateTime DateAu
        {
            get => _dateAu;
            set
            {
                SetValue(ref _dateAu, value);
            }
        }

        /// <summary>
        /// Detail rows built from Requete1. The same List instance lives as long as the view model;
        /// a search only clears and refills it.
        /// </summary>
        private List<AttestationPaiementRowViewModel> _attestationsPaiements;
        public List<AttestationPaiementRowViewModel> AttestationsPaiements
        {
            get => _attestationsPaiements;
            set
            {
                SetValue(ref _attestationsPaiements, value);
            }
        }

        /// <summary>
        /// Read from the Requete1 row whose NumDossier is -1, so its figures come from the data
        /// rather than from summing the detail rows. It keeps its earlier value when a search finds
        /// no TableFilleCree rows.
        /// </summary>
        private AttestationPaiementRowViewModel _totalAttestationsPaiements;
        public AttestationPaiementRowViewModel TotalAttestationsPaiements
        {
            get => _totalAttestationsPaiements;
            set
            {
                SetValue(ref _totalAttestationsPaiements, value);
            }
        }

        /// <summary>
        /// One entry per TableFilleCree row that has a C420_Id; the list instance is reused across
        /// searches.
        /// </summary>
        private List<ChargeSalarialeViewModel> _chargesSalariales;
        public List<ChargeSalarialeViewModel> ChargesSalariales
        {
            get => _chargesSalariales;
            set
            {
                SetValue(ref _chargesSalariales, value);
            }
        }

        /// <summary>
        /// Summed in code over the charge rows, unlike TotalAttestationsPaiements, which is read
        /// from a totals row.
        /// </summary>
        private ChargeSalarialeViewModel _totalChargesSalariales;
        public ChargeSalarialeViewModel TotalChargesSalariales
        {
            get => _totalChargesSalariales;
            set
            {
                SetValue(ref _totalChargesSalariales, value);
            }
        }

        /// <summary>
        /// One entry per Requete3 row; the list instance is reused across searches.
        /// </summary>
        private List<DepartViewModel> _departs;
        public List<DepartViewModel> Departs
        {
            get => _departs;
            set
            {
                SetValue(ref _departs, value);
            }
        }

        /// <summary>
        /// Taken from the TitreNomPrenomSal column of the header table; when that table has several
        /// rows, the last one wins.
        /// </summary>
        private string _libelleEntete;
        public string LibelleEntete
        {
            get => _libelleEntete;
            set
            {
                SetValue(ref _libelleEntete, value);
            }
        }

        /// <summary>
        /// Raw result of the last search, with its EnTete row already rewritten. A search whose key
        /// matches no case leaves the previous DataSet in place.
        /// </summary>
        private DataSet _dataSet;
        public DataSet DataSet
        {
            get => _dataSet;
            set
            {
                SetValue(ref _dataSet, value);
            }
        }

        /// <summary>
        /// The lists start empty rather than null so bindings have something to show before a
        /// search. Each search empties them before filling them again.
        /// </summary>
        public AttestationPaiementsPageViewModel() : base()
        {
            AttestationsPaiements = new List<AttestationPaiementRowViewModel>();
            ChargesSalariales = new List<ChargeSalarialeViewModel>();
            Departs = new List<DepartViewModel>();
            TypesRecherche = new List<TypeRechercheViewModel>();
        }

        /// <summary>
        /// Builds a new list on each call. Keys 1, 2 and 3 must stay in step with the switch cases
        /// in GetAttestationsDePaiements, and the labels are the text offered for each type.
        /// </summary>
        public List<TypeRechercheViewModel> GetListTypeRecherche()
        {
            List<TypeRechercheViewModel> listTypeRecherche = new List<TypeRechercheViewModel>();

            TypeRechercheViewModel typeRechercheViewModel = new TypeRechercheViewModel(1, "Date du/au");
            TypeRechercheViewModel typeRechercheViewModelAnnee = new TypeRechercheViewModel(2, "Année civile");
            TypeRechercheViewModel typeRechercheViewModelCampagne = new TypeRechercheViewModel(3, "Campagne");

            listTypeRecherche.Add(typeRechercheViewModel);
            listTypeRecherche.Add(typeRechercheViewModelAnnee);
            listTypeRecherche.Add(typeRechercheViewModelCampagne);

            return listTypeRecherche;
        }
        /// <summary>
        /// Runs the synchronous manager call on the thread pool so the awaiting caller is not
        /// blocked. It then keeps each Campagne of table ListeDossier that is greater than the
        /// current year minus 3. With current year N, the values N-2, N-1, N and later pass and N-3
        /// is dropped. Row order is kept and duplicates are not removed. A value that does not
        /// convert to an int makes Convert throw, and the exception reaches the caller.
        /// </summary>
        public async Task<List<string>> GetListeDesCampagnes()
        {
            List<string> listeCampagnes = new List<string>();

            int anneePalier = (DateTime.Now.Year - 3);
            var salariesManager = DependencyService.Get<ISalarieManager>();

            var dataSet = await Task.Run(() => salariesManager.GetListeDesCampagnes());

            // Select() with no filter returns every row. If no table has this name, the indexer
            // returns null and the loop throws.
            foreach (DataRow r in dataSet.Tables["ListeDossier"].Select())
            {
                if (anneePalier < Convert.ToInt32(r["Campagne"]))
                {
                    listeCampagnes.Add(r["Campagne"].ToString());
                }
            }
            return listeCampagnes;
        }

        /// <summary>
        /// Applies the same threshold as GetListeDesCampagnes to column Annee of table Years, which
        /// comes from GetLastYearCivile. The years are returned as strings, the type of the Annee
        /// property.
        /// </summary>
        public async Task<List<string>> GetListeDesAnneesAsync()
        {
            List<string> listeAnnee = new List<string>();

            int anneePalier = (DateTime.Now.Year - 3);

            var salariesManager = DependencyService.Get<ISalarieManager>();

            var dataSet = await Task.Run(() => salariesManager.GetLastYearCivile());

            foreach (DataRow r in dataSet.Tables["Years"].Select())
            {
                if (anneePalier < Convert.ToInt32(r["Annee"]))
                {
                    listeAnnee.Add(r["Annee"].ToString());
                }
            }
            return listeAnnee;
        }

        /// <summary>
        /// Order matters: it clamps DateAu, fetches the DataSet and rewrites its header, clears the
        /// three result lists, and only then refills them. It returns nothing; results land in the
        /// bound properties. If TableFilleCree is missing or empty after the fetch, the lists stay
        /// empty while LibelleEntete and both totals keep their earlier values.
        /// </summary>
        public async Task GetAttestationsDePaiements()
        {
            try
            {
                // This runs for every search type, though only key 1 sends DateAu. The clamped
                // value is both sent to the service and printed in the header.
                if (DateAu > DateTime.Now)
                {
                    DateAu = DateTime.Now;
                }

                var salariesManager = DependencyService.Get<ISalarieManager>();

                // If SelectedTypeRecherche is null, this throws and the catch below passes it on to
                // the page. A key outside 1 to 3 leaves DataSet as it was.
                switch (SelectedTypeRecherche.Key)
                {
                    // Key 1 is a period search: only DateDu and DateAu are sent, and the year and
                    // campaign arguments are null. The last argument is X503_Id of the session's
                    // Salarie in every case.
                    case 1:
                        DataSet = await Task.Run(() =>
                        {
                            return salariesManager.GetAttestationDePaiements(DateDu, DateAu, null, null,Session.SalarieSession.Salarie.X503_Id);
                        });

                        // Needs an EnTete table with at least one row. Its first column is
                        // overwritten with the period text, with both dates in the current
                        // culture's short date pattern.
                        DataSet.Tables["EnTete"].Rows[0].BeginEdit();
                        DataSet.Tables["EnTete"].Rows[0][0] = "pour la période du " + DateDu.ToShortDateString() + " au " + DateAu.ToShortDateString();
                        // Sets AfficheDeparts to "0" only when Requete3 has no rows; otherwise the
                        // value from the service stays.
                        if (DataSet.Tables["Requete3"].Rows.Count == 0)
                        {
                            DataSet.Tables["EnTete"].Rows[0]["AfficheDeparts"] = "0";
                        }
                        DataSet.Tables["EnTete"].Rows[0].EndEdit();

                        // Commits the header edits, so the DataSet reports no pending changes
                        // afterwards.
                        DataSet.AcceptChanges();
                        break;
                    // Key 2 is a fiscal-year search: only Annee is sent, and the header gets the
                    // year after its fixed text.
                    case 2:                        
                        DataSet = await Task.Run(() =>
                        {
                            return salariesManager.GetAttestationDePaiements(null, null, Annee, null,Session.SalarieSession.Salarie.X503_Id);
                        }); ;
                        DataSet.Tables["EnTete"].Rows[0].BeginEdit();
                        DataSet.Tables["EnTete"].Rows[0][0] = "pour l'année fiscale " + Annee;
                        if (DataSet.Tables["Requete3"].Rows.Count == 0)
                        {
                            DataSet.Tables["EnTete"].Rows[0]["AfficheDeparts"] = "0";
                        }
                        DataSet.Tables["EnTete"].Rows[0].EndEdit();

                        DataSet.AcceptChanges();
                        break;
                    // Key 3 is a campaign search: only Campagne is sent, and the header gets the
                    // campaign after its fixed text.
                    case 3:
                        DataSet = await Task.Run(() =>
                        {
                            return salariesManager.GetAttestationDePaiements(null, null, null, Campagne, Session.SalarieSession.Salarie.X503_Id);
                        }); ;

                        DataSet.Tables["EnTete"].Rows[0].BeginEdit();
                        DataSet.Tables["EnTete"].Rows[0][0] = "pour la campagne " + Campagne;
                        if (DataSet.Tables["Requete3"].Rows.Count == 0)
                        {
                            DataSet.Tables["EnTete"].Rows[0]["AfficheDeparts"] = "0";
                        }
                        DataSet.Tables["EnTete"].Rows[0].EndEdit();

                        DataSet.AcceptChanges();
                        break;
                }

                // Clearing comes after the fetch, so a fetch that throws leaves the previous rows
                // in place. List<T> raises no collection-change events, so Clear and the Add calls
                // below do not notify bindings by themselves.
                AttestationsPaiements.Clear();
                ChargesSalariales.Clear();
                Departs.Clear();

                // TableFilleCree gates the whole fill step: when it is absent or has no rows,
                // nothing below runs. On a first call whose key matches no case, DataSet is still
                // null and this line throws.
                if (DataSet.Tables["TableFilleCree"] != null && DataSet.Tables["TableFilleCree"].Select().Length > 0)
                {
                    // A DataSet table lookup by name falls back to a case-insensitive match when
                    // only one table fits, so "Entete" reaches the same table as "EnTete" above.
                    foreach (DataRow rowEntete in DataSet.Tables["Entete"].Select())
                    {
                        LibelleEntete = rowEntete["TitreNomPrenomSal"].ToString();
                    }

                    // Rows with NumDossier -1 are the totals row and are left out here; that row
                    // is read separately below.
                    foreach (DataRow rowSalarie in DataSet.Tables["Requete1"].Select("NumDossier <> -1"))
                    {
                        //row= attestations de paiements
                        DateTime dateJournal = Convert.ToDateTime(rowSalarie["DateJournal"]);
                        string campagne = rowSalarie["Campagne"].ToString();
                        // Keeps only the first four characters, so "123456" becomes "1234";
                        // shorter values stay whole.
                        if (campagne.Length >= 4)
                        {
                            campagne = campagne.Substring(0, 4);
                        }
                        // A null NumDossier stays 0. It is later formatted with "###,###": 0 gives
                        // an empty string, and 1234567 gives 1,234,567 with the current culture's
                        // group separator. The day columns jPr to jMdf are converted with no null
                        // check, so a DBNull there throws.
                        int numDossier = 0;

                        if (rowSalarie["NumDossier"] != System.DBNull.Value)
                        { numDossier = Convert.ToInt32(rowSalarie["NumDossier"]); }

                        // Each amount stays 0 when its column is DBNull, because Convert.ToDecimal
                        // throws on DBNull.
                        decimal iPr = 0;
                        decimal iFr = 0;
                        decimal iMdf = 0;
                        decimal iAn = 0;
                        decimal pv = 0;
                        decimal i5s = 0;
                        decimal iBrut = 0;
                        decimal chS = 0;
                        decimal pas = 0;
                        decimal netP = 0;
                        decimal netI = 0;

                        if (rowSalarie["iPr"] != System.DBNull.Value)
                        { iPr = Convert.ToDecimal(rowSalarie["iPr"]); }
                        if (rowSalarie["iFr"] != System.DBNull.Value)
                        { iFr = Convert.ToDecimal(rowSalarie["iFr"]); }
                        if (rowSalarie["iMdf"] != System.DBNull.Value)
                        { iMdf = Convert.ToDecimal(rowSalarie["iMdf"]); }
                        if (rowSalarie["IAn"] != System.DBNull.Value)
                        { iAn = Convert.ToDecimal(rowSalarie["IAn"]); }
                        if (rowSalarie["Pv"] != System.DBNull.Value)
                        { pv = Convert.ToDecimal(rowSalarie["Pv"]); }
                        if (rowSalarie["i5s"] != System.DBNull.Value)
                        { i5s = Convert.ToDecimal(rowSalarie["i5s"]); }
                        if (rowSalarie["iBrut"] != System.DBNull.Value)
                        { iBrut = Convert.ToDecimal(rowSalarie["iBrut"]); }
                        if (rowSalarie["chS"] != System.DBNull.Value)
                        { chS = Convert.ToDecimal(rowSalarie["chS"]); }
                        if (rowSalarie["pas"] != System.DBNull.Value)
                        { pas = Convert.ToDecimal(rowSalarie["pas"]); }
                        if (rowSalarie["netP"] != System.DBNull.Value)
                        { netP = Convert.ToDecimal(rowSalarie["netP"]); }
                        if (rowSalarie["netI"] != System.DBNull.Value)
                        { netI = Convert.ToDecimal(rowSalarie["netI"]); }

                        //Ajout de la ligne a la liste
                        AttestationsPaiements.Add(new AttestationPaiementRowViewModel
                        {
                            DateJournal = dateJournal,
                            Campagne = campagne,
                            NumDossier = numDossier.ToString("###,###"),
                            JPr = Convert.ToInt32(rowSalarie["jPr"]),
                            JFr = Convert.ToInt32(rowSalarie["jFr"]),
                            JAn = Convert.ToInt32(rowSalarie["jAn"]),
                            J5s = Convert.ToInt32(rowSalarie["j5s"]),
                            JMdf = Convert.ToInt32(rowSalarie["jMdf"]),
                            IPr = iPr,
                            IFr = iFr,
                            IAn = iAn,
                            Pv = pv,
                            I5s = i5s,
                            IMdf = iMdf,
                            IBrut = iBrut,
                            ChS = chS,
                            PAS = pas,
                            NetP = netP,
                            NetI = netI,
                        });

                    }
                    //Totaux
                    DataRow r = DataSet.Tables["Requete1"].Select("NumDossier = -1")[0];
                    // The totals row must exist, because indexing [0] on an empty Select result
                    // throws; any further rows with NumDossier -1 are ignored. Its amounts get the
                    // same null-to-0 handling as the detail rows.
                    decimal iPrAsTot = 0;
                    decimal iFrAsTot = 0;
                    decimal iMdfAsTot = 0;
                    decimal iAnAsTot = 0;
                    decimal pvAsTot = 0;
                    decimal i5sAsTot = 0;
                    decimal iBrutAsTot = 0;
                    decimal chSAsTot = 0;
                    decimal pasAsTot = 0;
                    decimal netPAsTot = 0;
                    decimal netIAsTot = 0;

                    if (r["iPr"] != System.DBNull.Value)
                    { iPrAsTot = Convert.ToDecimal(r["iPr"]); }
                    if (r["iFr"] != System.DBNull.Value)
                    { iFrAsTot = Convert.ToDecimal(r["iFr"]); }
                    if (r["iMdf"] != System.DBNull.Value)
                    { iMdfAsTot = Convert.ToDecimal(r["iMdf"]); }
                    if (r["IAn"] != System.DBNull.Value)
                    { iAnAsTot = Convert.ToDecimal(r["IAn"]); }
                    if (r["Pv"] != System.DBNull.Value)
                    { pvAsTot = Convert.ToDecimal(r["Pv"]); }
                    if (r["i5s"] != System.DBNull.Value)
                    { i5sAsTot = Convert.ToDecimal(r["i5s"]); }
                    if (r["iBrut"] != System.DBNull.Value)
                    { iBrutAsTot = Convert.ToDecimal(r["iBrut"]); }
                    if (r["chS"] != System.DBNull.Value)
                    { chSAsTot = Convert.ToDecimal(r["chS"]); }
                    if (r["pas"] != System.DBNull.Value)
                    { pasAsTot = Convert.ToDecimal(r["pas"]); }
                    if (r["netP"] != System.DBNull.Value)
                    { netPAsTot = Convert.ToDecimal(r["netP"]); }
                    if (r["netI"] != System.DBNull.Value)
                    { netIAsTot = Convert.ToDecimal(r["netI"]); }

                    // Day counts are converted without null checks here as well. DateJournal,
                    // Campagne and NumDossier keep their defaults on this totals instance.
                    TotalAttestationsPaiements = new AttestationPaiementRowViewModel
                    {
                        JPr = Convert.ToInt32(r["jPr"]),
                        JFr = Convert.ToInt32(r["jFr"]),
                        JAn = Convert.ToInt32(r["jAn"]),
                        J5s = Convert.ToInt32(r["j5s"]),
                        JMdf = Convert.ToInt32(r["jMdf"]),
                        IPr = iPrAsTot,
                        IFr = iFrAsTot,
                        IAn = iAnAsTot,
                        Pv = pvAsTot,
                        I5s = i5sAsTot,
                        IMdf = iMdfAsTot,
                        IBrut = iBrutAsTot,
                        ChS = chSAsTot,
                        PAS = pasAsTot,
                        NetP = netPAsTot,
                        NetI = netIAsTot,
                    };
                    //Totaux
                    int JAsTotal = 0;
                    // Running sums start at 0 on each search, so a search whose charge rows all
                    // lack C420_Id shows a total of zeros.
                    decimal MaladieAsTotal = 0;
                    decimal VieillesseAsTotal = 0;
                    decimal ChomageTAAsTotal = 0;
                    decimal ChomageTBAsTotal = 0;
                    decimal AGFFT1AsTotal = 0;
                    decimal AGFFT2TBAsTotal = 0;
                    decimal PrevT1TAAsTotal = 0;
                    decimal PrevT2TBAsTotal = 0;
                    decimal PrevTCAsTotal = 0;
                    decimal APECCETGMPAsTotal = 0;
                    decimal CRDSCSGAsTotal = 0;
                    decimal CSGAsTotal = 0;

                    // Rows with a null C420_Id are skipped and add nothing to the totals.
                    foreach (DataRow rowCo in DataSet.Tables["TableFilleCree"].Select())
                    {
                        //row= charges salariales
                        if (rowCo["C420_Id"] != System.DBNull.Value)
                        {
                            // Finds the Requete1 row with the same C420_Id by building a filter
                            // string. The first match is used, and no match throws
                            // IndexOutOfRangeException. Only jTot is read from it; every amount
                            // comes from the TableFilleCree row.
                            DataRow rowAs = DataSet.Tables["Requete1"].Select("C420_Id = " + rowCo["C420_Id"]?.ToString())[0];

                            // The value is turned into text and parsed back, so the date goes
                            // through the current culture's format.
                            DateTime dateJournal = Convert.ToDateTime(rowCo["DateJournal"].ToString());
                            int jours = 0;
                            decimal maladie = 0;
                            decimal vieillesse = 0;
                            decimal chomageTA = 0;
                            decimal chomageTB = 0;
                            decimal aGFFT1 = 0;
                            decimal aGFFT2TB = 0;
                            decimal prevT1TA = 0;
                            decimal prevT2TB = 0;
                            decimal prevTC = 0;
                            decimal aPECCETGMP = 0;
                            decimal cRDSCSG = 0;
                            decimal cSG = 0;


                            // Jours stays 0 when jTot is null.
                            if (rowAs["jTot"] != System.DBNull.Value)
                            {
                                jours = Convert.ToInt32(rowAs["jTot"]);
                            }
                            if (rowCo["Maladie"] != System.DBNull.Value)
                            {
                                maladie = Convert.ToDecimal(rowCo["Maladie"]);
                            }
                            if (rowCo["Vieillesse"] != System.DBNull.Value)
                            {
                                vieillesse = Convert.ToDecimal(rowCo["Vieillesse"]);
                            }
                            // Column names are looked up by their exact text, accented characters
                            // included.
                            if (rowCo["ChômageTA"] != System.DBNull.Value)
                            {
                                chomageTA = Convert.ToDecimal(rowCo["ChômageTA"]);
                            }
                            if (rowCo["ChômageTB"] != System.DBNull.Value)
                            {
                                chomageTB = Convert.ToDecimal(rowCo["ChômageTB"]);
                            }
                            if (rowCo["AGFFT1"] != System.DBNull.Value)
                            {
                                aGFFT1 = Convert.ToDecimal(rowCo["AGFFT1"]);
                            }
                            if (rowCo["AGFFT2TB"] != System.DBNull.Value)
                            {
                                aGFFT2TB = Convert.ToDecimal(rowCo["AGFFT2TB"]);
                            }
                            if (rowCo["PrevT1TA"] != System.DBNull.Value)
                            {
                                prevT1TA = Convert.ToDecimal(rowCo["PrevT1TA"]);
                            }
                            if (rowCo["PrevT2TB"] != System.DBNull.Value)
                            {
                                prevT2TB = Convert.ToDecimal(rowCo["PrevT2TB"]);
                            }
                            if (rowCo["PrevTC"] != System.DBNull.Value)
                            {
                                prevTC = Convert.ToDecimal(rowCo["PrevTC"]);
                            }
                            if (rowCo["APECCETGMP"] != System.DBNull.Value)
                            {
                                aPECCETGMP = Convert.ToDecimal(rowCo["APECCETGMP"]);
                            }
                            if (rowCo["CRDSCSG"] != System.DBNull.Value)
                            {
                                cRDSCSG = Convert.ToDecimal(rowCo["CRDSCSG"]);
                            }
                            if (rowCo["CSG"] != System.DBNull.Value)
                            {
                                cSG = Convert.ToDecimal(rowCo["CSG"]);
                            }

                            ChargesSalariales.Add(new ChargeSalarialeViewModel
                            {
                                DateJournal = dateJournal,
                                Jours = jours,
                                Maladie = maladie,
                                Vieillesse = vieillesse,
                                ChomageTA = chomageTA,
                                ChomageTB = chomageTB,
                                AGFFT1 = aGFFT1,
                                AGFFT2TB = aGFFT2TB,
                                PrevT1TA = prevT1TA,
                                PrevT2TB = prevT2TB,
                                PrevTC = prevTC,
                                APECCETGMP = aPECCETGMP,
                                CRDSCSG = cRDSCSG,
                                CSG = cSG,
                            });
                            //Totaux
                            JAsTotal += jours;
                            // Example: two charge rows with Maladie 10.50 and 4.25 and jTot 20 and
                            // 11 give a total Maladie of 14.75 and Jours of 31.
                            MaladieAsTotal += maladie;
                            VieillesseAsTotal += vieillesse;
                            ChomageTAAsTotal += chomageTA;
                            ChomageTBAsTotal += chomageTB;
                            AGFFT1AsTotal += aGFFT1;
                            AGFFT2TBAsTotal += aGFFT2TB;
                            PrevT1TAAsTotal += prevT1TA;
                            PrevT2TBAsTotal += prevT2TB;
                            PrevTCAsTotal += prevTC;
                            APECCETGMPAsTotal += aPECCETGMP;
                            CRDSCSGAsTotal += cRDSCSG;
                            CSGAsTotal += cSG;
                        }
                    }

                    // DateJournal stays at its default on this totals instance.
                    TotalChargesSalariales = new ChargeSalarialeViewModel
                    {
                        Jours = JAsTotal,
                        Maladie = MaladieAsTotal,
                        Vieillesse = VieillesseAsTotal,
                        ChomageTA = ChomageTAAsTotal,
                        ChomageTB = ChomageTBAsTotal,
                        AGFFT1 = AGFFT1AsTotal,
                        AGFFT2TB = AGFFT2TBAsTotal,
                        PrevT1TA = PrevT1TAAsTotal,
                        PrevT2TB = PrevT2TBAsTotal,
                        PrevTC = PrevTCAsTotal,
                        APECCETGMP = APECCETGMPAsTotal,
                        CRDSCSG = CRDSCSGAsTotal,
                        CSG = CSGAsTotal,
                    };

                    // Du, Au and NbJrs must hold non-null values, since Convert throws on DBNull.
                    // These rows are read only when TableFilleCree has rows, even though
                    // AfficheDeparts was set from Requete3 alone.
                    DataRow[] departs = DataSet.Tables["Requete3"].Select();
                    if (departs.Length > 0)
                    {
                        foreach (DataRow rowDepart in departs)
                        {
                            DateTime dateDu = Convert.ToDateTime(rowDepart["Du"]);
                            DateTime dateAu = Convert.ToDateTime(rowDepart["Au"]);

                            // Math.Round on a decimal rounds half to even, so 2.5 days shows as 2
                            // and 3.5 shows as 4.
                            Departs.Add(new DepartViewModel
                            {
                                DateDu = dateDu,
                                DateAu = dateAu,
                                NbJours = Math.Round(Convert.ToDecimal(rowDepart["NbJrs"])),
                            });
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException exc)
            {
                // Any failure ends the load; the catch below passes it on to the page, which reports
                // it. Lists may already hold the rows added before the failure.
                return;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so the awaiting caller sees the
                // same exception.
                throw;
            }
        }
    }
}     
