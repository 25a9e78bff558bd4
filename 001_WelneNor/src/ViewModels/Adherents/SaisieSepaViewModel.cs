/*
 * Holds the state of a payment entry: the screen kind, an amount, an effective date with its own
 * text form, the accounts and whether payment is allowed. CompteViewModel describes one account
 * line with two identifiers, an information text and an amount. Both classes route their bindable
 * changes through SetValue. The constructor only creates the empty account list.
 */
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using System;
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class SaisieSepaViewModel : BaseViewModel
    {

        #region PrivateMembers
        private EcranEncaissementType _typeEcran;

        private decimal _montant;

        private DateTime _dateEffet;

        /// <summary>
        /// The text is set independently of DateEffet, and nothing here keeps the two in step.
        /// </summary>
        private String _dateEffetString;

        private List<CompteViewModel> _comptes;

        /// <summary>
        /// Nothing in this class computes CanPay, so it reflects only what was last assigned.
        /// </summary>
        private bool _canPay;
        #endregion

        #region PublicMembers
        public EcranEncaissementType TypeEcran
        {
            get { return _typeEcran; }
            set { SetValue(ref _typeEcran, value); }
        }

        public decimal Montant
        {
            get { return _montant; }
            set { SetValue(ref _montant, value); }
        }

        public DateTime DateEffet
        {
            get { return _dateEffet; }
            set { SetValue(ref _dateEffet, value); }
        }

        public string DateEffetString
        {
            get { return _dateEffetString; }
            set { SetValue(ref _dateEffetString, value); }
        }

        public List<CompteViewModel> Comptes
        {
            get { return _comptes; }
            set { SetValue(ref _comptes, value); }
        }

        public bool CanPay
        {
            get { return _canPay; }
            set { SetValue(ref _canPay, value); }
        }
        #endregion

        public SaisieSepaViewModel()
        {
            Comptes = new List<CompteViewModel>();
        }
    }

    public class CompteViewModel : BaseViewModel
    {
        #region PrivateMembers
        private decimal _montant;
        #endregion

        #region PublicMembers
        /// <summary>
        /// Unlike Montant, these identifiers and Informations are auto-properties and do not go
        /// through SetValue.
        /// </summary>
        public int A600Id { get; set; }

        public int X560Id { get; set; }

        public string Informations { get; set; }

        public decimal Montant
        {
            get { return _montant; }
            set { SetValue(ref _montant, value); }
        }
        #endregion

        public CompteViewModel()
        {
        }
    }
}
