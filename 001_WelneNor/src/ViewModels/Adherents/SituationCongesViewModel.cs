/*
 * Manages the filters of a per-employee view. Flags say which employee categories may be shown,
 * and InitFiltres turns them into the usable filter list and selects its first entry. The static
 * GetListeDesCampagnes loads campaign years through IAdherentManager and keeps only the recent
 * ones. The flags must be set before InitFiltres runs, because it reads them once while filling
 * Filtres. Campaign, name and NIR are plain bindable values with no logic.
 */
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Adherents
{
    public class SituationCongesViewModel : BaseViewModel
    {
        #region PrivateMembers
        private string _statut;

        private bool _isAllSalariesEnabled;

        private bool _isOuvriersEnabled;

        private bool _isEtamEnabled;

        private bool _isCadreEnabled;

        private bool _blocageFractionnement;

        /// <summary>
        /// This maps a filter code to its label and is filled by InitFiltres. UsableFiltres is a
        /// list copy of it taken at the end of that method.
        /// </summary>
        private Dictionary<string, string> _filtres;

        private List<KeyValuePair<string, string>> _usableFiltres;

        private KeyValuePair<string, string> _selectedFiltre;

        /// <summary>
        /// Campagnes, ListeNoms and UsableFiltres are not initialised by the constructor and are
        /// null until assigned.
        /// </summary>
        private List<string> _campagnes;

        private string _campagne;

        private List<string> _listeNoms;

        private String _selectedNom;

        private String _nir;
        #endregion

        #region PublicMembers
        public string Statut
        {
            get { return _statut; }
            set { SetValue(ref _statut, value); }
        }

        public bool IsAllSalariesEnabled
        {
            get { return _isAllSalariesEnabled; }
            set { SetValue(ref _isAllSalariesEnabled, value); }
        }

        public bool IsOuvriersEnabled
        {
            get { return _isOuvriersEnabled; }
            set { SetValue(ref _isOuvriersEnabled, value); }
        }

        public bool IsEtamEnabled
        {
            get { return _isEtamEnabled; }
            set
            {
                SetValue(ref _isEtamEnabled, value);
            }
        }

        public bool IsCadreEnabled
        {
            get { return _isCadreEnabled; }
            set { SetValue(ref _isCadreEnabled, value); }
        }

        public bool BlocageFractionnement
        {
            get { return _blocageFractionnement; }
            set { SetValue(ref _blocageFractionnement, value); }
        }

        public Dictionary<string, string> Filtres
        {
            get { return _filtres; }
            set { SetValue(ref _filtres, value); }
        }

        public List<KeyValuePair<string, String>> UsableFiltres
        {
            get { return _usableFiltres; }
            set { SetValue(ref _usableFiltres, value); }
        }

        public KeyValuePair<string, string> SelectedFiltre
        {
            get { return _selectedFiltre; }
            set { SetValue(ref _selectedFiltre, value); }
        }

        public List<string> Campagnes
        {
            get { return _campagnes; }
            set { SetValue(ref _campagnes, value); }
        }

        public string Campagne
        {
            get { return _campagne; }
            set
            {
                SetValue(ref _campagne, value);
            }
        }

        public List<string> ListeNoms
        {
            get { return _listeNoms; }
            set { SetValue(ref _listeNoms, value); }
        }

        public String SelectedNom
        {
            get { return _selectedNom; }
            set
            {
                SetValue(ref _selectedNom, value);
            }
        }

        public String NIR
        {
            get { return _nir; }
            set
            {
                SetValue(ref _nir, value);
            }
        }
        #endregion

        public SituationCongesViewModel()
        {
            // Only Filtres is created here, empty, which is the state InitFiltres expects.
            Filtres = new Dictionary<string, string>();
        }

        /// <summary>
        /// Precondition: Filtres must be empty. Dictionary.Add throws ArgumentException on an
        /// existing key, so a second call on the same instance fails at the first Add.
        /// </summary>
        public void InitFiltres()
        {
            Filtres.Add("T", "Tous les salariés");
            Filtres.Add("O", "Ouvriers");
            Filtres.Add("E", "Etam");
            Filtres.Add("C", "Cadres");

            // When all employees may be shown, all four entries stay whatever the category flags
            // say. Otherwise T is removed and each category stays only if its own flag is set. For
            // example, with only IsEtamEnabled true, just E remains.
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

            // The list is a copy, so later changes to Filtres do not reach UsableFiltres until
            // InitFiltres runs again.
            UsableFiltres = Filtres.ToList();
            // When every entry was removed, SelectedFiltre gets a pair of empty strings rather
            // than the pair of nulls that FirstOrDefault would return.
            SelectedFiltre = UsableFiltres.Count > 0 ? UsableFiltres.FirstOrDefault() : new KeyValuePair<string, string>("", "");
        }

        public static List<string> GetListeDesCampagnes()
        {
            var listeDesCampagnes = new List<string>();
            // This is the lower bound, and only campaigns strictly greater than it are kept. With
            // current year N, campaigns N-2 and later stay and N-3 is dropped. DateTime.Now uses
            // the device's local clock.
            var annee = DateTime.Now.Year - 3;
            // The registered IAdherentManager is resolved through DependencyService and queried
            // with the current session's X503_Id.
            DataSet ds = DependencyService.Get<IAdherentManager>().GetListeDesCampagnes(Session.AdherentSession.Adherent.X503_Id);
            // Select() with no filter returns every row of the Liste table in table order.
            DataRow[] drs = ds.Tables["Liste"].Select();
            // Convert.ToInt32 throws on a DBNull or non-numeric D010_Campagne, which aborts the
            // whole call instead of skipping the row. Kept years are added as text in row order.
            foreach (var dr in drs)
            {
                //On exclut les années antérieures à la période de prise de congés de 3 ans
                if (annee < Convert.ToInt32(dr["D010_Campagne"]))
                    listeDesCampagnes.Add(dr["D010_Campagne"].ToString());
            }

            // The list is empty when no campaign passes the bound.
            return listeDesCampagnes;
        }
    }
}
