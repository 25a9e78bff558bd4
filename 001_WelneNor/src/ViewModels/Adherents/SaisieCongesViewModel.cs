/*
 * Backs paid-leave entry. The page holds a campaign, a start date and a day count, plus three
 * employee lists (Ouvrier, ETAM, Cadre), each with its own visibility flag. Validation results sit
 * in per-employee rows and a list of error messages. CongePersonnelViewModel is a selectable
 * employee row, and CongePersonnelValidationViewModel is a result row that splits days into their
 * components. InitListes resets all five lists together, so reloading employees also clears any
 * earlier validation.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Adherents
{
    public class SaisieCongesViewModel : BaseViewModel
    {
        private string _campagne;
        private DateTime _dateDepart;
        private int _nombreJours;
        private bool _ouvrierVisible;
        private List<CongePersonnelViewModel> _personnelOuvrier;
        private bool _etamVisible;
        private List<CongePersonnelViewModel> _personnelETAM;
        private bool _cadreVisible;
        private List<CongePersonnelViewModel> _personnelCadre;

        /// <summary>
        /// Validation output, held in lists separate from the three input lists.
        /// </summary>
        private List<CongePersonnelValidationViewModel> _salariesValidation;
        private List<string> _erreursValidation;

        public string Campagne { get => _campagne; set => SetValue(ref _campagne, value); }
        public DateTime DateDepart { get => _dateDepart; set => SetValue(ref _dateDepart, value); }
        public int NombreJours { get => _nombreJours; set => SetValue(ref _nombreJours, value); }

        public bool OuvrierVisible { get => _ouvrierVisible; set => SetValue(ref _ouvrierVisible, value); }
        public List<CongePersonnelViewModel> PersonnelOuvrier { get => _personnelOuvrier; set => SetValue(ref _personnelOuvrier, value); }
        public bool EtamVisible { get => _etamVisible; set => SetValue(ref _etamVisible, value); }
        public List<CongePersonnelViewModel> PersonnelETAM { get => _personnelETAM; set => SetValue(ref _personnelETAM, value); }
        public bool CadreVisible { get => _cadreVisible; set => SetValue(ref _cadreVisible, value); }
        public List<CongePersonnelViewModel> PersonnelCadre { get => _personnelCadre; set => SetValue(ref _personnelCadre, value); }

        public List<CongePersonnelValidationViewModel> SalariesValidation { get => _salariesValidation; set => SetValue(ref _salariesValidation, value); }
        public List<string> ErreursValidation { get => _erreursValidation; set => SetValue(ref _erreursValidation, value); }

        public SaisieCongesViewModel()
        {
            // DateTime.Now is local time and includes the time of day, not only the date.
            DateDepart = DateTime.Now;
            InitListes();
        }

        /// <summary>
        /// Assigns five new empty lists instead of clearing the current ones, so references held
        /// elsewhere to the old lists keep their items. The visibility flags, Campagne, DateDepart
        /// and NombreJours are left as they are.
        /// </summary>
        public void InitListes()
        {
            PersonnelOuvrier = new List<CongePersonnelViewModel>();
            PersonnelETAM = new List<CongePersonnelViewModel>();
            PersonnelCadre = new List<CongePersonnelViewModel>();

            SalariesValidation = new List<CongePersonnelValidationViewModel>();
            ErreursValidation = new List<string>();
        }
    }

    /// <summary>
    /// One employee row for selection. IsChecked holds the choice and Checkable is a separate flag;
    /// nothing in this class ties one to the other.
    /// </summary>
    public class CongePersonnelViewModel : BaseViewModel
    {
        private bool _isChecked;
        private int _id;
        private string _nom;
        private string _prenom;
        private string _numSS;
        private string _metier;
        private string _depuisLe;
        private decimal _droitsPayablesRestants;
        private string _remarques;
        private int _nbIbans;
        private bool _checkable;
        private bool _adresseActive;
        private decimal _droitsPayablesRestantsAnterieurs;
        private string _droitsPayablesRestantsAnterieurs_Campagne;

        /// <summary>
        /// Plain auto-property, not routed through SetValue. It is null until assigned from
        /// outside.
        /// </summary>
        public Command PersonnelClickedCommand { get; set; }
        public bool IsChecked { get => _isChecked; set => SetValue(ref _isChecked, value); }
        public int Id { get => _id; set => SetValue(ref _id, value); }
        public string Nom { get => _nom; set => SetValue(ref _nom, value); }
        public string Prenom { get => _prenom; set => SetValue(ref _prenom, value); }
        public string NumSS { get => _numSS; set => SetValue(ref _numSS, value); }
        public string Metier { get => _metier; set => SetValue(ref _metier, value); }
        /// <summary>
        /// Held as a string, not a date, so it is shown exactly as given.
        /// </summary>
        public string DepuisLe { get => _depuisLe; set => SetValue(ref _depuisLe, value); }
        public decimal DroitsPayablesRestants { get => _droitsPayablesRestants; set => SetValue(ref _droitsPayablesRestants, value); }
        public string Remarques { get => _remarques; set => SetValue(ref _remarques, value); }
        public int NbIbans { get => _nbIbans; set => SetValue(ref _nbIbans, value); }
        public bool Checkable { get => _checkable; set => SetValue(ref _checkable, value); }
        public bool AdresseActive { get => _adresseActive; set => SetValue(ref _adresseActive, value); }
        /// <summary>
        /// Remaining rights from an earlier campaign, with that campaign held as text in the next
        /// property.
        /// </summary>
        public decimal DroitsPayablesRestantsAnterieurs { get => _droitsPayablesRestantsAnterieurs; set => SetValue(ref _droitsPayablesRestantsAnterieurs, value); }
        public string DroitsPayablesRestantsAnterieurs_Campagne { get => _droitsPayablesRestantsAnterieurs_Campagne; set => SetValue(ref _droitsPayablesRestantsAnterieurs_Campagne, value); }
    }

    /// <summary>
    /// Result row for one employee after validation. NombreJours is decimal here, unlike the
    /// integer NombreJours of the page, so fractional days fit.
    /// </summary>
    public class CongePersonnelValidationViewModel : BaseViewModel
    {
        private int _id;
        private string _numeroSS;
        private string _nom;
        private string _prenom;
        private decimal _nombreJours;
        private decimal _principal;
        private decimal _cinquiemeSemaine;
        private decimal _anciennete;
        private decimal _fractionnement;
        private decimal _mereFamille;
        private bool _aucuneDonnee;
        private bool _valide;

        public int Id { get => _id; set => SetValue(ref _id, value); }
        public string NumeroSS { get => _numeroSS; set => SetValue(ref _numeroSS, value); }
        public string Nom { get => _nom; set => SetValue(ref _nom, value); }
        public string Prenom { get => _prenom; set => SetValue(ref _prenom, value); }
        public decimal NombreJours { get => _nombreJours; set => SetValue(ref _nombreJours, value); }
        /// <summary>
        /// Five rights components: Principal, CinquiemeSemaine, Anciennete, Fractionnement and
        /// MereFamille. Nothing here sums them or checks them against NombreJours.
        /// </summary>
        public decimal Principal { get => _principal; set => SetValue(ref _principal, value); }
        public decimal CinquiemeSemaine { get => _cinquiemeSemaine; set => SetValue(ref _cinquiemeSemaine, value); }
        public decimal Anciennete { get => _anciennete; set => SetValue(ref _anciennete, value); }
        public decimal Fractionnement { get => _fractionnement; set => SetValue(ref _fractionnement, value); }
        public decimal MereFamille { get => _mereFamille; set => SetValue(ref _mereFamille, value); }
        /// <summary>
        /// AucuneDonnee and Valide are independent flags set from outside; neither is derived from
        /// the amounts.
        /// </summary>
        public bool AucuneDonnee { get => _aucuneDonnee; set => SetValue(ref _aucuneDonnee, value); }
        public bool Valide { get => _valide; set => SetValue(ref _valide, value); }
    }
}
