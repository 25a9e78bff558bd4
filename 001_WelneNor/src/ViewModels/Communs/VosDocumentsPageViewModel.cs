/*
 * Lists the files in FichiersPourCaisse, tracks the selected one, and carries raw file bytes with
 * a file name, all through SetValue.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Communs
{
    public class VosDocumentsPageViewModel : BaseViewModel
    {
        #region Attributs
        List<FichierEchangeViewModel> _fichiersPourCaisse;
        public List<FichierEchangeViewModel> FichiersPourCaisse
        {
            get { return _fichiersPourCaisse; }
            set { SetValue(ref _fichiersPourCaisse, value); }
        }

        FichierEchangeViewModel _selectedFile;
        public FichierEchangeViewModel SelectedFile
        {
            get { return _selectedFile; }
            set { SetValue(ref _selectedFile, value); }
        }

        /// <summary>
        /// DataFile and Filename are set independently; nothing here ties them to SelectedFile or
        /// to each other.
        /// </summary>
        byte[] _dataFile;
        public byte[] DataFile
        {
            get { return _dataFile; }
            set { SetValue(ref _dataFile, value); }
        }

        string _filename;
        public string Filename
        {
            get { return _filename; }
            set { SetValue(ref _filename, value); }
        }
        #endregion

        #region Constructeurs
        public VosDocumentsPageViewModel()
        {
            // Only the file list is created here; SelectedFile, DataFile and Filename start null.
            FichiersPourCaisse = new List<FichierEchangeViewModel>();
        }
        #endregion
    }
}
