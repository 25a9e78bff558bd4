/*
 * Lists the payment-schedule entries of an adherent along with a day count. Each entry can be
 * selected and reports whether it may still be changed.
 */
using System;
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class MoratoiresViewModel : BaseViewModel
    {
        private List<MoratoireViewModel> _moratoires;
        private int _nombreDeJours;

        public MoratoiresViewModel()
        {
            Moratoires = new List<MoratoireViewModel>();
        }

        public List<MoratoireViewModel> Moratoires { get => _moratoires; set => SetValue(ref _moratoires, value); }
        public int NombreDeJours { get => _nombreDeJours; set => SetValue(ref _nombreDeJours, value); }

    }
    /// <summary>
    /// One instalment with its due date, an optional earlier due date, an optional execution date,
    /// an amount and a cheque number.
    /// </summary>
    public class MoratoireViewModel : BaseViewModel
    {
        private bool _selected;
        private int _a510_Id;
        private DateTime _echeance;
        private DateTime? _echeanceAnc;
        private DateTime? _executeLe;
        private decimal _montant;
        private string _numCheque;

        public bool Selected { get => _selected; set => SetValue(ref _selected, value); }
        public int A510_Id { get => _a510_Id; set => SetValue(ref _a510_Id, value); }
        public DateTime Echeance { get => _echeance; set => SetValue(ref _echeance, value); }
        public DateTime? EcheanceAnc { get => _echeanceAnc; set => SetValue(ref _echeanceAnc, value); }
        public DateTime? ExecuteLe { get => _executeLe; set => SetValue(ref _executeLe, value); }

        /// <summary>
        /// Computed on each read, with no backing field. It is true only when both EcheanceAnc and
        /// ExecuteLe are null, so an entry that has a former due date or has been executed reads as
        /// not updatable.
        /// </summary>
        public bool AllowUpdate { get => EcheanceAnc == null && ExecuteLe == null; }

        public decimal Montant { get => _montant; set => SetValue(ref _montant, value); }
        public string NumCheque { get => _numCheque; set => SetValue(ref _numCheque, value); }
    }
}
