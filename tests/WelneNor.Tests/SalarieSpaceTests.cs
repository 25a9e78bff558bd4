/*
 * Runs the Salarié space end to end. Each test logs in as a Salarié of a chosen fund, opens menu
 * entries, acts through text commands passed to Do, and asserts on screen text, alerts and the
 * content of saved PDF files. The local Login and Menu helpers fix the space button, and they pair
 * each navigation with a wait for the page type and a piece of its loaded text. The sal2 and sal3
 * accounts cover Salariés with missing data: a first connection, no tax rate, no campaigns or
 * certificates, and no social security number. The last tests cut the network or replace the
 * session token, then check that pages report the error, stop loading or return to the space
 * choice.
 */
using System;
using System.IO;
using FormsHost;
using WelneNor.Views.Salaries;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>The Salarié space (jobs 37–49), from the start and a Salarié login.</summary>
    public class SalarieSpaceTests : AppDriver
    {
        /// <summary>
        /// Builds the password from the fourth character of the login, so "sal1" gives "pass1" and
        /// "sal3" gives "pass3". A login shorter than four characters throws
        /// IndexOutOfRangeException before any login is tried.
        /// </summary>
        void Login(string fund = "Martinique", string login = "sal1") => Login(fund, "SalButton", login, "pass" + login[3]);

        // Menu entry by its label, then waits until the page has loaded.
        T Menu<T>(string entry, string loaded) where T : Xamarin.Forms.Page
        {
            Menu(entry);
            var page = WaitFor<T>();
            // A page of the right type may still be loading, so the expected text is awaited as
            // well before the page is returned to callers that need its view model.
            Shows(loaded);
            return page;
        }

        [Fact]
        public void Job37_38_profile_shows_the_record_and_saves_changes_cancel_reloads()
        {
            Login("Guyane");
            WaitFor<ProfilePage>();
            Shows("BASTARAUD");
            // The tax rate label and its value sit on separate lines, hence the newline in the
            // expected text.
            Assert.Contains("Taux de prélèvement à la source :\n4.6 %", Screen);
            // Checks that the photo was set from a stream. If no element is named Photo, the cast
            // yields null and reading Source throws, so the test fails.
            Assert.NotNull(((Xamarin.Forms.Image)((ProfilePage)Page).FindByName("Photo")).Source as Xamarin.Forms.StreamImageSource);

            Do("tap Modifier Profil");
            Do("type Nom DUPRÉ");
            Do("type Ville Cayenne centre");
            Do("tap Sauvegarder Profil");
            Assert.Equal("La sauvegarde de votre profil a été effectuée", Alert().Message);
            Answer("OK");
            // Leaving for another page and coming back rebuilds the profile, so the name checked
            // next comes from the saved record and not from the edited fields.
            Menu<PaymentPage>("Paiements", "grid");
            Menu<ProfilePage>("Profil", "DUPRÉ");   // reloaded from the server's record
            Assert.Contains("Cayenne centre", Screen);

            Do("tap Modifier Profil");
            Do("type Nom AUTRE");
            // Cancelling mid-edit must restore the saved values: DUPRÉ stays, and the typed AUTRE
            // appears nowhere on screen.
            Do("tap Annuler");
            Shows("DUPRÉ");
            Assert.DoesNotContain("AUTRE", Screen);
        }

        [Fact]
        public void Job37_a_salarie_without_a_tax_rate_sees_none_known()
        {
            Login("Martinique", "sal2");
            WaitFor<FirstConnexionPage>();
            // sal2 starts on FirstConnexionPage, so the profile is reached through Paiements, and
            // the no-rate message serves as its loaded marker.
            Menu<PaymentPage>("Paiements", "grid");
            Menu<ProfilePage>("Profil", "Aucun taux personnalisé connu.");
        }

        [Fact]
        public void Job39_40_payments_leave_out_cancelled_and_zero_ones_and_open_their_detail()
        {
            Login();
            Menu<PaymentPage>("Paiements", "grid grid: 3 rows");
            Assert.Contains("1. Libellé = Congés payés 15/7/2026 | Montant = 1", Screen);
            Assert.DoesNotContain("Annulation", Screen);      // 080
            Assert.DoesNotContain("Régularisation", Screen);  // 046
            Assert.DoesNotContain("2022", Screen);            // older than 3 years

            // Rows are numbered from 1 in the screen dump, so row 1 is the 15/7/2026 payment
            // asserted above.
            Do("row grid 1");
            WaitFor<PaymentDetailPage>();
            Shows("Le 15/07/2026");
            Assert.Contains("Paiement par chèque bancaire numéro 0012345 le 15/07/2026", Screen);
            Shows("Libellé = Indemnité de congés | Montant = 1390,00 €");   // lines 1000 and 9990 only
            Assert.Contains("Net payé", Screen);
            Assert.DoesNotContain("CSG", Screen);
            // The downloaded file is read back as text. It must carry the statement title, with
            // the date in the same dashed form as the file name.
            Do("tap Télécharger PDF");
            Assert.Contains("Décompte du 15-07-2026", Saved("Décompte du 15-07-2026.pdf"));

            Do("back");
            WaitFor<PaymentPage>();
            // The second payment was made by bank transfer and has no PDF, so the download answers
            // with an alert instead of a file.
            Do("row grid 2");
            WaitFor<PaymentDetailPage>();
            Shows("Paiement par virement sur le compte numéro FR76");
            Do("tap Télécharger PDF");
            Assert.Equal("Le fichier n'est pas disponible dans l'espace 'Documents à télécharger'", Alert().Message);
        }

        [Fact]
        public void Job41_leave_situation_shows_the_last_campaign_rights_and_lines()
        {
            Login("Guadeloupe");
            // D26-222 marks the loaded campaign. The other checks cover the firm, the leave
            // period, the remaining balance and the payment date of that same campaign.
            Menu<SituationPage>("Situation de congés", "D26-222");
            Assert.Contains("Karukera Maçonnerie SARL", Screen);
            Assert.Contains("Congé du 03/08/2026 au 21/08/2026", Screen);
            Assert.Contains("Reste à prendre", Screen);
            Assert.Contains("Payé le 31/07/2026", Screen);
        }

        [Fact]
        public void Job41_a_salarie_without_campaigns_sees_an_empty_situation()
        {
            Login("Martinique", "sal2");
            WaitFor<FirstConnexionPage>();
            Menu("Situation de congés");
            var page = WaitFor<SituationPage>();
            // Waits for IsLoading to turn false. On timeout, the assertion message carries the
            // current screen dump so the stuck state can be seen.
            Assert.True(Platform.Loop.RunUntil(() => !page.ViewModel.IsLoading), "still loading\n" + Do(""));
            // A fresh dump must not mark the page busy, which confirms that loading has really
            // ended.
            Assert.DoesNotContain("(busy)", Do(""));
        }

        [Fact]
        public void Job42_43_44_certificates_the_three_latest_the_last_blue_one_and_a_detail()
        {
            Login();
            Menu<CertificatCongesPage>("Certificat de congés", "grid grid: 3 rows");
            Assert.Contains("1. Campagne = 2026 | Certificat = C12026", Screen);
            // With three rows listed and C12023 absent, only the latest three certificates are
            // shown.
            Assert.DoesNotContain("C12023", Screen);

            Do("tap Télécharger dernier Certificat");
            Assert.Contains("Certificat Bleu PDF 2026", Saved("Certificat Bleu PDF 2026.pdf"));

            Do("row grid 2");
            WaitFor<DetailsCertificatCongesPage>();
            Shows("Certificat n° C12025");
            // Weekly hours and monthly salary sit on consecutive lines, so both are checked in one
            // string.
            Assert.Contains("Horaire Hebdomadaire : 35\nSalaire Mensuel : 1850,50 €", Screen);
            Assert.Contains("N° de Sécurité Sociale : 1.78.04.97.212.304 / 04", Screen);
            Assert.Contains("Nationalité : Française", Screen);
            Assert.Contains("Qualification : Ouvrier professionnel N2P1", Screen);
            Assert.Contains("Métier : Maçon", Screen);
            Assert.Contains("Période du 01/04/2024 au 31/03/2025", Screen);
        }

        [Fact]
        public void Job45_46_tax_totals_of_the_last_years_and_the_faq()
        {
            Login();
            Menu<CumulFiscalPage>("Cumul fiscal", "grid grid: 2 rows");   // 2026 (current) and 2023 left out
            Assert.Contains("1. Année = 2025 | Montant = 2530,40 €", Screen);
            Do("tap PDF");
            // The PDF is saved under the fixed name Cumul_Fiscal.pdf, and its content must name
            // the year 2025 shown in the first row.
            Assert.Contains("Cumul fiscal 2025", Saved("Cumul_Fiscal.pdf"));

            // The FAQ's last question is the loaded marker, so the whole list is rendered before
            // the first question and an answer fragment are checked.
            Menu<FAQPage>("FAQ", "Question 23 - Qu'est-ce que le congé pour charge de famille ?");
            Assert.Contains("Question 01 - Comment ouvrir mes droits?", Screen);
            Assert.Contains("cet organisme et lui fournir", Screen);
        }

        [Fact]
        public void Job47_49_documents_grouped_in_order_saved_on_tap_and_the_career_page()
        {
            Login();
            Menu<DocumentsPage>("Documents", "3 rows");
            // Carriage returns are stripped so that the three grouped buttons compare equal under
            // any line-ending convention, in this exact order.
            Assert.Contains("1. [Calendrier des paiements]\n  2. [Guide des congés]\n  3. [Demande de paiement]", Screen.Replace("\r", ""));
            Assert.DoesNotContain("Guide adhérent", Screen);   // another library
            Do("tap Guide des congés");
            Assert.Contains("Vos congés", Saved("Guide des congés.pdf"));

            Menu<CareerPage>("Reconstitution de carrière", "Reconstitution de carrière");
        }

        [Fact]
        public void Job48_payment_certificate_by_dates_or_year_with_the_date_checks()
        {
            Login();
            Menu<AttestationPaiementsPage>("Attestation de paiements", "{Date du}");
            Do("tap PDF");
            var pdf = Saved("Attestation_De_Paiements.pdf");
            Assert.Contains("iBrut: 1390.00 ; chS: 139.60 ; pas: 0 ; netP: 1250.40", pdf);   // from the payment's lines
            Assert.DoesNotContain("-500", pdf);

            Do("pick Recherche par Année civile");
            Do("pick Annee civile 2025");
            // The calendar-year search must replace the date-range result. Its file holds 980 and
            // not the 2026 net of 1250.40.
            Do("tap PDF");
            pdf = Saved("Attestation_De_Paiements.pdf");
            Assert.Contains("980", pdf);
            Assert.DoesNotContain("1250.40", pdf);
            Do("pick Recherche par Date du/au");
            Do("date Date du 01/01/2026");
            // Setting a start date after the end date brings the date-format alert, not a separate
            // ordering message.
            Do("date Date au 01/06/2025");
            Do("tap PDF");
            Assert.Equal("Impossible d'effectuer la recherche. Le format des dates 'Date Du' et 'Date Au' n'est pas correct.", Alert().Message);
            Answer("OK");

            // Both dates are set after today to reach the rule that Date du may not exceed the
            // current date.
            Do("date Date du " + DateTime.Today.AddDays(2).ToString("dd/MM/yyyy"));
            Do("date Date au " + DateTime.Today.AddDays(5).ToString("dd/MM/yyyy"));
            Do("tap PDF");
            Answer("OK");   // Date au is brought back to today, so Date du is after it too
            Assert.Equal("Impossible d'effectuer la recherche. 'Date Du' n'est pas correct, il ne doit pas être supérieur à la date du jour.", Alert().Message);
            Answer("OK");

        }
        [Fact]
        public void Job48_a_campaign_search_without_any_campaign_shows_an_error_and_saves_no_pdf()
        {
            Login("Martinique", "sal2");
            WaitFor<FirstConnexionPage>();
            Menu<AttestationPaiementsPage>("Attestation de paiements", "{Date du}");
            Do("pick Recherche par Campagne");
            Do("tap PDF");
            ShowsTheError();
            // This is the file name the date search saves under, so its absence shows that the
            // failed campaign search wrote nothing.
            Assert.False(File.Exists(Path.Combine(Home, "Download", "Attestation_De_Paiements.pdf")));   // not the date search's
        }

        [Fact]
        public void Job42_43_without_certificates_or_blue_file_nothing_is_listed_or_saved()
        {
            Login("Martinique", "sal2");
            WaitFor<FirstConnexionPage>();
            Menu<CertificatCongesPage>("Certificat de congés", "grid grid: 0 rows");
            // The folder is created if needed, so the file count taken before the tap is defined
            // even in a fresh home.
            var download = Directory.CreateDirectory(Path.Combine(Home, "Download")).FullName;
            int files = Directory.GetFiles(download).Length;
            Do("tap Télécharger dernier Certificat");
            // Gives a dialog time to appear. The wait's result is ignored because timing out is
            // the expected outcome here.
            Platform.Loop.RunUntil(() => Platform.Dialogs.Count > 0, 1000);
            Assert.Empty(Platform.Dialogs);
            // An unchanged file count shows that the tap saved nothing.
            Assert.Equal(files, Directory.GetFiles(download).Length);
        }

        [Fact]
        public void Job37_38_44_a_salarie_without_social_security_number_keeps_the_birth_date_and_opens_a_certificate()
        {
            Login("Martinique", "sal3");
            WaitFor<ProfilePage>();
            Shows("SAINTE-ROSE");
            Assert.Contains("Date de naissance :\n22/09/1990", Screen);   // stored without time
            Do("tap Modifier Profil");
            // Saving without edits checks that a profile lacking a social security number, with a
            // date-only birth date, still saves.
            Do("tap Sauvegarder Profil");
            Assert.Equal("La sauvegarde de votre profil a été effectuée", Alert().Message);
            Answer("OK");

            Menu<CertificatCongesPage>("Certificat de congés", "grid grid: 2 rows");
            Do("row grid 2");
            WaitFor<DetailsCertificatCongesPage>();
            Shows("Certificat n° C32025");
            // With no number stored, the field renders as empty parts around the slash.
            Assert.Contains("N° de Sécurité Sociale :  /\n", Screen);

            Menu<ProfilePage>("Profil", "SAINTE-ROSE");   // reloaded from the server's record
            Assert.Contains("Date de naissance :\n22/09/1990", Screen);
        }

        [Fact]
        public void With_the_network_down_salarie_pages_show_an_error_and_stop_loading()
        {
            Login();
            var profile = WaitFor<ProfilePage>();
            Shows("LAURENCIN");
            NetworkDown();
            Do("tap Modifier Profil");
            Do("tap Sauvegarder Profil");
            // The page's view model IsLoading flag is handed over so that the error check also
            // covers the end of loading.
            ShowsTheError(() => profile.ViewModel.IsLoading);
            Menu("Situation de congés");
            var situation = WaitFor<SituationPage>();
            // For the leave situation, only the end of loading is asserted.
            Assert.True(Platform.Loop.RunUntil(() => !situation.ViewModel.IsLoading), "still loading\n" + Do(""));
            Menu("Certificat de congés");
            var certificats = WaitFor<CertificatCongesPage>();
            ShowsTheError(() => certificats.ViewModel.IsLoading);
            Do("tap Télécharger dernier Certificat");
            ShowsTheError(() => certificats.ViewModel.IsLoading);
            Menu("Profil");
            profile = WaitFor<ProfilePage>();
            ShowsTheError(() => profile.ViewModel.IsLoading);

            // A fresh Login restarts the next part. The three rows expected next show that data is
            // reachable before the network is cut again.
            Login();
            Menu<CertificatCongesPage>("Certificat de congés", "grid grid: 3 rows");
            NetworkDown();
            Do("row grid 2");
            var details = WaitFor<DetailsCertificatCongesPage>();
            ShowsTheError(() => details.ViewModel.IsLoading);

            Login("Martinique", "sal2");
            WaitFor<FirstConnexionPage>();
            // The first-connection page is recognised by a piece of its text before its form is
            // filled in.
            Shows("premier animal");
            Do("type Nouveau mot de passe abcd1234");
            Do("type Confirmez nouveau mot de passe abcd1234");
            Do("type Adresse e-mail ghislaine@mail.example");
            Do("type Confirmez adresse e-mail ghislaine@mail.example");
            NetworkDown();
            Do("tap Enregistrer");
            ShowsTheError();

            Login();
            Menu<CumulFiscalPage>("Cumul fiscal", "grid grid: 2 rows");
            // The base URL is kept before cutting the network, and writing it back lets the
            // payment list load again afterwards.
            var up = Constants.webServiceBaseUrl;
            NetworkDown();
            Do("tap PDF");
            ShowsTheError();

            Constants.webServiceBaseUrl = up;
            Menu<PaymentPage>("Paiements", "grid grid: 3 rows");
            NetworkDown();
            Do("row grid 1");
            WaitFor<PaymentDetailPage>();
            ShowsTheError();
            // Each entry must report the error on its own while the network stays down. The PDF
            // tap after the loop runs on the last one, Attestation de paiements.
            foreach (var entry in new[] { "Documents", "Cumul fiscal", "Attestation de paiements" })
            {
                Menu(entry);
                ShowsTheError();
            }
            Do("tap PDF");
            ShowsTheError();
        }

        [Fact]
        public void An_expired_session_on_a_salarie_page_leads_back_to_the_space_choice()
        {
            Login();
            WaitFor<ProfilePage>();
            // Replacing the token makes the next server call meet an expired session.
            Session.Token = "expired";
            Menu("Cumul fiscal");
            Assert.Equal("Session expirée", Alert().Title);
            Answer("OK");
            WaitFor<WelneNor.Views.Communs.AdherentSalarieChoicePage>();
        }

        [Fact]
        public void An_expired_session_during_a_salarie_download_leads_back_to_the_space_choice()
        {
            // Each tuple gives a menu entry, the text marking it loaded, and the tap that starts
            // its download. Each round logs in afresh.
            foreach (var (entry, loaded, tap) in new[] {
                ("Documents", "3 rows", "tap Guide des congés"),
                ("Cumul fiscal", "grid grid: 2 rows", "tap PDF"),
                ("Attestation de paiements", "{Date du}", "tap PDF") })
            {
                Login();
                WaitFor<ProfilePage>();
                Menu(entry);
                Shows(loaded);
                // The token is spoiled only after the page has loaded, so the download, not the
                // page load, meets the expired session.
                Session.Token = "expired";
                Do(tap);
                // The null-conditional turns a missing alert into a failed comparison instead of a
                // NullReferenceException.
                Assert.Equal("Session expirée", Alert()?.Title);
                Answer("OK");
                WaitFor<WelneNor.Views.Communs.AdherentSalarieChoicePage>();
            }
        }

    }
}
