/*
 * Lists the files in FichiersPourPersonne together with the file currently picked, both stored
 * through SetValue from BaseViewModel.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Communs
{
    public class DocumentsTelechargerPageViewModel : BaseViewModel
    {
        #region Attributs
        List<FichierEchangeViewModel> _fichiersPourPersonne;
        public List<FichierEchangeViewModel> FichiersPourPersonne
        {
            get { return _fichiersPourPersonne; }
            set { SetValue(ref _fichiersPourPersonne, value); }
        }

        FichierEchangeViewModel _selectedFile;
        public FichierEchangeViewModel SelectedFile
        {
            get { return _selectedFile; }
            set { SetValue(ref _selectedFile, value); }
        }
        #endregion

        #region Constructeurs
        public DocumentsTelechargerPageViewModel()
        {
            // Starts the list empty rather than null. SelectedFile stays null until it is
            // assigned.
            FichiersPourPersonne = new List<FichierEchangeViewModel>();
        }
        #endregion
    }
}
