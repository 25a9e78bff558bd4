/*
 * Groups exchanged files into three separate lists of FichierEchangeViewModel
 * (FichiersPourPersonne, FichiersPourCaisse and FichiersPerso), each stored through SetValue.
 * Nothing here moves a file from one list to another or checks for the same file in two lists.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Communs
{
    public class EchangeDeFichiersPageViewModel : BaseViewModel
    {
        #region Attributs
        List<FichierEchangeViewModel> _fichiersPourPersonne;
        public List<FichierEchangeViewModel> FichiersPourPersonne
        {
            get { return _fichiersPourPersonne; }
            set { SetValue(ref _fichiersPourPersonne, value); }
        }

        List<FichierEchangeViewModel> _fichiersPourCaisse;
        public List<FichierEchangeViewModel> FichiersPourCaisse
        {
            get { return _fichiersPourCaisse; }
            set { SetValue(ref _fichiersPourCaisse, value); }
        }

        List<FichierEchangeViewModel> _fichiersPerso;
        public List<FichierEchangeViewModel> FichiersPerso
        {
            get { return _fichiersPerso; }
            set { SetValue(ref _fichiersPerso, value); }
        }
        #endregion

        #region Constructeurs
        public EchangeDeFichiersPageViewModel()
        {
            // All three lists start empty rather than null, so each can be bound or appended to
            // before any files are loaded.
            FichiersPourPersonne = new List<FichierEchangeViewModel>();
            FichiersPourCaisse = new List<FichierEchangeViewModel>();
            FichiersPerso = new List<FichierEchangeViewModel>();
        }
        #endregion
    }
}
