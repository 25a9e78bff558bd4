/*
 * Holds a list of DnaSaisieViewModel rows through SetValue. The constructor sets it to an empty
 * list so it is not null before being filled.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class DNAViewModel : BaseViewModel
    {
        #region Attributs
        List<DnaSaisieViewModel> _dnaSaisies;
        public List<DnaSaisieViewModel> DnaSaisies
        {
            get { return _dnaSaisies; }
            set { SetValue(ref _dnaSaisies, value); }
        }
        #endregion

        #region Constructeurs
        public DNAViewModel()
        {
            DnaSaisies = new List<DnaSaisieViewModel>();
        }
        #endregion
    }
}
