/*
 * Backs a paid-leave indemnity screen. Per-category flags decide which filters are offered, and
 * three lists hold indemnity rows for the Ouvrier, Etam and Cadre categories. The flags must be
 * set before InitFiltres runs, since it reads them once to build UsableFiltres and SelectedFiltre.
 * The static GetListeDesCampagnes asks the IAdherentManager service, through DependencyService,
 * for the session's adherent and keeps only recent campaign years.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Adherents
{
    public class IndemnitesCongesViewModel : BaseViewModel
    {
        private bool _isAllSalariesEnabled;
        private bool _isOuvriersEnabled;
        private bool _isEtamEnabled;
        private bool _isCadreEnabled;
        private List<IndemniteConges> _indemniteCongesOuvrier;
        private List<IndemniteConges> _indemniteCongesEtam;
        private List<IndemniteConges> _indemniteCongesCadre;
        private Dictionary<string, string> _filtres;
        /// <summary>
        /// Copy of the Filtres pairs taken at the end of InitFiltres; later changes to Filtres do
        /// not show here until InitFiltres runs again.
        /// </summary>
        private List<KeyValuePair<string, string>> _usableFiltres;
        private KeyValuePair<string, string> _selectedFiltre;
        private DataSet _dataSet;


        public DateTime DateDu { get; set; }
        public DateTime DateAu { get; set; }
        public bool IsAllSalariesEnabled { get => _isAllSalariesEnabled; set => SetValue(ref _isAllSalariesEnabled, value); }
        public bool IsOuvriersEnabled { get => _isOuvriersEnabled; set => SetValue(ref _isOuvriersEnabled, value); }
        public bool IsEtamEnabled { get => _isEtamEnabled; set => SetValue(ref _isEtamEnabled, value); }
        public bool IsCadreEnabled { get => _isCadreEnabled; set => SetValue(ref _isCadreEnabled, value); }
        public List<IndemniteConges> IndemniteCongesOuvrier { get => _indemniteCongesOuvrier; set => SetValue(ref _indemniteCongesOuvrier, value); }
        public List<IndemniteConges> IndemniteCongesEtam { get => _indemniteCongesEtam; set => SetValue(ref _indemniteCongesEtam, value); }
        public List<IndemniteConges> IndemniteCongesCadre { get => _indemniteCongesCadre; set => SetValue(ref _indemniteCongesCadre, value); }
        public Dictionary<string, string> Filtres { get => _filtres; set => SetValue(ref _filtres, value); }
        public List<KeyValuePair<string, string>> UsableFiltres { get => _usableFiltres; set => SetValue(ref _usableFiltres, value); }
        public KeyValuePair<string, string> SelectedFiltre { get => _selectedFiltre; set => SetValue(ref _selectedFiltre, value); }
        public DataSet DataSet { get => _dataSet; set => SetValue(ref _dataSet, value); }

        public IndemnitesCongesViewModel()
        {
            // The map and the three lists start empty; DataSet stays null and all four flags stay
            // false until set.
            Filtres = new Dictionary<string, string>();
            IndemniteCongesOuvrier = new List<IndemniteConges>();
            IndemniteCongesEtam = new List<IndemniteConges>();
            IndemniteCongesCadre = new List<IndemniteConges>();
        }

        public void InitFiltres()
        {
            // Dictionary.Add throws on a key already present, so InitFiltres can run only once on
            // a given Filtres map. All four codes are added first and then pruned.
            Filtres.Add("T", "Tous les salariés");
            Filtres.Add("O", "Ouvriers");
            Filtres.Add("E", "Etam");
            Filtres.Add("C", "Cadres");

            // With the all-employees flag on, all four filters stay and the per-category flags are
            // ignored. Otherwise T is removed and each category stays only if its own flag is on;
            // e.g. Etam and Cadre on, Ouvriers off, leaves E and C.
            if (!IsAllSalariesEnabled)
            {
                Filtres.Remove("T");
                if (!IsOuvriersEnabled)
                {
                    Filtres.Remove("O");
                }
                if (!IsEtamEnabled)
                {
                    Filtres.Remove("E");
                }
                if (!IsCadreEnabled)
                {
                    Filtres.Remove("C");
                }
            }

            UsableFiltres = Filtres.ToList();
            // With no filter left, SelectedFiltre becomes a pair of empty strings instead of the
            // default pair, whose key and value are null.
            SelectedFiltre = (UsableFiltres.Count > 0) ? UsableFiltres.FirstOrDefault() : new KeyValuePair<string, string>("", "");
        }

        /// <summary>
        /// Static; it reads Session.AdherentSession.Adherent, which must be set before the call.
        /// </summary>
        public static List<string> GetListeDesCampagnes()
        {
            List<string> listeCampagnes = new List<string>();

            int anneeEnCours = DateTime.Now.Year;
            // The comparison below is strict, so with current year N, campaigns N-2 and later are
            // kept and N-3 is dropped.
            int anneePalier = anneeEnCours - 3;

            DataSet currentResultSet = DependencyService.Get<Services.IAdherentManager>().GetListeDesCampagnes(Session.AdherentSession.Adherent.X503_Id);
            DataRow[] rows = currentResultSet.Tables["Liste"].Select();

            foreach (var row in rows)
            {
                // The campaign value is converted to an integer only for the test and is added in
                // its string form, in table order. A value that cannot convert makes
                // Convert.ToInt32 throw.
                if (anneePalier < Convert.ToInt32(row["D010_Campagne"]))
                    listeCampagnes.Add(row["D010_Campagne"].ToString());
            }

            return listeCampagnes;
        }
    }

    public class IndemniteConges
    {
        public decimal Droits_Princ { get; set; }
        public decimal Droits_Anc { get; set; }
        public decimal Droits_5eme { get; set; }
        public decimal Droits_Fr { get; set; }
        public decimal Droits_Mdf { get; set; }
        public decimal Indem_Brute { get; set; }
        public decimal Retenues_SS { get; set; }
        public decimal Retenues_Retraite { get; set; }
        public decimal Retenues_Assedic { get; set; }
        public decimal Retenues_Csg { get; set; }
        /// <summary>
        /// Sum of the five rights components, recomputed on each read; e.g. 20 + 2 + 5 + 1 + 0 =
        /// 28. It is separate from the string property Droits_Ouverts.
        /// </summary>
        public decimal DroitsOuverts { get { return Droits_Princ + Droits_Anc + Droits_5eme + Droits_Fr + Droits_Mdf; } }
        /// <summary>
        /// Gross indemnity less four deductions and the PERCO amount, e.g. 1000 - (100 + 50 + 20 +
        /// 30) - 10 = 790. Retenues_Csg_et_CrdsSS and Net_Paye take no part.
        /// </summary>
        public decimal NetImposablePaye { get { return Indem_Brute - (Retenues_SS + Retenues_Retraite + Retenues_Assedic + Retenues_Csg) - NetImposableADeduirePERCO; } }

        public decimal Base_SS_Deplaf { get; set; }

        public string Benef_Nom { get; set; }
        public string Benef_Prenom { get; set; }
        public string Num_Dossier { get; set; }
        public string Droits_Ouverts { get; set; }
        public string Benef_NumSS { get; set; }
        public string Benef_CleSS { get; set; }

        public DateTime Date_Dern_Paye { get; set; }

        public decimal Payes_Princ { get; set; }
        public decimal Payes_Anc { get; set; }
        public decimal Payes_5eme { get; set; }
        public decimal Payes_Fr { get; set; }
        public decimal Payes_Mdf { get; set; }
        public decimal Prime_Vacances { get; set; }
        public decimal Base_SS_Plaf { get; set; }
        public decimal Retenues_Csg_et_CrdsSS { get; set; }
        public decimal Net_Paye { get; set; }

        public decimal NetImposableADeduirePERCO { get; set; }
        public string Millesime { get; set; }
    }
}
