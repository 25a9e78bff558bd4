/*
 * Holds a Profile and an IsModif flag, both stored through SetValue.
 */
using WelneNor.Models.Salaries;
using System.Runtime.CompilerServices;
using WelneNor.ViewModels;
using WelneNor.ViewModels.Communs;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Salaries
{
    public class ProfilePageViewModel : BaseViewModel
    {
        #region Attributes
        private bool _isModif;
        public bool IsModif
        {
            get { return _isModif; }
            set { SetValue(ref _isModif, value); }
        }


        private Profile _salarieProfile;
        public Profile SalarieProfile
        {
            get { return _salarieProfile; }
            set { SetValue(ref _salarieProfile, value); }
        }        
        #endregion

        #region Constructeurs
        public ProfilePageViewModel()
        {
            // A fresh Profile is created so bindings to its members find an object instead of
            // null. IsModif starts false.
            SalarieProfile = new Profile();
        }
        #endregion
    }
}
