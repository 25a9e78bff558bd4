namespace WelneNor.ViewModels.Salaries
{
    /// <summary>
    /// Holds the contact form fields; each one notifies the view on change through SetValue.
    /// </summary>
    public class ContactPageViewModel : BaseViewModel
    {
        private string _nom;
        private string _prenom;
        private string _email;
        private string _message;

        /// <summary>
        /// Nom de la personne
        /// </summary>
        public string Nom
        {
            get => _nom;
            set { SetValue(ref _nom, value); }
        }

        /// <summary>
        /// Prenom de la personne
        /// </summary>
        public string Prenom
        {
            get => _prenom;
            set { SetValue(ref _prenom, value); }
        }

        /// <summary>
        /// Email de la personne
        /// </summary>
        public string Email
        {
            get => _email;
            set { SetValue(ref _email, value); }
        }

        /// <summary>
        /// Message a envoyer
        /// </summary>
        public string Message
        {
            get => _message;
            set { SetValue(ref _message, value); }
        }
    }
}
