using System.IO;
using System.Linq;
using FormsHost;
using WelneNor.Views.Adherents;
using Xamarin.Forms;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Entreprise profile, profile changes, RIB mail, account situation and unpaid periods (jobs 8, 17, 18, 19, 24).</summary>
    public class CompteTests : AppDriver
    {
        /// <summary>Logs a firm user in (choosing the firm by its matricule when the user has several) up to the loaded profile.</summary>
        ProfilePage Login(string fund, string login = "adh1", string matricule = null)
        {
            Start();
            Do("tap " + fund);
            Do("tap EntButton");
            Do("type Identifiant " + login);
            Do("type Mot de passe pass" + login[3]);
            Do("tap Se connecter");
            if (matricule != null)
            {
                WaitFor<ChoixEntitePage>();
                Assert.DoesNotContain("error:", Do("pick picker " + matricule));
                Do("tap Connexion");
            }
            var page = WaitFor<ProfilePage>();
            Platform.Loop.RunUntil(() => page.ViewModel.AdherentProfile?.Mailto != null);
            return page;
        }

        /// <summary>Opens a menu entry (1-based row) and waits until the page has loaded.</summary>
        string Menu(int row)
        {
            Do("menu");
            Do("row list " + row);
            Platform.Loop.RunUntil(() => !(Page.BindingContext as ViewModels.BaseViewModel)?.IsLoading ?? false);
            return Do("");
        }

        [Fact]
        public void Job17_profile_shows_the_firm_its_notification_type_logo_and_rib_state()
        {
            var page = Login("Martinique");

            Assert.Contains("037100 / 2\nRaison sociale :\nMadinina Construction SARL", Screen);
            Assert.Contains("Mode de paiement :\nPrélèvement actif", Screen);
            Assert.Contains("Adresse du siège :\n12 rue Schœlcher\n97200 Fort-de-France", Screen);
            Assert.Contains("Type de notification :\nCourriel", Screen);
            Assert.NotNull(page.FindByName<Image>("Logo").Source);

            page = Login("Martinique", "adh2", "037114");   // ModeRegl 060: no RIB state; no logo
            Assert.Contains("Mode de paiement :\nChèque\n", Screen);
            Assert.Contains("Type de notification :\nCourrier", Screen);
            Assert.Null(page.FindByName<Image>("Logo").Source);
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job8_rib_buttons_open_a_mail_to_the_fund_signed_by_the_firm_or_the_salarie()
        {
            Login("Martinique");
            Do("tap Faire parvenir votre RIB");
            Assert.Equal("mailto:contact@ccp-btp-martinique.example?subject=Envoi RIB&body=Bonjour,%0A%0AEn piece jointe, je me permets de vous faire parvenir mon RIB%0A%0A"
                         + "Avec mes salutations.%0A%0AMadinina Construction SARL%0A037100/2%0AAlain Rose-Rosette", Platform.OpenedUris.Last());

            Start();
            Do("tap Guyane");
            Do("tap SalButton");
            Do("type Identifiant sal1");
            Do("type Mot de passe pass1");
            Do("tap Se connecter");
            WaitFor<Views.Salaries.ProfilePage>();
            Platform.Loop.RunUntil(() => Do("").Contains("[Faire parvenir votre RIB nominatif]"));
            Do("tap Faire parvenir votre RIB nominatif");
            Assert.StartsWith("mailto:contact@ccp-btp-guyane.example?subject=Envoi RIB", Platform.OpenedUris.Last());
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job18_saving_stores_the_notification_type_and_sends_the_change_to_the_fund()
        {
            Login("Guyane");
            Do("tap Modifier Profil");
            Do("type Adresse du siège 5 rue Neuve");
            Do("type Code postal du siège 97310");
            Do("type Téléphone 0594 11 22 33");
            Do("pick Type de notification SMS");
            Do("tap Sauvegarder Profil");

            Assert.Equal("La sauvegarde de votre profil a été effectuée", Alert().Message);
            Answer("OK");
            Assert.Contains("Adresse du siège :\n5 rue Neuve\n97310 Cayenne", Screen);
            var mail = Directory.GetFiles(Path.Combine(System.Environment.GetEnvironmentVariable("WELNENOR_HOME"), "server-outbox", "guyane")).Select(File.ReadAllText).Single(m => m.Contains("5 rue Neuve"));
            Assert.Contains("Adhérents : demande de modification du profil 036100 / ", mail);
            Assert.Contains("Siège : 5 rue Neuve 97310 Cayenne\nTéléphone : 0594 11 22 33", mail);

            Login("Guyane");   // the type is stored; the profile itself waits for the fund
            Assert.Contains("Type de notification :\nSMS", Screen);
            Assert.DoesNotContain("5 rue Neuve", Screen);
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job18_a_refused_change_says_so_and_cancel_restores_the_session_profile()
        {
            Login("Guadeloupe");
            Do("tap Modifier Profil");
            Do("type Raison sociale");
            Do("tap Sauvegarder Profil");
            Assert.Equal("Un problème est survenu lors de la sauvegarde", Alert().Title);
            Answer("OK");

            Do("tap Modifier Profil");
            Do("type Gérant Quelqu'un");
            Do("tap Annuler");
            Platform.Loop.RunUntil(() => Do("").Contains("Karukera Maçonnerie SARL"));
            Assert.DoesNotContain("Quelqu'un", Screen);
            Assert.Contains("[Modifier Profil]", Screen);
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job19_account_situation_lists_balance_credits_entries_missing_declarations_and_payments()
        {
            Login("Guadeloupe");
            Menu(2);

            Assert.Contains("Solde actuel\n895,00 €\nCrédit non affecté\n200,00\nCrédit bloqué\n50,00", Screen);
            Assert.Contains("grid grid: 6 rows", Screen);   // the 2015 entry is older than 3 years
            Assert.Contains("1. Période =  | Type d'écriture = VIR - Virement | Date = 2/5/2026 | Montant = 50,00 € | Solde = 895,00 €", Screen);
            Assert.Contains("Type d'écriture = MAJ - Majoration (Retard) | Date = 15/3/2026 | Montant = 45,00 € | Solde = 1145,00 €", Screen);
            Assert.Contains("Type d'écriture = CHEQ - Chèque N° 0012345 | Date = 25/1/2026 | Montant = 1250,00 € | Solde = 120,00 €", Screen);
            Assert.Contains("1. Période = 2026T3 | Libellé = 3e trimestre 2026\n  2. Période = 2026T4 | Libellé = 4e trimestre 2026\n", Screen);
            Assert.Contains("Aucun règlement en instance", Screen);

            Do("tap Ajouter un règlement");
            var sepa = WaitFor<SaisieSepaPage>();
            Platform.Loop.RunUntil(() => !sepa.ViewModel.IsLoading);
            Assert.Contains("895,00 €", Do(""));   // the situation's balance, nothing pending
            Do("back");
            Do("row DeclarationsDataGrid 1");
            var declaration = WaitFor<SaisieDeclarationPage>();
            Assert.Equal("2026T3", typeof(SaisieDeclarationPage).GetProperty("_periode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(declaration));
        }

        [Fact]
        public void Job19_24_a_missing_declaration_saved_from_the_situation_a_firm_counting_cents_and_one_without_debt()
        {
            Login("Guadeloupe", "adh2", "035107");
            Assert.Contains("Solde actuel\n1251,40 €", Menu(2));
            Assert.Contains("1. 10/12/2026 | 150,00 € | Prélèvement SEPA", Screen);
            Do("row DeclarationsDataGrid 1");   // 2026T3, its only one
            var declaration = WaitFor<SaisieDeclarationPage>();
            Platform.Loop.RunUntil(() => declaration.ViewModel.PeriodeLibelle != null);
            Do("switch Déclarations à néant");
            Do("tap Valider");
            Platform.Loop.RunUntil(() => declaration.ViewModel.Step == 4);
            Do("tap Valider la saisie");
            Assert.Equal("Votre déclaration a été validée.", Alert().Message);
            Answer("OK");
            Menu(1);   // the menu does nothing for the entry already chosen
            Assert.Contains("Toutes les déclarations sont saisies", Menu(2));

            Login("Guadeloupe", "adh2", "035114");   // UseCentime: the running balance keeps the cents
            Menu(2);
            Assert.Contains("Montant = 100,25 € | Solde = 210,30 €", Screen);
            Assert.Contains("Montant = 310,55 € | Solde = 310,55 €", Screen);
            Assert.Contains("1. Période = 2025T4 | Libellé = 4e trimestre 2025\n", Screen);
            Assert.Contains("4. Période =  | Libellé = Une autre période", Screen);
            Assert.Contains("Aucun règlement en instance", Screen);

            Login("Guadeloupe", "adh4");
            Assert.Contains("periodesListView: 0 rows\nTotal de la dette\n0 €", Menu(4));
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job24_unpaid_periods_show_each_period_lines_and_totals_and_the_debt()
        {
            Login("Martinique");
            Menu(4);

            Assert.Contains("1. list list: 2 rows | Janvier 2026 |   1. Congés payés (*) | 500 € |   2. Intempéries | 280 € | Total de la période | 780 €", Screen);
            Assert.Contains("2. list list (2): 1 row | Février 2026 |   1. Congés payés | 650 € | Total de la période | 650 €", Screen);
            Assert.DoesNotContain("2025", Screen);   // January paid off; December only fees (9500)
            Assert.Contains("Total de la dette\n1430 €", Screen);
            Assert.Empty(Platform.Errors);
        }
    }
}
