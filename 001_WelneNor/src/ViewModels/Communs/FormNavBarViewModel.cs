/*
 * Backs a navigation bar whose taps switch the app's master-detail menu. Every tap command except
 * MenuTappedCommand passes a fixed label to GoToMenu, which finds the matching entry in the
 * hamburger page's menu list and selects it. MenuTappedCommand opens the master pane instead. The
 * labels must match Libelle values in that list exactly, accents included.
 */
using WelneNor.Helpers;
using WelneNor.Views;
using WelneNor.Views.Adherents;
using System.Linq;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Communs
{
    public class FormNavBarViewModel : BaseViewModel
    {
        #region Commands
        public Command SituationDeCongesTappedCommand { get; set; }
        public Command CertificatDeCongesTappedCommand { get; set; }
        public Command PaiementsTappedCommand { get; set; }
        public Command MenuTappedCommand { get; set; }
        public Command SituationDeCompteTappedCommand { get; set; }
        public Command DeclarationTappedCommand { get; set; }
        public Command AttestationTappedCommand { get; set; }
        #endregion

        #region Constructeurs
        public FormNavBarViewModel()
        {
            SituationDeCongesTappedCommand = new Command(GoSituationDeConges);
            CertificatDeCongesTappedCommand = new Command(GoCertificatDeConges);
            PaiementsTappedCommand = new Command(GoPaiements);
            MenuTappedCommand = new Command(GoMenu);
            SituationDeCompteTappedCommand = new Command(GoSituationDeCompte);
            DeclarationTappedCommand = new Command(GoDeclaration);
            AttestationTappedCommand = new Command(GoAttestation);
        }
        #endregion

        #region Methodes
        private void GoSituationDeConges()
        {
            GoToMenu("Situation de congés");
        }

        private void GoCertificatDeConges()
        {
            GoToMenu("Certificat de congés");
        }

        private void GoPaiements()
        {
            GoToMenu("Paiements");
        }

        private void GoMenu()
        {
            // Shows the master pane instead of selecting a menu entry.
            App.RootPage.IsPresented = true;
        }

        private void GoSituationDeCompte()
        {
            GoToMenu("Situation de compte");
        }

        private void GoDeclaration()
        {
            GoToMenu("Déclarations");
        }

        private void GoAttestation()
        {
            GoToMenu("Attestation marchés publics");
        }

        /// <summary>
        /// Looks up the menu entry by exact Libelle. First throws InvalidOperationException if no
        /// entry matches, and the cast throws InvalidCastException if Master is not a
        /// HamburgerMenuPage.
        /// </summary>
        private void GoToMenu(string libelle)
        {
            var hamburger = (HamburgerMenuPage)App.RootPage.Master;
            var menu = hamburger.ViewModel.Menus.First(m => m.Libelle == libelle);
            // Skips reselecting the menu that is already selected, so tapping the current page's
            // entry does not rerun the selection handler. For a new entry, the handler is called
            // directly with null sender and arguments to apply the change.
            if (menu != hamburger.ViewModel.SelectedMenu)
            {
                hamburger.ViewModel.SelectedMenu = menu;
                hamburger.ListView_SelectionChanged(null, null);
            }
        }
        #endregion
    }
}
