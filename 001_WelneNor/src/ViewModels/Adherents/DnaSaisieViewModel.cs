using System;

namespace WelneNor.ViewModels.Adherents
{
    /// <summary>
    /// One yearly staff return row. It has no change notification, so values must be set before the
    /// row is shown.
    /// </summary>
    public class DnaSaisieViewModel
    {
        /// <summary>
        /// Id dna
        /// </summary>
        public int D020Id { get; set; }

        /// <summary>
        /// Origine dna
        /// </summary>
        public string OrigineDna { get; set; }

        /// <summary>
        /// Id campagne
        /// </summary>
        public int IdCampagne { get; set; }

        /// <summary>
        /// Libellé campagne
        /// </summary>
        public string Campagne { get; set; }

        /// <summary>
        /// Date perso
        /// </summary>
        public DateTime? DatePerso { get; set; }

        /// <summary>
        /// Date reception
        /// </summary>
        public DateTime? DateReception { get; set; }

        /// <summary>
        /// Date saisie
        /// </summary>
        public DateTime? DateSaisie { get; set; }

        /// <summary>
        /// Date de validation de la saisie
        /// </summary>
        public DateTime? DateAjustee { get; set; }

        /// <summary>
        /// Date bleues
        /// </summary>
        public DateTime? DateBleus { get; set; }

        /// <summary>
        /// Remarques des informations
        /// </summary>
        public string Informations { get; set; }

        /// <summary>
        /// Commande pour voir le document
        /// </summary>
        public Xamarin.Forms.Command ShowPdfCommand { get; set; }
    }
}
