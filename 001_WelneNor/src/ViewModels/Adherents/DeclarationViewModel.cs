/*
 * Represents one declaration row for binding: period label and value, state, payment, deadline and
 * entry dates, all kept as strings, plus flags and a command. Every text and flag property goes
 * through SetValue from BaseViewModel. ButtonCommand is a plain auto-property assigned from
 * outside.
 */
using Syncfusion.DataSource;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Grid = Xamarin.Forms.Grid;

namespace WelneNor.ViewModels.Adherents
{
    public class DeclarationViewModel : BaseViewModel
    {
        #region Attributes

        private string _periodeLibelle;
        public string PeriodeLibelle
        {
            get { return _periodeLibelle; }
            set { SetValue(ref _periodeLibelle, value); }
        }

        private string _periodeValeur;
        public string PeriodeValeur
        {
            get { return _periodeValeur; }
            set { SetValue(ref _periodeValeur, value); }
        }
        
        private string _etat;
        public string Etat
        {
            get { return _etat; }
            set { SetValue(ref _etat, value); }
        }

        private string _dateReglement;
        public string DateReglement
        {
            get { return _dateReglement; }
            set { SetValue(ref _dateReglement, value); }
        }

        private string _echeanceExtreme;
        public string EcheanceExtreme
        {
            get { return _echeanceExtreme; }
            set { SetValue(ref _echeanceExtreme, value); }
        }

        private string _dateSaisie;
        public string DateSaisie
        {
            get { return _dateSaisie; }
            set { SetValue(ref _dateSaisie, value); }
        }

        private bool _hasLink;
        public bool HasLink
        {
            get { return _hasLink; }
            set { SetValue(ref _hasLink, value); }
        }

        /// <summary>
        /// IsReunion is typed string, not bool like HasLink, so callers compare its text rather
        /// than reading it as a flag.
        /// </summary>
        private string _isReunion;
        public string IsReunion
        {
            get { return _isReunion; }
            set { SetValue(ref _isReunion, value); }
        }
        #endregion

        /// <summary>
        /// Unlike the other members, this is assigned without SetValue, so it has to be set before
        /// the row reaches the view.
        /// </summary>
        public Command ButtonCommand { get; set; }

    }
}
