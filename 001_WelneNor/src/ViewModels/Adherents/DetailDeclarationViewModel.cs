/*
 * Holds the figures of one monthly declaration as plain properties: the period, the nil flag, the
 * gross wages, the head count per category, the special bases, and the contribution lines with
 * their total. Only NombreSalaries has logic. The constructor creates empty lists and zeroes the
 * counts.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class DetailDeclarationViewModel : BaseViewModel
    {
        private int _nombreSalaries;

        public int Mois { get; set; }

        public string Periode { get; set; }

        public string PeriodeLibelle { get; set; }

        public bool IsNeant { get; set; }

        public decimal Bruts { get; set; }

        public int NombreOuvriers { get; set; }

        public int NombreEtam { get; set; }

        public int NombreCadres { get; set; }

        public int NombreApprentis { get; set; }

        public int NombreTts { get; set; }

        public int NombreSalaries
        {
            get { return _nombreSalaries; }
            // The assigned value is discarded. SetValue receives the sum of NombreApprentis,
            // NombreCadres, NombreEtam and NombreOuvriers at that moment, and NombreTts is left
            // out. With counts 2, 1, 3 and 4, any assignment stores 10.
            set
            {
                SetValue(ref _nombreSalaries, NombreApprentis + NombreCadres + NombreEtam + NombreOuvriers);
            }
        }

        public int EffectifFnal { get; set; }

        public List<BaseSpecialeViewModel> BasesSpeciales { get; set; }

        public List<CotisationViewModel> Cotisations { get; set; }

        public decimal TotalCotisations { get; set; }

        public DetailDeclarationViewModel()
        {
            Cotisations = new List<CotisationViewModel>();
            BasesSpeciales = new List<BaseSpecialeViewModel>();
            NombreApprentis = 0;
            NombreCadres = 0;
            NombreEtam = 0;
            NombreOuvriers = 0;
            // This runs after the four counts are zeroed, so the sum it stores is 0.
            NombreSalaries = 0;
        }
    }
}
