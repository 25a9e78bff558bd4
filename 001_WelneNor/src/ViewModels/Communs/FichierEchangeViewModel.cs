using WelneNor.Helpers;
using System;

namespace WelneNor.ViewModels.Communs
{
    /// <summary>
    /// View Model d'un fichier d'échange
    /// </summary>
    public class FichierEchangeViewModel
    {
        /// <summary>
        /// Nom complet
        /// </summary>
        public string NomComplet { get; set; }
        
        /// <summary>
        /// Nom
        /// </summary>
        public string Nom { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }
        
        /// <summary>
        /// Date de création
        /// </summary>
        public DateTime DateCreation { get; set; }
        
        /// <summary>
        /// Date de traitement
        /// </summary>
        public DateTime DateTraitement { get; set; }
        
        /// <summary>
        /// Date de notification
        /// </summary>
        public DateTime DateNotification { get; set; }
        
        /// <summary>
        /// Taille
        /// </summary>
        public string Taille { get; set; }
        
        /// <summary>
        /// Identifiant Doc
        /// </summary>
        public int IdDoc { get; set; }

        /// <summary>
        /// Provenance
        /// </summary>
        public string Provenance { get; set; }

        /// <summary>
        /// Set per file by the code that builds the list, so each row can open its own document. It
        /// stays null until assigned.
        /// </summary>
        public Xamarin.Forms.Command ShowPdfCommand { get; set; }
    }
}
