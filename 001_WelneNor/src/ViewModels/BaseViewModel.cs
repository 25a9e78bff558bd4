using WelneNor.Models;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Input;
using Xamarin.Forms;

namespace WelneNor.ViewModels
{
    /// <summary>
    /// ViewModel de base
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as true, so a view bound to this flag shows its loading state until a view model
        /// clears it.
        /// </summary>
        bool _isLoading = true;

        /// <summary>
        /// Variable de chargement
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set { SetValue(ref _isLoading, value); }
        }

        /// <summary>
        /// Type de l'application
        /// </summary>
        private TypeApplication _typeApplication;

        /// <summary>
        /// Getter du type de l'application
        /// </summary>
        public int TypeApp => (int)_typeApplication;

        /// <summary>
        /// Getter du type d'application
        /// </summary>
        public TypeApplication TypeApplication
        {
            get => _typeApplication;
            set => SetValue(ref _typeApplication, value);
        }

        /// <summary>
        /// Context (ne marche pas dans la librairie utilisée pour Android)
        /// </summary>
        public SynchronizationContext Context { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        public BaseViewModel()
        {
            // The context is captured on the constructing thread; a view model built off the UI
            // thread may get null here and will then raise events synchronously.
            Context = SynchronizationContext.Current;

            //Récupère le type de l'application dans la session
            TypeApplication = Session.TypeApplication;
        }

        #region Virtual Keywords   

        /// <summary>
        /// Evenement de changement de propriete
        /// Ce mecanisme permet de rafraichir une vue lorsque la variable "property" change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Mets à jour une valeur de la class
        /// </summary>
        /// <typeparam name="T">Type de la valeur</typeparam>
        /// <param name="property">Champ à mettre à jour</param>
        /// <param name="value">Nouvelle valeur</param>
        /// <param name="force">Force la notification même si la valeur est inchangée</param>
        /// <param name="propertyName">Nom de la propriété notifiée</param>
        /// <returns>Vrai si la valeur a été mise à jour</returns>
        protected bool SetValue<T>(ref T property, T value, bool force = false, [CallerMemberName]string propertyName = null)
        {
            // Equals is used so that null and value types compare without boxing trouble; the
            // force flag re-notifies even when the value is unchanged.
            if (!force && Equals(property, value))
                return false;

            property = value;
            NotifyPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Mets à jour la vue lorsque la variable d'entrée mise a jour
        /// Utilise le context afin d'etre synchronisée avec la vue
        /// </summary>
        /// <param name="propertyName">Nom de l'input a mettre a jour</param>
        public void NotifyPropertyChanged(string propertyName)
        {
            // The handler is copied first so an unsubscribe between the check and the call cannot
            // cause a null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                if (Context != null)
                {
                    // Posting makes the notification asynchronous, so a listener may read the
                    // property after later sets have already changed it.
                    Context.Post(s =>
                    {
                        handler(this, new PropertyChangedEventArgs(propertyName));
                    }, null);
                }
                else
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        #endregion

        /// <summary>
        /// Commande pour ouvrir l'adresse passée en parametre
        /// </summary>
        public ICommand OpenNavigatorCommand
        {
            get
            {
                // A new command instance is returned on every get, so bindings never share one.
                return new Command<string>((url) =>
                {
                    // A null or relative url throws here, because Uri requires an absolute
                    // address.
                    Device.OpenUri(new System.Uri(url));
                });
            }
        }
    }
}
