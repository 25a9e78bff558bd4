/*
 * These tests drive the firm's leave screens end to end through AppDriver, each time logging in to
 * a fund as a firm user and opening a menu entry with Open. They act on the UI with Do commands
 * such as tap, pick, date, type, switch, answer, back and row. They check what appears through
 * Shows, Screen, Alert, Saved and Mails. NetworkDown and an overwritten Session.Token force the
 * error and expired-session paths. Job31 records any alert raised off the main thread and asserts
 * that none was raised.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using FormsHost;
using WelneNor.Views.Adherents;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Firm leave jobs 28-34: public-contract certificate, leave situation and indemnities PDFs, leave entry, IBANs, DNA.</summary>
    public class CongesAdherentTests : AppDriver
    {
        /// <summary>Logs the firm user in (the firm chosen by its matricule for adh2) and opens the menu entry.</summary>
        void Open(string fund, string entry, string login = "adh1", string firm = null)
        {
            // The firm space has to be entered before Menu can reach the entry; for adh1 no firm
            // is passed, and for adh2 the matricule picks one of its firms.
            FirmProfile(fund, login, firm);
            Menu(entry);
        }

        [Fact]
        public void Job28_29_request_then_waiting_and_the_other_answers()
        {
            Open("Martinique", "Attestation marchés publics");
            Do("tap Demande d'attestation de marchés publics");
            // Sending the request raises an Info alert; reopening the entry then shows the waiting
            // message instead of the request button.
            Assert.Equal("Info", Alert().Title);
            Do("answer OK");
            Open("Martinique", "Attestation marchés publics");
            Shows("Votre attestation sera disponible dans 15 jours.");
            // The screen text lists buttons as "[label]", so this checks that the request button
            // is gone and that no raw "<br>" markup leaks into the displayed message.
            Assert.DoesNotContain("[Demande d'attestation", Screen);
            Assert.DoesNotContain("<br>", Screen);

            // The same user with different firm matricules gets a different answer from each
            // firm's state.
            Open("Guadeloupe", "Attestation marchés publics", "adh2", "035107");
            Shows("\nVous pouvez vous rapprocher des services de la Caisse.");
            Open("Guadeloupe", "Attestation marchés publics", "adh2", "035114");
            Shows("Votre attestation sera disponible dans 12 jours.");
            Open("Martinique", "Attestation marchés publics", "adh2", "037114");
            Shows("des déclarations de salaires n'ont pas été receptionnées");
            Open("Guadeloupe", "Attestation marchés publics");
            Shows("a déja été éditée");
            Do("tap Attestation de marchés publics");
            // When the certificate has already been issued, the button downloads it under the file
            // name with the year.
            Saved("Attestation de Marchés Publics 2026.pdf");
            Open("Guyane", "Attestation marchés publics");
            Shows("Vous ne remplissez pas les conditions");
            Do("tap Contacter la caisse");
            // In the refusal case the contact button leads to the shared contact page in the
            // Salaries views.
            WaitFor<Views.Salaries.ContactPage>();
        }

        [Fact]
        public void Job30_situation_pdf_of_the_campaign_employees()
        {
            Open("Martinique", "Situation de congés");
            // Picking a campaign loads its employees; the PDF covers that campaign.
            Do("pick Pour la campagne 2025");
            Shows("LAURENCIN Thierry");
            Do("tap PDF");
            var pdf = Saved("Situation_Des_Conges.pdf");
            Assert.Contains("SituationCongesFract.rpt", pdf);
            // The PDF text lists each employee's days taken and days left, for example 27 rights
            // minus 10 taken leaves 17.
            Assert.Contains("Nom: AGRICOLE ; Prenom: Ghislaine ; NoSecu: 17104972121502 ; Categorie: E ; Droits: 27 ; Pris: 10 ; Restant: 17", pdf);
        }

        [Fact]
        public void Job31_indemnites_pdf_of_the_chosen_category_and_date_checks()
        {
            Open("Martinique", "Indemnités de congés versées");
            // Alerts raised off the main thread (a phone allows none): the PDF is made on a worker.
            var offMain = new ConcurrentQueue<string>();
            // The queue is concurrent because the handler can run on a worker thread; only
            // messages raised off the main loop are kept.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => { if (!Platform.Loop.IsMainThread) offMain.Enqueue(a.Message); });
            Do("pick Tri Ouvriers");
            Do("date Depuis le 01/01/2026");
            Do("tap PDF");
            var pdf = Saved("Indemnites_De_Conges_Versees.pdf");
            Assert.Contains("LAURENCIN", pdf);
            // With the Tri Ouvriers sort and a start date of 01/01/2026, the PDF includes
            // LAURENCIN and leaves out AGRICOLE.
            Assert.DoesNotContain("AGRICOLE", pdf);

            // A start date two days after today fails the not-after-today check before any PDF is
            // made.
            Do("date Depuis le " + DateTime.Today.AddDays(2).ToString("dd/MM/yyyy"));
            Do("tap PDF");
            Assert.Contains("ne doit pas être supérieur à la date du jour", Alert().Message);
            Do("answer OK");
            Do("date Depuis le 01/01/2026");
            // A start date later than the end date fails the order check.
            Do("date Jusqu'au 01/12/2025");
            Do("tap PDF");
            Assert.Contains("ne doit pas être supérieur à 'Date Au'", Alert().Message);
            Do("answer OK");

            // The network down, then the session expired.
            Do("date Jusqu'au 01/02/2026");
            // The network is cut only after the dates are valid, so the tap reaches the request
            // and ShowsTheError sees its failure.
            NetworkDown();
            Do("tap PDF");
            ShowsTheError();
            // The entry is reopened after the failure and the category picked again before the
            // expired token is set.
            Open("Martinique", "Indemnités de congés versées");
            Do("pick Tri Ouvriers");
            Session.Token = "expired";
            Do("tap PDF");
            Assert.Equal("Session expirée", Alert().Title);
            // The expired session raises its alert and sends the user back to the page that
            // chooses between the firm and employee spaces.
            WaitFor<Views.Communs.AdherentSalarieChoicePage>();
            // Unsubscribing before the check stops later alerts from being added to the queue.
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            Assert.Empty(offMain);
        }

        [Fact]
        public void Job32_33_leave_entry_split_validation_and_ibans()
        {
            Open("Martinique", "Saisie de congés");
            Shows("[NbIbans]");
            Do("tap NbIbans");
            // The NbIbans button opens the list of the firm's IBANs; back returns to the entry
            // page.
            WaitFor<IbansPage>();
            Shows("FR76 1972 90037 0031 45837 0021 10");
            Do("back");
            WaitFor<SaisieCongesPage>();

            // The switch marked (1) selects the employee row whose leave is entered.
            Do("switch IsChecked (1)");
            Do("date Date de départ 01/02/2027");
            Do("type Nombre de jours 30");
            Do("tap Valider");
            // 30 days is more than the payable days, so the entry stays on its page with an alert.
            Assert.Contains("supérieur au nombre de jours payables", Alert().Message);
            Do("answer OK");

            Do("type Nombre de jours 22");
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            Do("back");
            WaitFor<SaisieCongesPage>();
            // Validating again after going back reaches the validation page a second time.
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            // Do("") returns the screen text; carriage returns are removed so the line breaks
            // match. The 22 days are split into 15 principal, 5 fifth-week and 2 seniority days.
            Assert.Contains("grid grid: 1 row\n  1. NuméroSS = 17004972121501 | Nom = LAURENCIN | Prenom = Thierry | Nombre de jours = 22 | Principal = 15 | Cinquième semaine = 5 | Ancienneté = 2", Do("").Replace("\r", ""));
            Do("tap Valider");
            Assert.Equal("Succes", Alert().Title);
            Do("answer OK");
            // Two alerts follow one after the other, so each needs its own answer.
            Do("answer OK");
            WaitFor<SaisieCongesPage>();
            // After the entry, 2 payable days remain and the total entered shows 27.
            Shows("Droits payables restants = 2 |");
            Assert.Contains("Dont 27 saisis", Screen);

            // A departure date outside the campaign's leave period: the fund splits nothing and nothing is stored.
            Do("switch IsChecked (1)");
            Do("type Nombre de jours 2");
            Do("date Date de départ 01/03/2026");
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            // The fund returns a split of 0 days.
            Assert.Contains("Nombre de jours = 0 | Principal = 0 |", Do(""));
            Do("tap Valider");
            // Saving that zero split fails with this message.
            Assert.Equal("L'enregistrement de vos congés n'a pas pu être effectué.", Alert().Message);
        }

        [Fact]
        public void Jobs28_30_32_with_the_network_down_each_page_and_button_shows_an_error_and_clears_its_loading()
        {
            FirmProfile("Martinique");
            NetworkDown();
            // The network is cut before each menu entry, so every page's first load fails and must
            // show the error and stop its loading indicator.
            foreach (var entry in new[] { "Attestation marchés publics", "Situation de congés", "Saisie de congés", "D.N.A" })
            {
                Menu(entry);
                ShowsTheError();
            }

            Open("Martinique", "Attestation marchés publics");
            // The page is first loaded with the network up so the button exists, and the network
            // is cut only before it is tapped.
            Shows("[Demande d'attestation de marchés publics]");
            NetworkDown();
            Do("tap Demande d'attestation de marchés publics");
            ShowsTheError();

            Open("Martinique", "Situation de congés");
            Shows("[PDF]");
            NetworkDown();
            Do("tap PDF");
            ShowsTheError();
            // Picking a campaign makes a request too, so it also has to fail cleanly.
            Do("pick Pour la campagne 2025");
            ShowsTheError();

            Open("Martinique", "Saisie de congés");
            Do("switch IsChecked (1)");
            Do("date Date de départ 01/02/2027");
            Do("type Nombre de jours 2");
            Do("tap Valider");
            WaitFor<SaisieCongesValidationPage>();
            NetworkDown();
            Do("tap Valider");
            ShowsTheError();
            Do("back");
            WaitFor<SaisieCongesPage>();
            Do("tap Valider");
            // Both the validation page's Valider and the entry page's Valider send a request, and
            // each is checked on its own.
            ShowsTheError();

            Open("Martinique", "D.N.A");
            // "(2)" tells apart the second button with the same label.
            Shows("[PDF (2)]");
            NetworkDown();
            Do("tap PDF (2)");
            ShowsTheError();
        }

        [Fact]
        public void Job34_dna_recap_with_numeric_adjustment_notifies_firm_and_fund()
        {
            Open("Martinique", "D.N.A");
            Shows("[PDF (2)]");
            Do("tap PDF (2)");
            Assert.Contains("Votre ajustement numérique a été transmis", Alert().Message);
            Do("answer OK");
            WaitFor<Views.Communs.EchangeDeFichiersPage>();
            Shows("Récapitulatif D.N.A. 2025");
            var mails = Mails("martinique");
            Assert.Contains(mails, m => m.Contains("Ajustement numérique D.N.A. 2025"));
            // The numeric adjustment sends one mail to the firm and one to the fund, each with its
            // own subject.
            Assert.Contains(mails, m => m.Contains("Ajustement numérique de votre D.N.A."));

            Open("Guyane", "D.N.A");
            Shows("[PDF (3)]");
            Do("tap PDF (3)");
            Assert.Equal("Le récapitulatif de la D.N.A. est édité et est disponible dans votre espace \"Documents\\Echanges de fichiers\".", Alert().Message);
            // Without an adjustment, no mail about it is sent to the Guyane fund.
            Assert.DoesNotContain(Mails("guyane"), m => m.Contains("Ajustement"));
            Do("answer OK");
            WaitFor<Views.Communs.EchangeDeFichiersPage>();
            Shows("Récapitulatif D.N.A. 2024");
            // Row 1 of the exchange list downloads the recap, which holds only the employees of
            // its campaign.
            Do("row FichiersPourPersonneListView 1");
            var recap = Saved("Récapitulatif D.N.A. 2024.pdf");   // the employees of the 2024 campaign only
            Assert.Contains("BASTARAUD", recap);
            Assert.DoesNotContain("MARIE", recap);

            Open("Guyane", "D.N.A", "adh2", "036114");   // the second firm chosen: its own DNA
            Shows("[PDF]");
            Do("tap PDF");
            Assert.Equal("Info", Alert().Title);
        }
    }
}
