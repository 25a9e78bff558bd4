using WelneNor.Views;
using WelneNor.Views.Communs;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        /// <summary>
        /// Racine de l'application
        /// </summary>
        public static RootPage RootPage = new RootPage();

        /// <summary>
        /// Panel de navigation
        /// </summary>
        public static NavigationPage NavigationPage { get; private set; }

        public App()
        {
            // Methode qui initialize le composant
            // Appele aussi les Resources
            InitializeComponent();
            
            // The fund choice page is the first page of the navigation stack, so it is where the
            // back history starts.
            NavigationPage = new NavigationPage(new ChoixCaissePage());
            RootPage.Detail = NavigationPage;

            MainPage = RootPage;
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }

        public static void OnSessionExpired()
        {
            // The profile choice page is inserted below the current root so that PopToRootAsync
            // lands on it instead of the fund choice page.
            NavigationPage.Navigation.InsertPageBefore(
                new AdherentSalarieChoicePage(),
                NavigationPage.Navigation.NavigationStack.First());
            // The pop is not awaited, so the alert below is requested while the pop may still be
            // in progress.
            NavigationPage.PopToRootAsync();
            NavigationPage.DisplayAlert("Session expirée", "Votre session a expiré. Veuillez vous reconnecter.", "OK");
        }

        // Indique s'il reste plus d'une page dans la pile pour navigation
        public bool DoBack => NavigationPage.Navigation.NavigationStack.Count > 1;

        /// <summary>
        /// Permet de retourner une page en arriere dans la traversée des pages
        /// </summary>
        public void GoBackInHistory()
        {
            ((HamburgerMenuPage)RootPage.Master).GoBackInHistory();
        }
    }
}
