/*
 * Each test signs in a firm user up to the loaded profile, moves through pages and menu entries,
 * and then checks the Screen text, named views, the opened mailto URIs or the mails in the fund's
 * server outbox. Screen text puts each label and its value on separate lines, and data grids are
 * read as numbered rows. A second login in the same test restarts the app, and that restart first
 * checks that no errors were recorded. One test reads every page with the network down, then
 * restores the URL and checks that the profile still works.
 */
using System.Linq;
using FormsHost;
using WelneNor.ViewModels;
using WelneNor.Views.Adherents;
using Xamarin.Forms;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Entreprise profile, profile changes, RIB mail, account situation and unpaid periods (jobs 8, 17, 18, 19, 24).</summary>
    public class CompteTests : AppDriver
    {
        /// <summary>Logs a firm user in up to the loaded profile.</summary>
        ProfilePage Profile(string fund, string login = "adh1", string firm = null)
        {
            var page = FirmProfile(fund, login, firm);
            // A non-null Mailto is taken to mean the profile has loaded; AdherentProfile is null
            // until then, hence the ?. operator.
            Platform.Loop.RunUntil(() => page.ViewModel.AdherentProfile?.Mailto != null);
            // Screen changes only through Do, so it is read again once the data is present.
            Do("");
            return page;
        }

        [Fact]
        public void Job17_profile_shows_the_firm_its_notification_type_logo_and_rib_state()
        {
            var page = Profile("Martinique");

            Assert.Contains("037100 / 2\nRaison sociale :\nMadinina Construction SARL", Screen);
            Assert.Contains("Mode de paiement :\nPrélèvement actif", Screen);
            Assert.Contains("Adresse du siège :\n12 rue Schœlcher\n97200 Fort-de-France", Screen);
            Assert.Contains("Adresse géographique :\nZI de la Jaille lot 3\n97200 Fort-de-France", Screen);
            Assert.Contains("Type de notification :\nCourriel", Screen);
            // The logo is checked on the named Image itself, because the screen text does not show
            // it.
            Assert.NotNull(page.FindByName<Image>("Logo").Source);

            page = Profile("Martinique", "adh2", "037114");   // ModeRegl 060: no RIB state; no logo
            Assert.Contains("Mode de paiement :\nChèque\n", Screen);
            Assert.Contains("Type de notification :\nCourrier", Screen);
            Assert.Null(page.FindByName<Image>("Logo").Source);
        }

        [Fact]
        public void Job8_rib_buttons_open_a_mail_to_the_fund_signed_by_the_firm_or_the_salarie()
        {
            Profile("Martinique");
            // The body uses %0A for line breaks and ends with the firm's name, its matricule in
            // the form 037100/2, and the user's name.
            Do("tap Faire parvenir votre RIB");
            Assert.Equal("mailto:contact@ccp-btp-martinique.example?subject=Envoi RIB&body=Bonjour,%0A%0AEn piece jointe, je me permets de vous faire parvenir mon RIB%0A%0A"
                         + "Avec mes salutations.%0A%0AMadinina Construction SARL%0A037100/2%0AAlain Rose-Rosette", Platform.OpenedUris.Last());

            Login("Guyane", "SalButton", "sal1", "pass1");
            WaitFor<Views.Salaries.ProfilePage>();
            // The salarié page loads after it appears, so this waits for the button before tapping
            // it.
            Shows("[Faire parvenir votre RIB nominatif]");
            Do("tap Faire parvenir votre RIB nominatif");
            Assert.StartsWith("mailto:contact@ccp-btp-guyane.example?subject=Envoi RIB", Platform.OpenedUris.Last());
        }

        [Fact]
        public void Job18_saving_stores_the_notification_type_and_sends_the_change_to_the_fund()
        {
            Profile("Guyane");
            Do("tap Modifier Profil");
            Do("type Adresse du siège 5 rue Neuve");
            Do("type Code postal du siège 97310");
            Do("type Téléphone 0594 11 22 33");
            Do("pick Type de notification SMS");
            Do("tap Sauvegarder Profil");

            Assert.Equal("La sauvegarde de votre profil a été effectuée", Alert().Message);
            Answer("OK");
            // Single requires exactly one outbox mail with the new address; the city, Cayenne, is
            // kept from the profile next to the typed postal code.
            var mail = Mails("guyane").Single(m => m.Contains("5 rue Neuve"));
            Assert.Contains("036100 / ", mail);
            Assert.Contains("Siège : 5 rue Neuve 97310 Cayenne\nTéléphone : 0594 11 22 33", mail);

            Profile("Guyane");   // the type is stored; the profile itself waits for the fund
            Assert.Contains("Type de notification :\nSMS", Screen);
            Assert.DoesNotContain("5 rue Neuve", Screen);
        }

        [Fact]
        public void Job18_a_refused_change_says_so_and_cancel_restores_the_session_profile()
        {
            Profile("Guadeloupe");
            Do("tap Modifier Profil");
            // Typing nothing after the label empties the field, and the fund refuses the save.
            Do("type Raison sociale");
            Do("tap Sauvegarder Profil");
            Assert.Equal("Un problème est survenu lors de la sauvegarde", Alert().Title);
            Answer("OK");

            Do("tap Modifier Profil");
            Do("type Gérant Quelqu'un");
            Do("tap Annuler");
            Shows("Karukera Maçonnerie SARL");
            Assert.DoesNotContain("Quelqu'un", Screen);
            // The edit button shows again once Annuler has left edit mode.
            Assert.Contains("[Modifier Profil]", Screen);
        }

        [Fact]
        public void Job17_19_24_33_with_the_network_down_each_page_says_so_and_the_profile_stays_usable()
        {
            Profile("Martinique");
            Menu("Saisie de congés");
            Shows("[NbIbans]");
            // The URL is saved because NetworkDown overwrites it and the test continues past the
            // errors.
            var up = Constants.webServiceBaseUrl;
            NetworkDown();

            Do("tap NbIbans");
            WaitFor<IbansPage>();
            // The null entry stands for IbansPage, which is already open. Each page's
            // BindingContext must be a BaseViewModel for the cast to work.
            foreach (var entry in new[] { null, "Situation de compte", "Périodes non soldées", "Profil" })
            {
                if (entry != null) Menu(entry);
                ShowsTheError(() => ((BaseViewModel)Page.BindingContext).IsLoading);
            }

            Do("tap Faire parvenir votre RIB");   // no address was loaded: nothing opens
            Assert.Empty(Platform.OpenedUris);
            Do("tap Modifier Profil");
            Do("tap Sauvegarder Profil");         // no notification type to save
            // With no check given, ShowsTheError looks for the "(busy)" marker on the screen
            // instead.
            ShowsTheError();
            Do("tap Modifier Profil");
            Do("tap Annuler");                    // the reload asks the fund for its mail
            ShowsTheError();

            Constants.webServiceBaseUrl = up;
            Do("tap Modifier Profil");
            Do("tap Annuler");                    // the session's profile, its type in no list
            Shows("Madinina Construction SARL");
            // No exception was recorded on the app's loop during the failures or the recovery.
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job19_account_situation_lists_balance_credits_entries_missing_declarations_and_payments()
        {
            Profile("Guadeloupe");
            Menu("Situation de compte");

            Shows("Solde actuel\n895,00 €\nCrédit non affecté\n200,00\nCrédit bloqué\n50,00");
            Assert.Contains("grid grid: 6 rows", Screen);   // the 2015 entry is older than 3 years
            // The newest entry comes first, with dates shown as day/month/year without leading
            // zeros.
            Assert.Contains("1. Période =  | Type d'écriture = VIR - Virement | Date = 2/5/2026 | Montant = 50,00 € | Solde = 895,00 €", Screen);
            Assert.Contains("Type d'écriture = MAJ - Majoration (Retard) | Date = 15/3/2026 | Montant = 45,00 € | Solde = 1145,00 €", Screen);
            Assert.Contains("Type d'écriture = CHEQ - Chèque N° 0012345 | Date = 25/1/2026 | Montant = 1250,00 € | Solde = 120,00 €", Screen);
            Assert.Contains("1. Période = 2026T3 | Libellé = 3e trimestre 2026\n  2. Période = 2026T4 | Libellé = 4e trimestre 2026\n", Screen);
            Assert.Contains("Aucun règlement en instance", Screen);

            Do("tap Ajouter un règlement");
            WaitFor<SaisieSepaPage>();
            Shows("Montant prélevé :\n895,00 €");   // the situation's balance, nothing pending
            Do("back");
            Do("row DeclarationsDataGrid 1");
            var declaration = WaitFor<SaisieDeclarationPage>();
            // Row 1 is the 2026T3 declaration, so the page must load that period's label.
            Assert.True(Platform.Loop.RunUntil(() => declaration.ViewModel.PeriodeLibelle == "3e trimestre 2026"));
        }

        [Fact]
        public void Job19_a_missing_declaration_saved_from_the_situation_and_a_firm_counting_cents()
        {
            Profile("Guadeloupe", "adh2", "035107");
            Menu("Situation de compte");
            Shows("Solde actuel\n1251,40 €");
            Assert.Contains("1. 10/12/2026 | 150,00 € | Prélèvement SEPA", Screen);
            Do("row DeclarationsDataGrid 1");   // 2026T3, its only one
            var declaration = WaitFor<SaisieDeclarationPage>();
            // The period has to load before the form is filled.
            Platform.Loop.RunUntil(() => declaration.ViewModel.PeriodeLibelle != null);
            Do("switch Déclarations à néant");
            Do("tap Valider");
            // Valider moves the form on asynchronously, so the test waits for Step 4 before
            // confirming.
            Platform.Loop.RunUntil(() => declaration.ViewModel.Step == 4);
            Do("tap Valider la saisie");
            Assert.Equal("Votre déclaration a été validée.", Alert().Message);
            Answer("OK");
            Menu("Profil");   // the menu does nothing for the entry already chosen
            // Reopening the situation rebuilds its list, so the declaration just validated is no
            // longer missing.
            Menu("Situation de compte");
            Shows("Toutes les déclarations sont saisies");

            Profile("Guadeloupe", "adh2", "035114");   // UseCentime: the running balance keeps the cents
            Menu("Situation de compte");
            // With cents kept, adding 100,25 gives a balance of 210,30; a row whose amount and
            // balance are both 310,55 starts from zero.
            Shows("Montant = 100,25 € | Solde = 210,30 €");
            Assert.Contains("Montant = 310,55 € | Solde = 310,55 €", Screen);
            Assert.Contains("1. Période = 2025T4 | Libellé = 4e trimestre 2025\n", Screen);
            // A label can come without a period code.
            Assert.Contains("4. Période =  | Libellé = Une autre période", Screen);
            Assert.Contains("Aucun règlement en instance", Screen);
        }

        [Fact]
        public void Job24_unpaid_periods_show_each_period_lines_and_totals_and_the_debt()
        {
            Profile("Guadeloupe");   // Martinique's adh1 declares in job 22, which adds a period
            Menu("Périodes non soldées");

            // The debt of 1430 is the sum of the period totals, 780 (500 + 280) and 650.
            Shows("Total de la dette\n1430 €");
            Assert.Contains("1. list list: 2 rows | Janvier 2026 |   1. Congés payés (*) | 500 € |   2. Intempéries | 280 € | Total de la période | 780 €", Screen);
            Assert.Contains("2. list list (2): 1 row | Février 2026 |   1. Congés payés | 650 € | Total de la période | 650 €", Screen);
            Assert.DoesNotContain("2025", Screen);   // January paid off; December only fees (9500)
        }
    }
}
