/*
 * Starts the app from scratch and walks its first two screens. Picking a fund sets Session.Caisse
 * and opens the space choice, and picking a space opens its login page and sets
 * Session.TypeApplication. The menu is read through Do("menu") to check that each space lists its
 * own entries and not the other's.
 */
using WelneNor.Models;
using WelneNor.Views.Communs;
using Xunit;

namespace WelneNor.Tests
{
    public class StartTests : AppDriver
    {
        [Fact]
        public void Job1_choosing_a_fund_sets_it_and_opens_the_space_choice()
        {
            Start();
            Assert.IsType<ChoixCaissePage>(Page);
            Assert.Contains("Pour commencer, veuillez choisir votre département.", Screen);

            Do("tap Martinique");

            WaitFor<AdherentSalarieChoicePage>();
            Assert.Equal(Caisse.Martinique, Session.Caisse);
            Assert.Contains("Veuillez choisir votre espace", Screen);
        }

        [Fact]
        public void Job2_choosing_a_space_opens_its_login_and_menu()
        {
            Start();
            Do("tap Guyane");
            Do("tap EntButton");

            WaitFor<LoginPage>();
            Assert.Contains("Bienvenue sur l'espace Entreprise", Screen);
            // The forgotten-password link belongs only to the Salarié login, as checked again
            // below.
            Assert.DoesNotContain("Mot de passe oublié ?", Screen);
            Assert.Equal(TypeApplication.Adherent, Session.TypeApplication);
            Assert.Equal(Caisse.Guyane, Session.Caisse);
            Assert.Contains("Déclarations", Do("menu"));
            Assert.DoesNotContain("Paiements", Screen);

            // Start is called again so that the second space is chosen from a fresh fund choice.
            Start();
            Do("tap Guyane");
            Do("tap SalButton");

            WaitFor<LoginPage>();
            Assert.Contains("Bienvenue sur l'espace Salarié", Screen);
            Assert.Contains("Mot de passe oublié ?", Screen);
            Assert.Equal(TypeApplication.Salarie, Session.TypeApplication);
            Assert.Contains("Paiements", Do("menu"));
            Assert.DoesNotContain("Déclarations", Screen);
        }
    }
}
