/*
 * Two bindable view models for CumulFiscal data. CumulFiscalViewModel holds a declaration year, a
 * NetImposable amount and its own list of PasrauViewModel entries. Each PasrauViewModel carries a
 * year, a DatePrelevement, Base, Taux and Montant values, an IdCrm string and an IsTauxPerso flag.
 * Every property stores through SetValue, and none is computed from another here.
 */
using WelneNor.Services;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Salaries
{
    public class CumulFiscalViewModel : BaseViewModel
    {
        private int _anneeDeclaration;
        public int AnneeDeclaration
        {
            get => _anneeDeclaration;
            set
            {
                SetValue(ref _anneeDeclaration, value);
            }
        }

        private decimal _netImposable;
        public decimal NetImposable
        {
            get => _netImposable;
            set
            {
                SetValue(ref _netImposable, value);
            }
        }

        /// <summary>
        /// Not assigned in this class, so it stays null until a caller sets it.
        /// </summary>
        public Command ShowPdfCommand { get; set; }        

        private List<PasrauViewModel> _pasrau;
        public List<PasrauViewModel> Pasrau
        {
            get => _pasrau;
            set
            {
                SetValue(ref _pasrau, value);
            }
        }

        public CumulFiscalViewModel()
        {
            // Pasrau starts empty rather than null, so the entry can be bound before any items are
            // added.
            Pasrau = new List<PasrauViewModel>();
        }

    }
    /// <summary>
    /// Its AnneeDeclaration is stored separately from the one on CumulFiscalViewModel; nothing here
    /// keeps the two equal.
    /// </summary>
    public class PasrauViewModel : BaseViewModel
    {
        private int _anneeDeclaration;
        public int AnneeDeclaration
        {
            get => _anneeDeclaration;
            set
            {
                SetValue(ref _anneeDeclaration, value);
            }
        }

        private DateTime _datePrelevement;
        public DateTime DatePrelevement
        {
            get => _datePrelevement;
            set
            {
                SetValue(ref _datePrelevement, value);
            }
        }

        private decimal _base;
        public decimal Base
        {
            get => _base;
            set
            {
                SetValue(ref _base, value);
            }
        }

        private decimal _taux;
        public decimal Taux
        {
            get => _taux;
            set
            {
                SetValue(ref _taux, value);
            }
        }
        /// <summary>
        /// Stored as given; nothing here derives Montant from Base and Taux.
        /// </summary>
        private decimal _montant;
        public decimal Montant
        {
            get => _montant;
            set
            {
                SetValue(ref _montant, value);
            }
        }

        private string _idCrm;
        public string IdCrm
        {
            get => _idCrm;
            set
            {
                SetValue(ref _idCrm, value);
            }
        }

        private bool _isTauxPerso;
        public bool IsTauxPerso
        {
            get => _isTauxPerso;
            set
            {
                SetValue(ref _isTauxPerso, value);
            }
        }
    }
}
