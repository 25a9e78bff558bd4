/*
 * Holds the state of a DemandeAttestationMP page: a numeric return code, a request flag, a
 * message, a visibility flag for a contact button, an article text and an attached
 * FichierEchangeViewModel file. Every property goes through SetValue and none is given a starting
 * value, so the strings and the file start as null.
 */
using WelneNor.ViewModels.Communs;

namespace WelneNor.ViewModels.Adherents
{
    public class DemandeAttestationMPViewModel : BaseViewModel
    {
        #region Attributes
        /// <summary>
        /// RetourValid is an int, so it reads 0 until a caller assigns it.
        /// </summary>
        private int _retourValid;
        public int RetourValid
        {
            get { return _retourValid; }
            set { SetValue(ref _retourValid, value); }
        }

        private bool _demande;
        public bool Demande
        {
            get { return _demande; }
            set { SetValue(ref _demande, value); }
        }

        string _message;
        public string Message
        {
            get { return _message; }
            set { SetValue(ref _message, value); }
        }

        bool _contactButtonVisible;
        public bool ContactButtonVisible
        {
            get { return _contactButtonVisible; }
            set { SetValue(ref _contactButtonVisible, value); }
        }

        string _article;
        public string Article
        {
            get { return _article; }
            set { SetValue(ref _article, value); }
        }

        private FichierEchangeViewModel _fichier;
        public FichierEchangeViewModel Fichier
        {
            get { return _fichier; }
            set { SetValue(ref _fichier, value); }
        }
        #endregion
    }
}
