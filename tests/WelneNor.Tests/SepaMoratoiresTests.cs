/*
 * Checks a firm's SEPA debit list, debit entry and moratoria pages after FirmProfile opens a firm
 * of a given fund. Small helpers open each page and wait through Loaded until that page type is
 * current and its view model has stopped loading. They then return the screen dump that the
 * asserts search. A recorded debit lowers the amount offered on the entry page, sends mails and
 * shows in the account situation, while a moratorium line can be moved once. The last tests cut
 * the network or spoil the token to check the error alerts and the return to the space choice.
 */
using System;
using System.Linq;
using FormsHost;
using Xamarin.Forms;
using WelneNor.Views.Adherents;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Jobs 25–27: the firm's SEPA direct debits and moratoria. Each fund's data is changed by one test only.</summary>
    public class SepaMoratoiresTests : AppDriver
    {
        /// <summary>
        /// Shared expected message for both refusals: a zero total and a total above the amount
        /// due.
        /// </summary>
        const string TotalRefused = "Le montant TOTAL renseigné dans votre prélèvement SEPA ne doit ni être à zéro et ni être supérieur à celui du solde de votre compte.";

        string Loaded<T>(Func<T, bool> loaded) where T : Page
        {
            // Runs the loop until the current page is T and the predicate holds. The type
            // assertion then turns a timeout into a clear failure, and the dump is taken after
            // loading.
            Platform.Loop.RunUntil(() => Page is T p && loaded(p));
            Assert.IsType<T>(Page);
            return Do("");
        }

        string Sepa() { Menu("Prélèvements SEPA"); return Loaded<PrelevementsSepaPage>(p => !p.ViewModel.IsLoading); }
        string Saisie() { Do("tap Saisie prélèvement SEPA"); return Loaded<SaisieSepaPage>(p => !p.ViewModel.IsLoading); }
        string Moratoires() { Menu("Moratoires"); return Loaded<MoratoiresPage>(p => !p.ViewModel.IsLoading); }

        [Fact]
        public void Job25_lists_the_debits_in_progress_and_the_history()
        {
            FirmProfile("Guadeloupe", "adh2", "035107");
            var screen = Sepa();
            // The dump holds a history marker between the two tabs, so index 0 is the debits in
            // progress and index 1 the history.
            var tabs = screen.Split(new[] { "-- Historique --" }, StringSplitOptions.None);
            Assert.Contains("10/12/2026", tabs[0]);                      // step 010
            Assert.Contains("150,00 €", tabs[0]);
            Assert.Contains("grid (2): 2 rows", tabs[1]);                // steps 040 and 090, not 030
            Assert.Contains("400,00", tabs[1]);
            Assert.Contains("RIB : ", tabs[1]);
            Assert.DoesNotContain("99,00", screen);
            Assert.Contains("[Saisie prélèvement SEPA]", screen);
        }

        [Fact]
        public void Job25_no_mandate_no_debit_entry()
        {
            FirmProfile("Guadeloupe", "adh1");
            var screen = Sepa();
            Assert.Contains("grid: 0 rows", screen);
            Assert.DoesNotContain("Saisie prélèvement SEPA", screen);
        }

        [Fact]
        public void Job26_entering_a_debit_records_it_in_progress_and_lowers_the_amount_due()
        {
            FirmProfile("Martinique", "adh2", "037107");
            Sepa();
            var screen = Saisie();
            // The effective date is read from the entry view model before validating, to build the
            // exact row text expected in the list.
            var date = ((SaisieSepaPage)Page).ViewModel.DateEffet;
            Assert.Contains("1101,40 €", screen);                        // balance 1251.40 less 150.00 pending
            Do("type Montant (1) 600");
            Do("type Montant (2) 100");
            Do("tap Valider le prélèvement SEPA");
            Assert.Equal("Succès", Alert().Title);
            Answer("OK");

            // After the success alert the list page is current again, and only the part before the
            // history marker is kept.
            screen = Loaded<PrelevementsSepaPage>(p => !p.ViewModel.IsLoading).Split(new[] { "-- Historique --" }, StringSplitOptions.None)[0];
            Assert.Contains("grid: 3 rows", screen);
            Assert.Contains(date.ToString("dd/MM/yyyy") + " | Informations sur le compte bancaire = IBAN : FR76 1020 7100 0200 0000 0002 345 CEPAFRPP972 | Montant prélevé = 100,00 €", screen);
            Assert.Contains("600,00 €", screen);
            // A new entry offers the amount due less both amounts: 1101.40 − 600 − 100 = 401.40.
            Assert.Contains("401,40 €", Saisie());
            // Exactly two mails whose text names the debit and the firm must have been sent.
            Assert.Equal(2, Mails("martinique").Count(m => m.Contains("Prélèvement SEPA - Pelée Couverture SAS")));

            Menu("Situation de compte");   // the same balance, the debit pending
            // The situation shows the new debit as one pending line of 600 + 100 = 700, while the
            // balance stays at 1251.40.
            Shows("2. " + date.ToString("dd/MM/yyyy") + " | 700,00 € | Prélèvement SEPA");
            Assert.Contains("Solde actuel\n1251,40 €", Screen);
            Assert.Contains("1. 10/12/2026 | 150,00 €", Screen);
        }

        [Fact]
        public void Job26_total_must_be_above_zero_and_within_the_amount_due()
        {
            FirmProfile("Guyane", "adh2", "036107");
            Sepa();
            Assert.Contains("1101,40 €", Saisie());
            // Validating with nothing typed gives a zero total, the first refused case.
            Do("tap Valider le prélèvement SEPA");
            Assert.Equal(TotalRefused, Alert().Message);
            Answer("OK");
            Do("type Montant (1) 1000");
            Do("type Montant (2) 102");                                   // each within, the total over
            Do("tap Valider le prélèvement SEPA");
            // 1000 + 102 = 1102 exceeds the 1101,40 € due, so the same refusal appears.
            Assert.Equal(TotalRefused, Alert().Message);
            Answer("OK");
            Do("tap Annuler");
            // The predicate is always true, so this only waits for the list page. A single row
            // means neither refused debit was recorded.
            Assert.Contains("grid: 1 row", Loaded<PrelevementsSepaPage>(p => true));
        }

        [Fact]
        public void Job27_postponing_moves_the_chosen_due_dates_once()
        {
            FirmProfile("Martinique", "adh1");
            var screen = Moratoires();
            Assert.Contains("grid: 3 rows", screen);                     // the executed one is left out
            Do("tap Repousser la date d'échéance");
            Assert.Equal("Veuillez sélectionner au moins une ligne", Alert().Message);
            Answer("OK");

            Do("switch Sélection (2)");
            Do("type entry 10");
            Do("tap Repousser la date d'échéance");
            Assert.Equal("Les échéances ont été repoussées", Alert().Message);
            Answer("OK");
            screen = Do("");
            // After the move the line's switch reads off again, and its due date has changed.
            Assert.Contains("2. {Sélection (2)}: off | Montant = 260,00 | Numéro de chèque =  | Echéance = 15/02/2027", screen);
            Assert.Contains("Echéance = 05/01/2027", screen);
            // Single requires exactly one moratoria-change mail, and it must quote the previous
            // date.
            Assert.Contains("(au lieu du 05/02/2027)", Mails("martinique").Single(m => m.Contains("Changement de moratoires - Madinina Construction SARL")));

            Assert.Contains("2. {Sélection (2)}: on", Do("switch Sélection (2)"));   // moved once: now locked
            Do("tap Repousser la date d'échéance");
            Assert.Equal("Veuillez sélectionner au moins une ligne", Alert().Message);
            Answer("OK");

            Do("switch Sélection (1)");
            NetworkDown();
            Do("tap Repousser la date d'échéance");
            // With the network down, the generic error alert replaces the success message.
            Assert.Equal("Une erreur est survenue.", Alert().Message);
        }

        [Fact]
        public void Job25_26_27_with_the_network_down_the_debit_and_each_page_say_so_and_stop_loading()
        {
            FirmProfile("Guadeloupe", "adh2", "035107");
            Sepa();
            Saisie();
            Do("type Montant (1) 10");
            NetworkDown();
            Do("tap Valider le prélèvement SEPA");
            ShowsTheError();
            // Cancelling leaves the entry page, so reopening it tests a load with the network
            // still down.
            Do("tap Annuler");

            Do("tap Saisie prélèvement SEPA");
            ShowsTheError(() => ((SaisieSepaPage)Page).ViewModel.IsLoading);
            foreach (var entry in new[] { "Moratoires", "Prélèvements SEPA" })
            {
                Menu(entry);
                // The view model is reached through BindingContext as BaseViewModel, so one loop
                // serves both page types.
                ShowsTheError(() => ((WelneNor.ViewModels.BaseViewModel)Page.BindingContext).IsLoading);
            }
        }

        [Fact]
        public void Job26_expired_session_on_validation_goes_back_to_the_space_choice()
        {
            FirmProfile("Guyane", "adh2", "036107");
            Sepa();
            Saisie();
            Do("type Montant (1) 10");
            Session.Token = "expired";
            Do("tap Valider le prélèvement SEPA");
            Assert.Equal("Session expirée", Alert().Title);
            WaitFor<WelneNor.Views.Communs.AdherentSalarieChoicePage>();
        }
    }
}
