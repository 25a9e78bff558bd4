/*
 * Holds the bank account entries of employees, each with type, IBAN, BIC, domiciliation and
 * holder. The outer model creates an empty list at construction, so the list is non-null until
 * something assigns another value.
 */
using System;
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class IbansViewModel : BaseViewModel
    {
        private List<IbanViewModel> _ibansSalarie;

        public List<IbanViewModel> IbansSalarie { get => _ibansSalarie; set => SetValue(ref _ibansSalarie, value); }

        public IbansViewModel()
        {
            InitListes();
        }

        /// <summary>
        /// Assigns a new empty list rather than clearing the current one, so any reference held
        /// elsewhere to the old list keeps its items.
        /// </summary>
        public void InitListes()
        {
            IbansSalarie = new List<IbanViewModel>();
        }
    }

    /// <summary>
    /// One account row; every field is a string stored as given, with no format check on Iban or
    /// CodeBic.
    /// </summary>
    public class IbanViewModel : BaseViewModel
    {
        private string _type;
        private string _iban;
        private string _codeBic;
        private string _domiciliation;
        private string _titulaire;

        public string Type { get => _type; set => SetValue(ref _type, value); }
        public string Iban { get => _iban; set => SetValue(ref _iban, value); }
        public string CodeBic { get => _codeBic; set => SetValue(ref _codeBic, value); }
        public string Domiciliation { get => _domiciliation; set => SetValue(ref _domiciliation, value); }
        public string Titulaire { get => _titulaire; set => SetValue(ref _titulaire, value); }
    }
}
