/*
 * These tests cover the legal notices, CGU, documents to download, documents sent, file exchange
 * and contact screens. Each test logs in with Login, giving the fund, the space button (EntButton
 * for firms, SalButton for employees), the user and the password, then moves through the menus.
 * LegalNotices reads the PDF stream that the page's view model holds and turns it into text so the
 * fund and space names can be searched. Upload tests write files under Home and give their paths
 * to the file picker through Answer. The network-down test cuts the connection after a page has
 * loaded and checks that each later request shows the error and clears IsLoading.
 */
using System.IO;
using System.Linq;
using System.Text;
using WelneNor.Views.Communs;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Jobs 9–15: legal notices, CGU, files from and to the fund, file exchange, contact.</summary>
    public class FichiersContactTests : AppDriver
    {
        /// <summary>The text of the legal notices the page shows.</summary>
        string LegalNotices()
        {
            Menu("Mentions légales & CGU");
            // The stream is taken from the view model once the page has appeared.
            var pdf = WaitFor<MentionsLegalesPage>().ViewModel.PdfDocumentStream;
            // In the screen text the PDF viewer appears as "pdf: N bytes, 1 page", so this checks
            // that the document was rendered with one page.
            Assert.Matches(@"pdf: \d+ bytes, 1 page\b", Do(""));
            var bytes = new MemoryStream();
            // Rewinding before the copy reads the whole stream, and rewinding after it leaves the
            // stream at its start for the page.
            pdf.Position = 0;
            pdf.CopyTo(bytes);
            pdf.Position = 0;
            // The bytes are decoded as Windows-1252 so that accented names in the PDF text match
            // the expected strings.
            return Encoding.GetEncoding(1252).GetString(bytes.ToArray());
        }

        [Fact]
        public void Job9_legal_notices_show_the_fund_and_space_pdf()
        {
            Login("Guyane", "SalButton", "sal1", "pass1");
            // The employee space shows the Salariés notice for the fund, and the firm space shows
            // the Adhérents one.
            Assert.Contains("Salariés - Guyane (973)", LegalNotices());

            Login("Guadeloupe", "EntButton", "adh1", "pass1");
            Assert.Contains("Adhérents - Guadeloupe (971)", LegalNotices());
        }

        [Fact]
        public void Job10_and_14_cgu_and_file_exchange_are_in_the_menus()
        {
            Login("Martinique", "EntButton", "adh1", "pass1");
            Menu("CGU");
            WaitFor<CGUPage>();
            Assert.Contains("Extranet Adhérent :", Do(""));
            // Each space sees only its own section of the CGU.
            Assert.DoesNotContain("Extranet Salarié :", Screen);
            Menu("Échange de fichiers");
            WaitFor<EchangeDeFichiersPage>();
            Shows("Liste du personnel");
            Assert.Contains("Attestation de Marchés Publics 2026", Screen);

            Login("Martinique", "SalButton", "sal1", "pass1");
            Menu("CGU");
            WaitFor<CGUPage>();
            Assert.Contains("Extranet Salarié :", Do(""));
            Assert.DoesNotContain("Extranet Adhérent :", Screen);
            Menu("Échange de fichiers");
            WaitFor<EchangeDeFichiersPage>();
            Shows("Bulletin mars");
            // Tapping the first row of the personal files list saves that file.
            Do("row FichiersPersoListView 1");
            Saved("Bulletin mars.pdf");
        }

        [Fact]
        public void Job11_documents_from_the_fund_newest_first_and_a_tap_saves_one()
        {
            Login("Guadeloupe", "SalButton", "sal1", "pass1");
            Menu("Documents à télécharger");
            WaitFor<DocumentsTelechargerPage>();
            Shows("Certificat Bleu PDF");
            // (?s) lets "." match line breaks, so the pattern checks the order of two lines
            // anywhere in the screen.
            Assert.Matches("(?s)Décompte 2026-05.*Certificat Bleu PDF 2025", Screen);   // newest first
            // A file the firm sent does not show up in the employee's list of documents from the
            // fund.
            Assert.DoesNotContain("Bulletin mars", Screen);

            Do("row 1");
            Assert.StartsWith("%PDF", Saved("Décompte du 15-07-2026.pdf"));
        }

        [Fact]
        public void Job12_and_13_sending_a_document_checks_it_then_lists_and_downloads_it()
        {
            Login("Martinique", "EntButton", "adh1", "pass1");
            Menu("Documents envoyés");
            WaitFor<VosDocumentsPage>();
            Shows("Liste du personnel");

            Do("tap Envoyer");
            // Sending with no file chosen is refused before any upload.
            Assert.Equal("Veuillez sélectionner un fichier.", Alert().Message);
            Answer("OK");

            string big = Path.Combine(Home, "gros.pdf"), txt = Path.Combine(Home, "note.txt"), pdf = Path.Combine(Home, "devis.pdf");
            // 5 MiB plus one byte is just over the limit, so the size check fails while a file of
            // exactly 5 MiB would pass.
            File.WriteAllBytes(big, new byte[5 * 1024 * 1024 + 1]);
            File.WriteAllText(txt, "x");
            File.WriteAllText(pdf, "%PDF-1.4 devis");
            foreach (var (file, message) in new[] { (big, "Votre fichier doit faire 5 Mo au maximum."),
                (txt, "Le format doit être de l'un des types suivants : WORD, BMP, PNG, JPEG ou PDF.") })
            {
                Do("tap Sélectionner fichier");
                // The picker is answered with the file path.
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
            Shows("devis");
            // The fund's mail names the firm and the deposit.
            Assert.Contains(Mails("martinique"), m => m.Contains("Madinina Construction SARL") && m.Contains("Dépôt de document"));

            Do("row 1");
            // Downloading the sent file returns the same content that was uploaded.
            Assert.Equal("%PDF-1.4 devis", Saved("devis.pdf"));
        }

        [Fact]
        public void Job11_to_14_with_the_network_down_the_file_pages_show_the_error_and_stop_loading()
        {
            Login("Martinique", "EntButton", "adh1", "pass1");
            Menu("Documents envoyés");
            var envoyes = WaitFor<VosDocumentsPage>();
            Shows("Liste du personnel");
            string pdf = Path.Combine(Home, "devis.pdf");
            File.WriteAllText(pdf, "%PDF-1.4 devis");
            Do("tap Sélectionner fichier");
            Answer(pdf);
            // The network is cut after the file is chosen so that only the send fails.
            NetworkDown();

            Do("tap Envoyer");
            ShowsTheError(() => envoyes.ViewModel.IsLoading);

            Menu("Documents à télécharger");
            var telecharger = WaitFor<DocumentsTelechargerPage>();
            // Opening each file page with the network down must show the error and end its
            // loading.
            ShowsTheError(() => telecharger.ViewModel.IsLoading);

            Menu("Échange de fichiers");
            var echange = WaitFor<EchangeDeFichiersPage>();
            ShowsTheError(() => echange.ViewModel.IsLoading);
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
                if (space == "EntButton")   // no e-mail: the fund refuses the message
                {
                    Do("tap Envoyer");
                    Assert.Equal("Une erreur interne est survenue, veuillez contacter votre caisse.", Alert().Message);
                    // The refusal's alert is closed with its Retour button and the same form stays
                    // filled for the retry.
                    Answer("Retour");
                }
                // Adding an e-mail address lets the same message go through.
                Do("type Email durand@example.org");
                Do("tap Envoyer");
                Assert.Equal("Votre message a été transmis avec succès à votre caisse.", Alert().Message);
                Answer("Retour");
            }
            var mails = Mails("guyane");
            Assert.Contains(mails, m => m.Contains("Maroni Bâtiment SARL") && m.Contains("Bonjour EntButton"));
            // The employee's mail identifies the sender by employee number instead of a firm name.
            Assert.Contains(mails, m => m.Contains("salarié 3501") && m.Contains("Bonjour SalButton"));
        }

        [Fact]
        public void Job12_a_salarie_upload_goes_to_its_own_folder()
        {
            Login("Guadeloupe", "EntButton", "adh1", "pass1");   // leaves its firm session behind
            Login("Guadeloupe", "SalButton", "sal1", "pass1");
            Menu("Documents envoyés");
            Shows("Arrêt maladie");
            string png = Path.Combine(Home, "photo.png");
            // A file with the .png extension passes the format check.
            File.WriteAllBytes(png, new byte[] { 137, 80, 78, 71 });
            Do("tap Sélectionner fichier");
            Answer(png);
            Do("tap Envoyer");
            Assert.Equal("Succès", Alert().Title);
            Answer("OK");
            Shows("photo");
            // The fund's mail marks the upload as coming from an employee.
            Assert.Contains(Mails("guadeloupe"), m => m.Contains("(Salarié)"));
        }
    }
}
