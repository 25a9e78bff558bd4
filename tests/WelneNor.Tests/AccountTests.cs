/*
 * Each test drives the app through AppDriver's text commands, from a fresh Start (through Login or
 * directly) to an expected page, alert or opened address. Tests run one at a time because they
 * share the static Constants.webServiceBaseUrl and the Platform state. NetworkDown points that URL
 * at a dead port; a test that keeps going afterwards saves the URL first and puts it back itself,
 * since only the next Start would reset it. Changes the server keeps, such as a new password, are
 * put back in a finally block so that later logins still work.
 */
using FormsHost;
using WelneNor.Services;
using WelneNor.Views.Adherents;
using WelneNor.Views.Communs;
using WelneNor.Views.Salaries;
using Xamarin.Forms;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Jobs 5, 6, 7, 16, 36: firm choice, forgotten and changed passwords, logout, a salarié's first connection.</summary>
    public class AccountTests : AppDriver
    {
        /// <summary>Taps the button and returns the message of the alert it raises, answered OK.</summary>
        string AlertOf(string button)
        {
            Do("tap " + button);
            // The message is read before answering, because answering OK removes the dialog and
            // the next AlertOf must find a new one.
            var message = Alert().Message;
            Answer("OK");
            return message;
        }

        [Fact]
        public void Job5_a_firm_user_with_several_firms_picks_one_and_lands_on_its_profile()
        {
            Login("Guadeloupe", "EntButton", "adh2", "pass2");
            WaitFor<ChoixEntitePage>();
            // The picker shows its selected matricule followed by all its options, so this user
            // has two firms to choose from.
            Shows("{picker}: 035107  (035107 | 035114)");
            // The saved URL is restored by hand so the same page can retry; a new Start would
            // leave ChoixEntitePage.
            var up = Constants.webServiceBaseUrl;
            NetworkDown();
            Do("tap Connexion");
            // The view model's IsLoading is checked instead of the screen's "(busy)" marker.
            ShowsTheError(() => ((ChoixEntitePage)Page).ViewModel.IsLoading);
            Constants.webServiceBaseUrl = up;

            Do("pick picker 035114");
            Do("tap Connexion");

            WaitFor<Views.Adherents.ProfilePage>();
            Assert.Equal(2103, Session.E201_Id);
            Shows("Basse-Terre Plomberie SAS");
        }

        [Fact]
        public void Job5_Job7_a_firm_user_who_never_changed_the_password_must_change_it_by_the_rules()
        {
            // adh3 has never changed the password, so Connexion leads to ResetPasswordPage instead
            // of the profile.
            Login("Martinique", "EntButton", "adh3", "pass3");
            WaitFor<ChoixEntitePage>();
            Do("tap Connexion");
            WaitFor<ResetPasswordPage>();

            // Empty fields fail first, then a mismatched pair; each pair in the loop matches, so
            // only the named rule fails: "abc123" has 6 characters, "abcdefgh" has no digit and
            // "12345678" has no letter.
            Assert.Equal("Le mot de passe ne peut pas être vide", AlertOf("Valider"));
            Do("type Nouveau mot de passe abcd1234");
            Do("type Confirmez le nouveau mot de passe abcd12345");
            Assert.Equal("Les deux mots de passe ne correspondent pas", AlertOf("Valider"));
            foreach (var (pwd, error) in new[] { ("abc123", "au moins 8 caractères."), ("abcdefgh", "au moins un caractère numérique."), ("12345678", "au moins une lettre.") })
            {
                Do("type Nouveau mot de passe " + pwd);
                Do("type Confirmez le nouveau mot de passe " + pwd);
                Assert.Equal("Le mot de passe doit contenir " + error, AlertOf("Valider"));
            }
            Do("type Nouveau mot de passe abcd1234");
            Do("type Confirmez le nouveau mot de passe abcd1234");
            Assert.Equal("Votre mot de passe a été mis à jour avec succès !", AlertOf("Valider"));
            // After a successful change the flow goes back to the firm choice, and Connexion now
            // reaches the profile.
            WaitFor<ChoixEntitePage>();
            Do("tap Connexion");
            WaitFor<Views.Adherents.ProfilePage>();

            // The old password is refused after the change, which shows that the new one was
            // stored.
            Login("Martinique", "EntButton", "adh3", "pass3");
            Assert.Equal("La connexion a échoué", Alert().Title);
            Login("Martinique", "EntButton", "adh3", "abcd1234");
            WaitFor<ChoixEntitePage>();
        }

        [Fact]
        public void Job6_forgotten_password_opens_the_funds_address_and_returns_to_login()
        {
            Start();
            Do("tap Guyane");
            Do("tap SalButton");
            Do("tap Mot de passe oublié ?");
            WaitFor<ForgotPasswordPage>();

            // Valider records the address through Platform and goes back to login; the assertion
            // requires it to be the only opened URI.
            Do("tap Valider");

            WaitFor<LoginPage>();
            Assert.Equal(new[] { "https://extranet.example/Salaries/Authentification/JAiOublieMonMotDePasse" }, Platform.OpenedUris);
        }

        [Fact]
        public void Job7_a_salarie_changes_the_password_from_the_profile_and_logs_in_with_it()
        {
            Login("Guyane", "SalButton", "sal1", "pass1");
            WaitFor<Views.Salaries.ProfilePage>();
            // The finally block runs even when an assertion fails, so the server never keeps
            // Kourou2024 for sal1.
            try
            {
                Do("tap Modifier mot de passe");
                WaitFor<ResetPasswordPage>();
                Do("type Nouveau mot de passe Kourou2024");
                Do("type Confirmez le nouveau mot de passe Kourou2024");
                Assert.Equal("Votre mot de passe a été mis à jour avec succès !", AlertOf("Valider"));
                WaitFor<Views.Salaries.ProfilePage>();

                // A fresh login with the new password shows that it was stored.
                Login("Guyane", "SalButton", "sal1", "Kourou2024");
                WaitFor<Views.Salaries.ProfilePage>();
            }
            finally
            {
                // Other tests sign in with sal1 / pass1.
                DependencyService.Get<ISalarieManager>().ChangePassword(3501, "pass1");
            }
        }

        [Fact]
        public void Job7_with_the_network_down_a_password_change_shows_the_error()
        {
            Login("Guyane", "SalButton", "sal1", "pass1");
            WaitFor<Views.Salaries.ProfilePage>();
            Do("tap Modifier mot de passe");
            WaitFor<ResetPasswordPage>();
            // The network goes down only after the page has opened, so only the save call fails
            // and the page stays on ResetPasswordPage.
            NetworkDown();
            Do("type Nouveau mot de passe Kourou2024");
            Do("type Confirmez le nouveau mot de passe Kourou2024");

            Assert.Equal("Une erreur est survenue.", AlertOf("Valider"));
            WaitFor<ResetPasswordPage>();
        }

        [Fact]
        public void Job16_logout_returns_to_the_fund_choice()
        {
            Login("Martinique", "SalButton", "sal1", "pass1");
            WaitFor<Views.Salaries.ProfilePage>();

            // Menu finds the numbered menu row with a regex and taps it with "row list N".
            Menu("Déconnexion");

            WaitFor<ChoixCaissePage>();
            Assert.Contains("Pour commencer, veuillez choisir votre département.", Do(""));
        }

        [Fact]
        public void Job3_Job36_a_salarie_who_never_changed_the_password_secures_the_account_check_by_check()
        {
            // sal2 has never changed the password, so login opens FirstConnexionPage instead of
            // the profile.
            Login("Guadeloupe", "SalButton", "sal2", "pass2");
            WaitFor<FirstConnexionPage>();
            Shows("premier animal");

            var steps = new (string commands, string error)[]
            {
                ("", "Le mot de passe doit contenir au moins 8 caractères."),
                ("type Nouveau mot de passe abcdefgh", "Les deux mots de passe doivent être identiques"),
                ("type Confirmez nouveau mot de passe abcdefgh", "Le mot de passe doit contenir au moins un caractère numérique."),
                ("type Nouveau mot de passe 12345678;type Confirmez nouveau mot de passe 12345678", "Le mot de passe doit contenir au moins une lettre."),
                ("type Nouveau mot de passe abcd1234;type Confirmez nouveau mot de passe abcd1234", "Veuillez renseigner un e-mail valide"),
                ("type Adresse e-mail marie@mail;type Confirmez adresse e-mail marie@mail.example", "L'adresse saisie n'est pas valide"),
                ("type Adresse e-mail Marie@mail.example", "Les deux adresses saisies ne sont pas identiques"),
                ("type Adresse e-mail PATRICK.RAMASSAMY@mail.example;type Confirmez adresse e-mail PATRICK.RAMASSAMY@mail.example",
                    "Cette adresse est déjà utilisée par un autre salarié.Veuillez saisir une autre adresse e-mail ou contacter la Caisse."),
                ("type Adresse e-mail marie@mail.example;type Confirmez adresse e-mail marie@mail.example",
                    "La saisie de la date de naissance est incorrecte. Si le problème persiste, veuillez contacter votre Caisse."),
                ("date Date de naissance 03/11/1985", "Le lieu de naissance n'est pas saisi."),
                ("type Lieu de naissance Pointe-à-Pitre", "La saisie du lieu de naissance est incorrecte. Si le problème persiste, veuillez contacter votre Caisse."),
                ("type Lieu de naissance baie mahault", "Veuillez renseigner une question secrète"),
                ("pick Question secrète Nom de votre premier animal ?", "Veuillez renseigner une réponse à la question secrète"),
            };
            foreach (var (commands, error) in steps)
            {
                // Commands joined by ';' run in turn; the empty first step only rereads the
                // screen.
                foreach (var command in commands.Split(';')) Do(command);
                Assert.Equal(error, AlertOf("Enregistrer"));
            }
            Do("type Réponse Filou");
            // On a device east of Greenwich (Paris, UTC+1) the stored birth date, a local midnight, is still the day entered.
            var tz = System.Environment.GetEnvironmentVariable("TZ");
            System.Environment.SetEnvironmentVariable("TZ", "Europe/Paris");
            // Clearing the cache makes TimeZoneInfo.Local read the new TZ value.
            System.TimeZoneInfo.ClearCachedData();
            try
            {
                Do("tap Enregistrer");

                Assert.Equal("Succès", Alert().Title);
            }
            finally
            {
                // Restoring a null TZ removes the variable, and clearing the cache again gives
                // later tests the original zone.
                System.Environment.SetEnvironmentVariable("TZ", tz);
                System.TimeZoneInfo.ClearCachedData();
            }
            // The alert is answered after the zone is restored; OK then returns to the login page.
            Answer("OK");
            WaitFor<LoginPage>();
        }
    }
}
