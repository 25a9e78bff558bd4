/*
 * Drives the app through a fund choice and a login for each space, then checks the page reached,
 * the text shown and, for a Salarié, the ID kept in Settings. A wrong password must leave the
 * LoginPage in place behind a failure alert.
 */
using WelneNor.Views.Communs;
using Xunit;

namespace WelneNor.Tests
{
    public class LoginTests : AppDriver
    {
        [Fact]
        public void Job4_firm_user_with_one_firm_lands_on_the_firm_profile()
        {
            Login("Martinique", "EntButton", "adh1", "pass1");

            WaitFor<Views.Adherents.ProfilePage>();
            Shows("Madinina Construction SARL");
        }

        [Fact]
        public void Job4_wrong_password_says_the_login_failed()
        {
            Login("Guadeloupe", "EntButton", "adh1", "wrong");

            Assert.Equal("La connexion a échoué", Alert().Title);
            Assert.IsType<LoginPage>(Page);
        }

        [Fact]
        public void Job3_salarie_who_changed_the_password_lands_on_the_salarie_profile()
        {
            Login("Martinique", "SalButton", "sal1", "pass1");

            WaitFor<Views.Salaries.ProfilePage>();
            Shows("LAURENCIN");
            Assert.Contains("Thierry", Screen);
            Assert.Equal(1501, Settings.SalarieID);
        }
    }
}
