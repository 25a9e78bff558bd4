/*
 * Gathers the situation of an account: balance figures, missing declarations, payments and account
 * entries. Each of these is held in a property that goes through SetValue. The constructor starts
 * with zero balances and empty lists, so none of them is null until replaced. Each account entry
 * carries a Montant. Its constructor turns a movement type code into a label and a colour and
 * keeps the amount as text.
 */
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Adherents
{
    public class SituationCompteViewModel : BaseViewModel
    {
        #region PrivateMembers
        private InfosCompteViewModel _infosCompte;

        private List<DeclarationManquanteViewModel> _declarationManquantes;

        private List<ReglementViewModel> _reglements;

        private List<OperationViewModel> _operations;
        #endregion

        #region PublicMembers
        public InfosCompteViewModel InfosCompte
        {
            get { return _infosCompte; }
            set { SetValue(ref _infosCompte, value); }
        }

        public List<DeclarationManquanteViewModel> DeclarationManquantes
        {
            get { return _declarationManquantes; }
            set { SetValue(ref _declarationManquantes, value); }
        }

        public List<ReglementViewModel> Reglements
        {
            get { return _reglements; }
            set { SetValue(ref _reglements, value); }
        }

        public List<OperationViewModel> Operations
        {
            get { return _operations; }
            set { SetValue(ref _operations, value); }
        }
        #endregion

        public SituationCompteViewModel()
        {
            // The balance object is created up front with the three figures at 0m, so bound
            // balances read zero before any data is loaded.
            this.InfosCompte = new InfosCompteViewModel() { CreditBloque = 0m,
                                                            CreditNonAffecte = 0m,
                                                            Solde = 0m
                                                          };

            DeclarationManquantes = new List<DeclarationManquanteViewModel>();
            Reglements = new List<ReglementViewModel>();
            Operations = new List<OperationViewModel>();
        }
    }

    public class InfosCompteViewModel
    {
        public decimal CreditNonAffecte { get; set; }

        public decimal CreditBloque { get; set; }

        public decimal Solde { get; set; }

        public InfosCompteViewModel()
        {
        }
    }

    public class DeclarationManquanteViewModel
    {
        public string A210Periode { get; set; }
        
        public string A210Libelle { get; set; }
        
        public string A220Etape { get; set; }
        
        /// <summary>
        /// HasLink is a plain flag with no logic here and defaults to false.
        /// </summary>
        public bool HasLink { get; set; }

        public DeclarationManquanteViewModel()
        {
        }
    }

    public class ReglementViewModel
    {
        public int IdAdherent { get; set; }

        public int A450Id { get; set; }

        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateBordereau { get; set; }

        public DateTime DateEffet { get; set; }
        
        public string Libelle { get; set; }
        
        public decimal Montant { get; set; }

        public ReglementViewModel()
        {
        }
    }

    public class OperationViewModel
    {
        public string Periode { get; set; }

        public string TypeEcriture { get; set; }

        /// <summary>
        /// Date and Solde are held as text rather than DateTime or decimal, so any formatting has
        /// already been applied when they are set.
        /// </summary>
        public string Date { get; set; }

        public Montant Montant { get; set; }

        public string Solde { get; set; }

        public OperationViewModel()
        {
        }
    }

    /// <summary>
    /// Holds the display form of an operation amount: a label, the amount text and a colour, all
    /// set in the constructor from a movement type code.
    /// </summary>
    public class Montant
    {
        public string Type { get; set; }

        public string Valeur { get; set; }

        /// <summary>
        /// Color comes from Xamarin.Forms, so this model depends on the UI toolkit.
        /// </summary>
        public Color Couleur { get; set; }

        public Montant(string type, string montant)
        {
            // Code "1" or "3" gives Emission in red, and "2" gives Encaissement in green. Any
            // other code, null included, leaves Type null and Couleur unset.
            if (type == "1" || type == "3")
            {
                Type = "Emission";
                Couleur = Color.Red;
            }
            else if (type == "2")
            {
                Type = "Encaissement";
                Couleur = Color.Green;
            }

            if (Type != string.Empty)
                Valeur = montant;
        }
    }
}
