/*
 * Holds the state of a multi-step declaration entry: the current step, the nil flag, gross wages
 * and category head counts, special bases, entry errors, the resulting emissions and contribution
 * lines, the amount to pay and which payment options to show. Bindable properties go through
 * SetValue from BaseViewModel. Each of the four category-count setters also recomputes
 * NombreSalaries, so the total follows every edit. The constructor creates empty lists, zeroes the
 * counts and builds only the schema of DsCotisations. The other three DataSets and ChangementEtape
 * stay null until assigned.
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
    public class SaisieDeclarationViewModel : BaseViewModel
    {
        #region Private Members

        private int _step;

        private bool _isNeant;

        private decimal _bruts;

        private int _nombreOuvriers;

        private int _nombreEtam;

        private int _nombreCadres;

        private int _nombreApprentis;

        private int _nombreTts;

        private int _nombreSalaries;

        private int _effectifFNAL;

        private List<BaseSpecialeViewModel> _basesSpeciales;

        private List<SaisieErreurViewModel> _erreurs;

        private bool _canContinue;

        private List<EmissionViewModel> _emissions;

        private List<CotisationViewModel> _cotisations;

        private decimal _montantATeleregler;

        private string _messageReglement;

        private bool _afficherConventionSepa;

        private bool _afficherTelereglement;

        private bool _afficherSepa;

        /// <summary>
        /// This count is captured once in the constructor. Replacing BasesSpeciales does not update
        /// it, so it has to be set again together with the list.
        /// </summary>
        private int _nbBasesSpeciales;

        #endregion

        #region PublicMembers

        public string Periode { get; set; }

        public string PeriodeLibelle { get; set; }

        public int Step
        {
            get { return _step; }
            set { SetValue<int>(ref _step, value); }
        }

        public bool IsNeant
        {
            get { return _isNeant; }
            set { SetValue(ref _isNeant, value); }
        }

        public decimal Bruts
        {
            get { return _bruts; }
            set { SetValue(ref _bruts, value); }
        }

        public int NombreOuvriers
        {
            get { return _nombreOuvriers; }
            set
            {
                SetValue(ref _nombreOuvriers, value);
                // The total is recomputed after SetValue, so the sum reads the new count. It
                // covers apprentices, cadres, ETAM and workers but not NombreTts. For example, 4
                // workers, 3 ETAM, 1 cadre and 2 apprentices give 10.
                NombreSalaries = NombreApprentis + NombreCadres + NombreEtam + NombreOuvriers;

            }

        }

        public int NombreEtam
        {
            get { return _nombreEtam; }
            set
            {
                SetValue(ref _nombreEtam, value);
                // This is the same recomputation as in NombreOuvriers, so the total is right
                // whichever of the four counts is edited.
                NombreSalaries = NombreApprentis + NombreCadres + NombreEtam + NombreOuvriers;
            }
        }

        public int NombreCadres
        {
            get { return _nombreCadres; }
            set
            {
                SetValue(ref _nombreCadres, value);
                NombreSalaries = NombreApprentis + NombreCadres + NombreEtam + NombreOuvriers;
            }
        }

        public int NombreApprentis
        {
            get { return _nombreApprentis; }
            set
            {
                SetValue(ref _nombreApprentis, value);
                NombreSalaries = NombreApprentis + NombreCadres + NombreEtam + NombreOuvriers;
            }
        }

        public int NombreTts
        {
            get { return _nombreTts; }
            set { SetValue(ref _nombreTts, value); }
        }

        /// <summary>
        /// The public setter accepts any value. A direct assignment holds until the next change to
        /// one of the four counts overwrites it with their sum.
        /// </summary>
        public int NombreSalaries
        {
            get { return _nombreSalaries; }
            set { SetValue(ref _nombreSalaries, value); }
        }

        public int EffectifFNAL
        {
            get { return _effectifFNAL; }
            set { SetValue(ref _effectifFNAL, value); }
        }

        public List<BaseSpecialeViewModel> BasesSpeciales
        {
            get { return _basesSpeciales; }
            set { SetValue(ref _basesSpeciales, value); }
        }

        /// <summary>
        /// This DataSet is the only one created, with its schema, in the constructor.
        /// DsCotisationsBs, DsDeclarations and DsDeclarationSaisie are null until assigned.
        /// </summary>
        public DataSet DsCotisations { get; set; }

        public DataSet DsCotisationsBs { get; set; }

        public DataSet DsDeclarations { get; set; }

        public DataSet DsDeclarationSaisie { get; set; }

        public List<SaisieErreurViewModel> Erreurs
        {
            get { return _erreurs; }
            set { SetValue(ref _erreurs, value); }
        }

        public bool CanContinue
        {
            get { return _canContinue; }
            set { SetValue(ref _canContinue, value); }
        }

        public List<EmissionViewModel> Emissions
        {
            get { return _emissions; }
            set { SetValue(ref _emissions, value); }
        }

        public List<CotisationViewModel> Cotisations
        {
            get { return _cotisations; }
            set { SetValue(ref _cotisations, value); }
        }

        public decimal MontantATeleregler
        {
            get { return _montantATeleregler; }
            set { SetValue(ref _montantATeleregler, value); }
        }

        public string MessageReglement
        {
            get { return _messageReglement; }
            set { SetValue(ref _messageReglement, value); }
        }

        public bool AfficherConventionSepa
        {
            get { return _afficherConventionSepa; }
            set { SetValue(ref _afficherConventionSepa, value); }
        }

        public bool AfficherTelereglement
        {
            get { return _afficherTelereglement; }
            set { SetValue(ref _afficherTelereglement, value); }
        }

        public bool AfficherSepa
        {
            get { return _afficherSepa; }
            set { SetValue(ref _afficherSepa, value); }
        }

        public int NbBasesSpeciales
        {
            get { return _nbBasesSpeciales; }
            set { SetValue(ref _nbBasesSpeciales, value); }
        }

        /// <summary>
        /// The command is not created in the constructor and is null until assigned.
        /// </summary>
        public Command ChangementEtape { get; set; }
        #endregion

        public SaisieDeclarationViewModel()
        {
            Emissions = new List<EmissionViewModel>();
            Cotisations = new List<CotisationViewModel>();
            Erreurs = new List<SaisieErreurViewModel>();
            BasesSpeciales = new List<BaseSpecialeViewModel>();

            // Each of these assignments also runs the NombreSalaries recomputation, which already
            // leaves the total at 0. The explicit NombreSalaries = 0 stores the same value again.
            NombreApprentis = 0;
            NombreCadres = 0;
            NombreEtam = 0;
            NombreOuvriers = 0;
            NombreSalaries = 0;
            // The count is always 0 here because the list was just created.
            NbBasesSpeciales = BasesSpeciales.Count();

            // Only the schema is built here, and no rows are added. Declaration takes the header
            // figures of a declaration: dates, nil flag, head counts, wage amounts, interim
            // figures and EffectifFNAL. Cotisations takes CodeAssu, CodeCotisation, Montant and
            // Effectif columns.
            DsCotisations = new DataSet();
            DsCotisations.Tables.Add("Declaration");
            // Tables and columns are reached by name, so code filling or reading them must use
            // these exact strings. Tables[...] returns null for an unknown table name, and a
            // DataRow indexer throws ArgumentException for an unknown column.
            DsCotisations.Tables["Declaration"].Columns.Add("DateReception", typeof(DateTime));
            DsCotisations.Tables["Declaration"].Columns.Add("DateSaisie", typeof(DateTime));
            DsCotisations.Tables["Declaration"].Columns.Add("DeclarationNeant", typeof(bool));
            DsCotisations.Tables["Declaration"].Columns.Add("NbSalaries", typeof(Int32));
            DsCotisations.Tables["Declaration"].Columns.Add("NbOuvriers", typeof(Int32));
            DsCotisations.Tables["Declaration"].Columns.Add("NbETAM", typeof(Int32));
            DsCotisations.Tables["Declaration"].Columns.Add("NbCadres", typeof(Int32));
            DsCotisations.Tables["Declaration"].Columns.Add("NbApprentis", typeof(Int32));
            DsCotisations.Tables["Declaration"].Columns.Add("SalairesBruts", typeof(Decimal));
            DsCotisations.Tables["Declaration"].Columns.Add("SalairesPlafonnes", typeof(Decimal));
            DsCotisations.Tables["Declaration"].Columns.Add("NbHeuresInterim", typeof(Int32));
            DsCotisations.Tables["Declaration"].Columns.Add("EffectifInterim", typeof(Int32));
            DsCotisations.Tables["Declaration"].Columns.Add("NbDebauches", typeof(Int32));
            // This column is decimal, while the EffectifFNAL property is int.
            DsCotisations.Tables["Declaration"].Columns.Add("EffectifFNAL", typeof(decimal));
            DsCotisations.Tables.Add("Cotisations");
            DsCotisations.Tables["Cotisations"].Columns.Add("CodeAssu", typeof(string));
            DsCotisations.Tables["Cotisations"].Columns.Add("CodeCotisation", typeof(string));
            DsCotisations.Tables["Cotisations"].Columns.Add("Montant", typeof(decimal));
            DsCotisations.Tables["Cotisations"].Columns.Add("Effectif", typeof(Int32));
        }
    }
}
