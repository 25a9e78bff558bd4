/*
 * Loads an embedded PDF of the legal notices at construction and exposes it as PdfDocumentStream.
 * The file is chosen from the session's application kind and Caisse value. Each resource name
 * pairs one of three Caisse cases with an Adherent or Salarie variant, giving six possible files.
 */
using WelneNor.Models;
using WelneNor.Services;
using System.Runtime.CompilerServices;
using WelneNor.ViewModels;
using System.IO;

namespace WelneNor.ViewModels.Communs
{
    public class MentionsLegalesViewModel : BaseViewModel
    {
        #region Attributs
        private Stream _pdfDocumentStream;
        public Stream PdfDocumentStream
        {
            get { return _pdfDocumentStream; }
            set { SetValue(ref _pdfDocumentStream, value); }
        }
        #endregion

        #region Constructeurs
        public MentionsLegalesViewModel()
        {
            // The stream is written to the backing field directly, not through the property, so no
            // SetValue call happens during construction. If the application kind or Caisse matches
            // none of the cases, the stream stays null. GetManifestResourceStream also returns
            // null when no embedded resource has the given name.
            if (Session.TypeApplication == TypeApplication.Adherent)
            {
                switch(Session.Caisse)
                {
                    case Caisse.Guadeloupe:
                        // Each name must equal the embedded file's full manifest name, including
                        // spaces and accented characters, for the lookup to find it.
                        _pdfDocumentStream = GetType().Assembly.GetManifestResourceStream("WelneNor.Assets.971-ML CGU EXTRANET V3-Adhérents.pdf");
                        break;
                    case Caisse.Martinique:
                        _pdfDocumentStream = GetType().Assembly.GetManifestResourceStream("WelneNor.Assets.972-ML CGU EXTRANET V3-Adhérents.pdf");
                        break;
                    case Caisse.Guyane:
                        _pdfDocumentStream = GetType().Assembly.GetManifestResourceStream("WelneNor.Assets.973-ML CGU EXTRANET V3-Adhérents.pdf");
                        break;
                }
            }
           
            else if (Session.TypeApplication == TypeApplication.Salarie)
            {
                switch (Session.Caisse)
                {
                    case Caisse.Guadeloupe:
                        _pdfDocumentStream = GetType().Assembly.GetManifestResourceStream("WelneNor.Assets.971-ML CGU EXTRANET V3-Salariés.pdf");
                        break;
                    case Caisse.Martinique:
                        _pdfDocumentStream = GetType().Assembly.GetManifestResourceStream("WelneNor.Assets.972-ML CGU EXTRANET V3-Salariés.pdf");
                        break;
                    case Caisse.Guyane:
                        _pdfDocumentStream = GetType().Assembly.GetManifestResourceStream("WelneNor.Assets.973-ML CGU EXTRANET V3-Salariés.pdf");
                        break;
                }
            }            
        }        
        #endregion
    }
}
