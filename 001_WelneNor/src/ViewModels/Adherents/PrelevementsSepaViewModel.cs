/*
 * Splits SEPA direct debits into a current list and a past list, each with its own total, plus a
 * CanPay flag. Both lists are created empty so they can be filled right after construction.
 */
using System;
using System.Collections.Generic;
using WelneNor.Services;

namespace WelneNor.ViewModels.Adherents
{
    public class PrelevementsSepaViewModel : BaseViewModel
    {
        private List<PrelevementSepaViewModel> _prelevementsEnCours;
        private List<PrelevementSepaViewModel> _prelevementsHistorique;
        /// <summary>
        /// The totals are stored values and are not recomputed from the lists. Set them together
        /// with the lists to keep the two in step.
        /// </summary>
        private decimal _totalEnCours;
        private decimal _totalHistorique;
        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool _canPay;


        public List<PrelevementSepaViewModel> PrelevementsEnCours { get => _prelevementsEnCours; set => SetValue(ref _prelevementsEnCours, value); }
        public List<PrelevementSepaViewModel> PrelevementsHistorique { get => _prelevementsHistorique; set => SetValue(ref _prelevementsHistorique, value); }
        public decimal TotalEnCours { get => _totalEnCours; set => SetValue(ref _totalEnCours, value); }
        public decimal TotalHistorique { get => _totalHistorique; set => SetValue(ref _totalHistorique, value); }

        public bool CanPay { get => _canPay; set => SetValue(ref _canPay, value); }

        public PrelevementsSepaViewModel()
        {
            PrelevementsEnCours = new List<PrelevementSepaViewModel>();
            PrelevementsHistorique = new List<PrelevementSepaViewModel>();
        }
    }

    /// <summary>
    /// One direct debit with its date, status text, bank details as a single string, amount and
    /// A460IdA450. Every value is set through SetValue.
    /// </summary>
    public class PrelevementSepaViewModel : BaseViewModel
    {
        private DateTime _datePrelevement;
        private string _etat;
        private string _infosBancaires;
        private decimal _montantPreleve;
        private int _a460IdA450;

        public DateTime DatePrelevement { get => _datePrelevement; set => SetValue(ref _datePrelevement, value); }
        public string Etat { get => _etat; set => SetValue(ref _etat, value); }
        public string InfosBancaires { get => _infosBancaires; set => SetValue(ref _infosBancaires, value); }
        public decimal MontantPreleve { get => _montantPreleve; set => SetValue(ref _montantPreleve, value); }
        public int A460IdA450 { get => _a460IdA450; set => SetValue(ref _a460IdA450, value); }


    }
}
