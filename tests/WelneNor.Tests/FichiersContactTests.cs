using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FormsHost;
using WelneNor.Views.Communs;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Jobs 9–15: legal notices, CGU, files from and to the fund, file exchange, contact.</summary>
    public class FichiersContactTests : AppDriver
    {
        static string Home => Environment.GetEnvironmentVariable("WELNENOR_HOME");

        /// <summary>Starts, picks the fund and space and logs in (adh1 and sal1 land on their profile page).</summary>
        void Login(string fund, string space, string login, string password)
        {
            Start();
            Do("tap " + fund);
            Do("tap " + space);
            WaitFor<LoginPage>();
            Do("type Identifiant " + login);
            Do("type Mot de passe " + password);
            Do("tap Se connecter");
            Platform.Loop.RunUntil(() => !(Page is LoginPage));
        }

        /// <summary>Opens the menu and taps the entry named exactly so.</summary>
        string Menu(string entry) =>
            Do("row " + Regex.Match(Do("menu"), @"(\d+)\. " + Regex.Escape(entry) + @"\r?$", RegexOptions.Multiline).Groups[1].Value);

        [Fact]
        public void Job9_legal_notices_show_the_fund_and_space_pdf()
        {
            Login("Guyane", "SalButton", "sal1", "pass1");
            Menu("Mentions légales & CGU");
            WaitFor<MentionsLegalesPage>();
            Assert.Matches(@"pdf: \d+ bytes, 1 page\b", Do(""));

            Login("Guadeloupe", "EntButton", "adh1", "pass1");
            Menu("Mentions légales & CGU");
            WaitFor<MentionsLegalesPage>();
            Assert.Matches(@"pdf: \d+ bytes, 1 page\b", Do(""));
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job10_and_14_cgu_and_file_exchange_are_in_the_menus()
        {
            Login("Martinique", "EntButton", "adh1", "pass1");
            Menu("CGU");
            WaitFor<CGUPage>();
            Menu("Échange de fichiers");
            WaitFor<EchangeDeFichiersPage>();
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("Liste du personnel")));
            Assert.Contains("Attestation de Marchés Publics 2026", Screen);

            Login("Martinique", "SalButton", "sal1", "pass1");
            Menu("CGU");
            WaitFor<CGUPage>();
            Menu("Échange de fichiers");
            WaitFor<EchangeDeFichiersPage>();
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("Bulletin mars")));
            Do("row FichiersPersoListView 1");
            Assert.True(Platform.Loop.RunUntil(() => File.Exists(Path.Combine(Home, "Download", "Bulletin mars.pdf"))));
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job11_documents_from_the_fund_newest_first_and_a_tap_saves_one()
        {
            Login("Guadeloupe", "SalButton", "sal1", "pass1");
            Menu("Documents à télécharger");
            WaitFor<DocumentsTelechargerPage>();
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("Certificat Bleu PDF")));
            Assert.True(Screen.IndexOf("Décompte 2026-05") < Screen.IndexOf("Certificat Bleu PDF 2025"));
            Assert.DoesNotContain("Bulletin mars", Screen);

            Do("row 1");
            Assert.True(Platform.Loop.RunUntil(() => File.Exists(Path.Combine(Home, "Download", "Décompte du 15-07-2026.pdf"))));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Home, "Download", "Décompte du 15-07-2026.pdf")));
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job12_and_13_sending_a_document_checks_it_then_lists_and_downloads_it()
        {
            Login("Martinique", "EntButton", "adh1", "pass1");
            Menu("Documents envoyés");
            WaitFor<VosDocumentsPage>();
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("Liste du personnel")));

            Do("tap Envoyer");
            Assert.Equal("Veuillez sélectionner un fichier.", Alert().Message);
            Answer("OK");

            string big = Path.Combine(Home, "gros.pdf"), txt = Path.Combine(Home, "note.txt"), pdf = Path.Combine(Home, "devis.pdf");
            File.WriteAllBytes(big, new byte[5 * 1024 * 1024 + 1]);
            File.WriteAllText(txt, "x");
            File.WriteAllText(pdf, "%PDF-1.4 devis");
            foreach (var (file, message) in new[] { (big, "Votre fichier doit faire 5 Mo au maximum."),
                (txt, "Le format doit être de l'un des types suivants : WORD, BPM, PNG, JPEG ou PDF.") })
            {
                Do("tap Sélectionner fichier");
                Answer(file);
                Do("tap Envoyer");
                Assert.Equal(message, Alert().Message);
                Answer("OK");
            }

            Do("tap Sélectionner fichier");
            Answer(pdf);
            Do("tap Envoyer");
            Assert.Equal("Votre caisse a bien reçu notification de votre envoi de document.", Alert().Message);
            Answer("OK");
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("devis")));
            var mail = Directory.GetFiles(Path.Combine(Home, "server-outbox", "martinique")).Select(File.ReadAllText);
            Assert.Contains(mail, m => m.Contains("Madinina Construction SARL") && m.Contains("Dépôt de document"));

            Do("row 1");
            Assert.True(Platform.Loop.RunUntil(() => File.Exists(Path.Combine(Home, "Download", "devis.pdf"))));
            Assert.Equal("%PDF-1.4 devis", File.ReadAllText(Path.Combine(Home, "Download", "devis.pdf")));
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job15_contact_is_mailed_to_the_fund_and_a_refusal_shows_the_error()
        {
            foreach (var space in new[] { "EntButton", "SalButton" })
            {
                Login("Guyane", space, space == "EntButton" ? "adh1" : "sal1", "pass1");
                Menu("Contact");
                WaitFor<Views.Salaries.ContactPage>();
                Do("type Nom Durand");
                Do("type Message Bonjour " + space);
                Do("tap Envoyer");
                Assert.Equal("Une erreur interne est survenue, veuillez contacter votre caisse.", Alert().Message);
                Answer("Retour");

                Do("type Email durand@example.org");
                Do("tap Envoyer");
                Assert.Equal("Votre message a été transmis avec succès à votre caisse.", Alert().Message);
                Answer("Retour");
            }
            var mails = Directory.GetFiles(Path.Combine(Home, "server-outbox", "guyane")).Select(File.ReadAllText).ToList();
            Assert.Contains(mails, m => m.Contains("Maroni Bâtiment SARL") && m.Contains("Bonjour EntButton"));
            Assert.Contains(mails, m => m.Contains("salarié 3501") && m.Contains("Bonjour SalButton"));
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void A_salarie_upload_goes_to_its_own_folder_and_no_one_reads_another_persons_files()
        {
            Login("Guadeloupe", "EntButton", "adh1", "pass1");   // leaves its firm session behind
            Login("Guadeloupe", "SalButton", "sal1", "pass1");
            Menu("Documents envoyés");
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("Arrêt maladie")));
            string png = Path.Combine(Home, "photo.png");
            File.WriteAllBytes(png, new byte[] { 137, 80, 78, 71 });
            Do("tap Sélectionner fichier");
            Answer(png);
            Do("tap Envoyer");
            Assert.Equal("Succès", Alert().Title);
            Answer("OK");
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains("photo")));
            Assert.Contains(Directory.GetFiles(Path.Combine(Home, "server-outbox", "guadeloupe")).Select(File.ReadAllText),
                            m => m.Contains("(Salarié)"));

            // the firm adh1 (X503_Id 2001) of the same fund: neither its list nor its files, by id or by name
            var commun = Xamarin.Forms.DependencyService.Get<Services.ICommunManager>();
            Assert.Equal(0, commun.GetListeDesFichier(2001, "CheminCaisseVersAdh", 0, 0).Tables["Liste"].Rows.Count);
            Assert.Null(commun.GetFile("x", "CheminCaisseVersAdh", 201, "EXTRANET"));
            Assert.Null(commun.GetFile("Kbis.pdf", "AccesDocPerso", 0, "Externe"));

            Assert.Empty(Platform.Errors);
        }
    }
}
