/*
 * Holds login input and the authentication outcome. Only AdherentAuth goes through SetValue;
 * Login, Password and IsAuthenticated are plain auto-properties assigned without it.
 */
using WelneNor.Models.Adherents;
using WelneNor.Models.Salaries;

namespace WelneNor.ViewModels.Adherents
{
    public class AuthentificationViewModel : BaseViewModel
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public bool IsAuthenticated { get; set;}

        #region Attributs
        Authentification _adherentAuth;
        public Authentification AdherentAuth
        {
            get { return _adherentAuth; }
            set { SetValue(ref _adherentAuth, value); }
        }
        #endregion
    }
}
