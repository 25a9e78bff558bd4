/*
 * Carries the list of entities offered for choice and the one currently selected, both stored
 * through SetValue inherited from BaseViewModel.
 */
using System.Collections.Generic;
using WelneNor.Models.Adherents;

namespace WelneNor.ViewModels.Adherents
{
    public class ChoixEntitePageViewModel : BaseViewModel
    {
        #region Attributs
        List<ChoixEntite> _entites;
        public List<ChoixEntite> Entites
        {
            get { return _entites; }
            set { SetValue(ref _entites, value); }
        }

        ChoixEntite _selectedEntite;
        public ChoixEntite SelectedEntite
        {
            get { return _selectedEntite; }
            set { SetValue(ref _selectedEntite, value); }
        }
        #endregion

        #region Constructeurs
        public ChoixEntitePageViewModel()
        {
            // Starts with an empty list rather than null, so the list can be bound or appended to
            // before it is filled.
            Entites = new List<ChoixEntite>();
        }
        #endregion
    }
}
