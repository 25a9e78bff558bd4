using System;
using System.IO;
using System.Linq;
using FormsHost;
using WelneNor.Views.Adherents;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Firm leave jobs 28-34: public-contract certificate, leave situation and indemnities PDFs, leave entry, IBANs, DNA.</summary>
    public class CongesAdherentTests : AppDriver
    {
        static string Home => Environment.GetEnvironmentVariable("WELNENOR_HOME");

        /// <summary>Logs adh1 in to the fund and opens the menu entry at that row.</summary>
        void Open(string fund, int entry, string login = "adh1", string profil = null)
        {
            Start();
            Do("tap " + fund);
            Do("tap EntButton");
            Do("type Identifiant " + login);
            Do("type Mot de passe pass" + login[3]);
            Do("tap Se connecter");
            Platform.Loop.RunUntil(() => Page.GetType().Name != "LoginPage");
            if (profil != null)
            {
                Platform.Loop.RunUntil(() => Screen.Contains(profil) || Do("").Contains(profil));
                Do("pick picker " + profil);
                Do("tap Connexion");
                Platform.Loop.RunUntil(() => Page.GetType().Name != "ChoixEntitePage");
            }
            Do("menu");
            Do("row list " + entry);
            Platform.Loop.RunUntil(() => false, 1500);
            Do("");
        }

        string Saved(string name)
        {
            var path = Path.Combine(Home, "Download", name);
            Platform.Loop.RunUntil(() => File.Exists(path));
            var text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        [Fact]
        public void Job28_29_request_then_waiting_and_the_other_answers()
        {
            Open("Martinique", 7);
            Do("tap Demande d'attestation de marchés publics");
            Assert.Equal("Info", Alert().Title);
            Do("answer OK");
            Open("Martinique", 7);
            Assert.Contains("Votre attestation sera disponible dans 15 jours.", Screen);
            Assert.DoesNotContain("[Demande d'attestation", Screen);

            Open("Guadeloupe", 7, "adh2", "035107");
            Assert.Contains("\nVous pouvez vous rapprocher des services de la Caisse.", Screen);
            Open("Guadeloupe", 7, "adh2", "035114");
            Assert.Contains("Votre attestation sera disponible dans 12 jours.", Screen);
            Open("Martinique", 7, "adh2", "037114");
            Assert.Contains("des déclarations de salaires n'ont pas été receptionnées", Screen);
            Open("Guadeloupe", 7);
            Assert.Contains("a déja été éditée", Screen);
            Do("tap Attestation de marchés publics");
            Assert.True(Platform.Loop.RunUntil(() => File.Exists(Path.Combine(Home, "Download", "Attestation de Marchés Publics 2026.pdf"))));
            Open("Guyane", 7);
            Assert.Contains("Vous ne remplissez pas les conditions", Screen);
            Do("tap Contacter la caisse");
            WaitFor<WelneNor.Views.Salaries.ContactPage>();
        }

        [Fact]
        public void Job30_situation_pdf_of_the_campaign_employees()
        {
            Open("Martinique", 8);
            Do("pick Pour la campagne 2025");
            Platform.Loop.RunUntil(() => false, 1000);
            Assert.Contains("LAURENCIN Thierry", Do(""));
            Do("tap PDF");
            var pdf = Saved("Situation_Des_Conges.pdf");
            Assert.Contains("SituationCongesFract.rpt", pdf);
            Assert.Contains("Nom: AGRICOLE ; Prenom: Ghislaine ; NoSecu: 17104972121502 ; Categorie: E ; Droits: 27 ; Pris: 10 ; Restant: 17", pdf);
        }

        [Fact]
        public void Job31_indemnites_pdf_of_the_chosen_category_and_date_checks()
        {
            Open("Martinique", 9);
            Do("pick Tri Ouvriers");
            Do("date Depuis le 01/01/2026");
            Do("tap PDF");
            var pdf = Saved("Indemnites_De_Conges_Versees.pdf");
            Assert.Contains("LAURENCIN", pdf);
            Assert.DoesNotContain("AGRICOLE", pdf);

            Do("date Depuis le " + DateTime.Today.AddDays(2).ToString("dd/MM/yyyy"));
            Do("tap PDF");
            Assert.Contains("ne doit pas être supérieur à la date du jour", Alert().Message);
            Do("answer OK");
            Do("date Depuis le 01/01/2026");
            Do("date Jusqu'au 01/12/2025");
            Do("tap PDF");
            Assert.Contains("ne doit pas être supérieur à 'Date Au'", Alert().Message);
        }

        [Fact]
        public void Job32_33_leave_entry_split_validation_and_ibans()
        {
            Open("Martinique", 10);
            Do("tap NbIbans");
            WaitFor<IbansPage>();
            Platform.Loop.RunUntil(() => false, 1000);
            Assert.Contains("FR76 1972 90037 0031 45837 0021 10", Do(""));
            Do("back");
            WaitFor<SaisieCongesPage>();

            Do("switch IsChecked (1)");
            Do("date Date de départ 01/02/2027");
            Do("type Nombre de jours 30");
            Do("tap Valider");
            Assert.Contains("supérieur au nombre de jours payables", Alert().Message);
            Do("answer OK");

            Do("type Nombre de jours 22");
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            Do("back");
            WaitFor<SaisieCongesPage>();
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            Assert.Contains("grid grid: 1 row\n  1. NuméroSS = 17004972121501 | Nom = LAURENCIN | Prenom = Thierry | Nombre de jours = 22 | Principal = 15 | Cinquième semaine = 5 | Ancienneté = 2", Do("").Replace("\r", ""));
            Do("tap Valider");
            Assert.Equal("Succes", Alert().Title);
            Do("answer OK");
            Do("answer OK");
            WaitFor<SaisieCongesPage>();
            Platform.Loop.RunUntil(() => false, 1500);
            Assert.Contains("Droits payables restants = 2 |", Do(""));
            Assert.Contains("Dont 27 saisis", Screen);
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job32_the_departure_date_picked_is_checked_by_the_fund()
        {
            Open("Guyane", 10);
            Do("switch IsChecked (1)");
            Do("type Nombre de jours 20");
            Do("date Date de départ 25/04/2027");
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            Do("tap Valider");
            Do("answer OK");
            Do("answer OK");
            WaitFor<SaisieCongesPage>();
            Platform.Loop.RunUntil(() => false, 1500);
            Assert.Contains("Droits payables restants = 24 |", Do(""));

            Do("switch IsChecked (1)");
            Do("type Nombre de jours 2");
            Do("date Date de départ 01/03/2026");
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            Assert.Contains("Nombre de jours = 0 | Principal = 0 |", Do(""));
            Do("tap Valider");
            Assert.Equal("L'enregistrement de vos congés n'a pas pu être effectué.", Alert().Message);
        }

        [Fact]
        public void Job34_dna_recap_with_numeric_adjustment_notifies_firm_and_fund()
        {
            Open("Martinique", 11);
            Do("tap PDF (2)");
            Assert.Contains("Votre ajustement numérique a été transmis", Alert().Message);
            Do("answer OK");
            WaitFor<Views.Communs.EchangeDeFichiersPage>();
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("Récapitulatif D.N.A. 2025")));
            var mails = Directory.GetFiles(Path.Combine(Home, "server-outbox", "martinique")).Select(File.ReadAllText).ToList();
            Assert.Contains(mails, m => m.Contains("Ajustement numérique D.N.A. 2025"));
            Assert.Contains(mails, m => m.Contains("Ajustement numérique de votre D.N.A."));

            Open("Guyane", 11);
            Do("tap PDF (3)");
            Assert.Equal("Le récapitulatif de la D.N.A. est édité et est disponible dans votre espace \"Documents\\Echanges de fichiers\".", Alert().Message);
            var guyane = Path.Combine(Home, "server-outbox", "guyane");
            Assert.DoesNotContain(Directory.Exists(guyane) ? Directory.GetFiles(guyane).Select(File.ReadAllText) : new string[0], m => m.Contains("Ajustement"));
            Do("answer OK");
            WaitFor<Views.Communs.EchangeDeFichiersPage>();
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("Récapitulatif D.N.A. 2024")));
            Do("row FichiersPourPersonneListView 1");
            var recap = Saved("Récapitulatif D.N.A. 2024.pdf");   // the employees of the 2024 campaign only
            Assert.Contains("BASTARAUD", recap);
            Assert.DoesNotContain("MARIE", recap);

            Open("Guyane", 11, "adh2", "036114");   // the second firm chosen: its own DNA
            Do("tap PDF");
            Assert.Equal("Info", Alert().Title);
        }
    }
}
