/*
 * Splits declarations into two lists of DeclarationViewModel rows: those still to enter and those
 * already entered. Each list is stored through SetValue.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class DeclarationsViewModel : BaseViewModel
    {
        #region Attributs
        List<DeclarationViewModel> _declarationsASaisir;
        public List<DeclarationViewModel> DeclarationsASaisir
        {
            get { return _declarationsASaisir; }
            set { SetValue(ref _declarationsASaisir, value); }
        }

        List<DeclarationViewModel> _declarationsSaisies;
        public List<DeclarationViewModel> DeclarationsSaisies
        {
            get { return _declarationsSaisies; }
            set { SetValue(ref _declarationsSaisies, value); }
        }
        #endregion

        #region Constructeurs
        public DeclarationsViewModel()
        {
            // Both lists start empty rather than null, so code that binds or adds to them can run
            // before any data is loaded.
            DeclarationsASaisir = new List<DeclarationViewModel>();
            DeclarationsSaisies = new List<DeclarationViewModel>();
        }
        #endregion
    }
}
