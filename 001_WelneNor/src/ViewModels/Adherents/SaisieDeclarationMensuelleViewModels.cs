/*
 * Plain data holders kept in lists by the declaration view models: a special base, an emission
 * with an optional date, and a contribution line with wages, head count, allowance, base, rate and
 * amount. They have no logic, and their empty constructors leave every property at its default.
 */
using System;

namespace WelneNor.ViewModels.Adherents
{
    public class BaseSpecialeViewModel
    {
        public string Cotisation { get; set; }

        public decimal Base { get; set; }

        public int Effectif { get; set; }

        public BaseSpecialeViewModel()
        {
        }
    }

    public class EmissionViewModel
    {
        public DateTime? DateEmission { get; set; }

        public string TypeEmission { get; set; }

        public decimal Montant { get; set; }

        public EmissionViewModel()
        {
        }
    }

    public class CotisationViewModel
    {
        public string Type { get; set; }

        public decimal Salaires { get; set; }

        public int Effectif { get; set; }

        public decimal Abattement { get; set; }

        public decimal Base { get; set; }

        public decimal Taux { get; set; }

        public decimal Montant { get; set; }

        public CotisationViewModel()
        {
        }
    }
}
