using System;
using System.Collections.Concurrent;
using System.Linq;
using FormsHost;
using WelneNor.Services;
using WelneNor.Views.Adherents;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace WelneNor.Tests
{
    /// <summary>Jobs 20-23: the firm's declarations, their PDF, the entry wizard and the payment step after it.
    /// The server keeps its changes for the whole run, so each test that saves uses its own fund or firm.</summary>
    public class DeclarationTests : AppDriver
    {
        /// <summary>Logs in to the Entreprise space (choosing the firm if the user has several) and opens menu "Déclarations".</summary>
        void Declarations(string fund, string login, string firm = null)
        {
            FirmProfile(fund, login, firm);
            Menu("Déclarations");
            WaitFor<DeclarationPage>();
            Shows("-- Déclarations saisies --");
        }

        /// <summary>Opens the first period to enter and types the figures of step 1.</summary>
        SaisieDeclarationPage Saisie(string bruts, string ouvriers, bool neant = false)
        {
            Do("tap Saisie");
            var page = WaitFor<SaisieDeclarationPage>();
            Platform.Loop.RunUntil(() => page.ViewModel.PeriodeLibelle != null);
            if (neant) Do("switch Déclarations à néant");
            else { Do("type Bruts " + bruts); Do("type Nombre d'ouvriers " + ouvriers); }
            Do("tap Valider");
            return page;
        }

        [Fact]
        public void Job20_the_menu_shows_the_periods_to_enter_and_the_entered_ones_of_the_latest_year()
        {
            Declarations("Guadeloupe", "adh1");

            var tabs = Screen.Split(new[] { "-- Déclarations saisies --" }, StringSplitOptions.None);
            Assert.Contains("1. Période = 3e trimestre 2026 | Echéance = 15/10/2026", tabs[0]);
            Assert.Contains("2. Période = 4e trimestre 2026", tabs[0]);
            Assert.DoesNotContain("2e trimestre", tabs[0]);   // step 010 but state 100: entered
            Assert.Contains("1. Période = 2026T2 | Etat de la déclaration = Déclaration à néant | Date de la saisie = 08/07/2026", tabs[1]);
            Assert.Contains("2. Période = 2026T1 | Etat de la déclaration = Saisie | Date de la saisie = 10/04/2026", tabs[1]);
            Assert.DoesNotContain("2025T4", tabs[1]);   // an earlier year
        }

        [Fact]
        public void Job21_PDF_saves_the_entered_declaration_made_from_its_data_and_a_failed_download_is_reported()
        {
            Declarations("Guadeloupe", "adh1");

            Do("tap PDF (2)");

            var pdf = Saved("declaration_2026t1.pdf");
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("1er trimestre 2026", pdf);
            Assert.Contains("Montant : 7892.50", pdf);

            // The network down: the error, and the page is usable again.
            var page = (DeclarationPage)Page;
            NetworkDown();
            Do("tap PDF (2)");
            ShowsTheError(() => page.ViewModel.IsLoading);
            // ... and when the list loads.
            FirmProfile("Guadeloupe", "adh1");
            NetworkDown();
            Menu("Déclarations");
            ShowsTheError(() => WaitFor<DeclarationPage>().ViewModel.IsLoading);

            // The session expired: back to the space choice.
            Declarations("Guadeloupe", "adh1");
            Session.Token = "expired";
            Do("tap PDF (2)");
            Assert.Equal("Session expirée", Alert().Title);
            Answer("OK");
            WaitFor<Views.Communs.AdherentSalarieChoicePage>();
        }

        [Fact]
        public void Job22_the_wizard_calculates_with_the_fund_rates_saves_and_mails()
        {
            Declarations("Martinique", "adh1");
            var page = Saisie("12000", "3");
            string periode = page.ViewModel.PeriodeLibelle;
            // What the calculation sets or alerts off the main thread (a phone allows neither).
            var offMain = new ConcurrentQueue<string>();
            page.ViewModel.PropertyChanged += (s, e) => { if (!Platform.Loop.IsMainThread) offMain.Enqueue(e.PropertyName); };
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => { if (!Platform.Loop.IsMainThread) offMain.Enqueue(a.Message); });
            Assert.EndsWith("trimestre 2026", periode);
            Assert.Contains("[Etape précédente]", Screen);
            Assert.Contains("1. Cotisation = 2001 - Part. compl. ouvriers | {Base (1)}: 0 | {Effectif (1)}: 0", Screen);

            // Special bases left at 0: the alert, then a forcable error for each.
            Do("tap Valider");
            Assert.Equal("La saisie des bases spéciales est obligatoire", Alert().Message);
            Answer("OK");
            Assert.Equal(3, page.ViewModel.Step);
            Assert.Contains("Base spéciale manquante : 2001 - Part. compl. ouvriers", Screen);
            Assert.Contains("Base spéciale manquante : 4000 - Intempéries", Screen);

            // Corrected: the bases typed at step 2 reach the calculation (4000 still left at 0).
            Do("tap Corriger la saisie");
            Do("tap Valider");
            Do("type Base (1) 12000");
            Do("type Effectif (1) 3");
            Do("type Base (2) 500");
            Do("type Effectif (2) 1");
            Do("tap Valider");
            Answer("OK");
            Assert.DoesNotContain("Base spéciale manquante : 200", Shows("Base spéciale manquante : 4000 - Intempéries"));
            Do("tap Valider la saisie");
            Assert.Contains("Type = 1000 - Congés payés | Salaires = 12000 | Effectif = 3 | Base = 12000 | Taux % = 20,30 | Montant = 2436,00", Screen);
            Assert.Contains("Type = 2001 - Part. compl. ouvriers | Salaires = 12000 | Effectif = 3 | Base = 12000 | Taux % = 0,30 | Montant = 36,00", Screen);
            Assert.Contains("Type = 2003 - Part. compl. ETAM | Salaires = 12000 | Effectif = 1 | Base = 500 | Taux % = 0,25 | Montant = 1,25", Screen);
            Assert.Single(page.ViewModel.DsCotisations.Tables["Declaration"].Rows);   // the second calculation sent its figures only
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            Assert.Empty(offMain);

            Do("tap Valider la saisie");
            Assert.Equal("Votre déclaration a été validée.", Alert().Message);
            Answer("OK");
            Assert.Equal(5, page.ViewModel.Step);
            var mails = Mails("martinique").Where(m => m.Contains("Madinina")).ToArray();
            Assert.Contains(mails, m => m.StartsWith("To: contact@madinina") && m.Contains("Base spéciale manquante : 4000") && m.Contains(periode));
            Assert.Contains(mails, m => m.StartsWith("To: contact@ccp-btp-martinique") && m.Contains("Base spéciale manquante : 4000") && m.Contains(periode));
            Assert.Contains(mails, m => m.StartsWith("To: contact@ccp-btp-martinique") && m.Contains("Déclaration effectuée") && m.Contains(page.ViewModel.Periode));

            Do("tap Retour à la liste des déclarations");
            WaitFor<DeclarationPage>();
            Do("");
            var tabs = Screen.Split(new[] { "-- Déclarations saisies --" }, StringSplitOptions.None);
            Assert.DoesNotContain(periode, tabs[0]);
            Assert.Contains("Etat de la déclaration = Saisie | Date de la saisie = " + DateTime.Today.ToString("dd/MM/yyyy"), tabs[1]);
        }

        [Fact]
        public void Job22_step1_checks_and_a_blocking_error_keep_the_user_on_the_entry()
        {
            Declarations("Guadeloupe", "adh1");
            var page = Saisie("-1", "2");
            Assert.Equal("Votre salaire brut ne peut être inférieur à 0.", Alert().Message);
            Answer("OK");
            Do("type Bruts 5000");
            Do("type Nombre d'ouvriers -2");
            Do("tap Valider");
            Assert.Equal("Le nombre de salariés est inférieur à 0.", Alert().Message);
            Answer("OK");
            Assert.Equal(1, page.ViewModel.Step);

            // Wages without employees: Axinod_Rejet, "Valider la saisie" is not offered.
            Do("type Nombre d'ouvriers 0");
            Do("type Nombre d'apprentis 0");
            Do("tap Valider");
            Do("tap Valider");
            Answer("OK");
            Assert.Contains("Des salaires sont déclarés sans salarié.", Screen);
            Assert.DoesNotContain("[Valider la saisie]", Screen);
            Do("tap Corriger la saisie");
            Assert.Equal(1, page.ViewModel.Step);

            // Apprentices add their special base.
            Do("type Nombre d'apprentis 1");
            Do("tap Valider");
            Assert.Equal(4, page.ViewModel.BasesSpeciales.Count);
            Do("tap Valider");
            Answer("OK");
            Assert.Contains("Base spéciale manquante : 3010 - Apprentis", Screen);
            Assert.Contains("[Valider la saisie]", Screen);

            // The network down when a period opens, at Valider of step 2 and at the change to step 2: the error, and the
            // page is usable again.
            void Error() => ShowsTheError(() => ((SaisieDeclarationPage)Page).ViewModel.IsLoading);
            Declarations("Guadeloupe", "adh1");
            NetworkDown();
            Do("tap Saisie");
            WaitFor<SaisieDeclarationPage>();
            Error();
            Declarations("Guadeloupe", "adh1");
            page = Saisie("5000", "2");
            Shows("{Base (1)}");
            NetworkDown();
            Do("tap Valider");
            Answer("OK");   // the special bases left at 0
            Error();
            Assert.Equal(2, page.ViewModel.Step);
            Do("tap Etape précédente");
            Do("tap Valider");
            Error();
        }

        [Fact]
        public void Job22_a_period_already_entered_gives_the_already_done_alert()
        {
            Declarations("Guyane", "adh1");
            var page = Saisie(null, null, neant: true);
            Platform.Loop.RunUntil(() => page.ViewModel.Step == 4);
            Assert.Contains("Type Emission = Déclaration à néant | Montant = 0", Screen);
            // Saved meanwhile (another device).
            DependencyService.Get<IAdherentManager>().EnregistreDeclaration(Session.AdherentSession.Adherent.X503_Id, page.ViewModel.DsDeclarationSaisie);

            Do("tap Valider la saisie");

            Assert.Equal("Déclaration déjà effectuée", Alert().Title);
            Answer("OK");
            WaitFor<DeclarationPage>();
        }

        [Fact]
        public void Job23_SEPA_without_payment_offers_the_mandate_form()
        {
            Declarations("Guyane", "adh1");
            var page = Saisie("5000", "0");
            Do("tap Valider");
            Answer("OK");
            Assert.Contains("Des salaires sont déclarés sans salarié.", Screen);
            Do("tap Corriger la saisie");
            Do("switch Déclarations à néant");
            Do("tap Valider");
            Platform.Loop.RunUntil(() => page.ViewModel.Step == 4);
            Do("tap Valider la saisie");
            Answer("OK");
            Assert.Equal(5, page.ViewModel.Step);
            Assert.DoesNotContain(Mails("guyane"), m => m.Contains("Écarts"));   // the corrected néant has no error: the first errors are not mailed
            Assert.DoesNotContain("[Payer]", Screen);
            Assert.DoesNotContain("[Télérégler]", Screen);

            Do("tap Télécharger");

            Assert.Contains("Maroni", Saved("convention_mandat_036100.pdf"));

            // The network down: the error, and the page is usable again.
            NetworkDown();
            Do("tap Télécharger");
            ShowsTheError(() => page.ViewModel.IsLoading);
        }

        [Fact]
        public void Job23_payment_is_offered_by_mandate_or_RIB_as_the_firm_has_SEPA()
        {
            // SEPA on, ModeRegl 060 and a mandate in use: "Payer" opens the SEPA debit entry.
            Declarations("Martinique", "adh2", "037107");
            var page = Saisie(null, null, neant: true);
            Platform.Loop.RunUntil(() => page.ViewModel.Step == 4);
            Do("tap Valider la saisie");
            Answer("OK");
            Assert.DoesNotContain("[Télécharger]", Screen);
            Do("tap Payer");
            WaitFor<SaisieSepaPage>();

            // The other firm's only mandate is unused for 36 months: it lapses, the form is offered instead.
            Declarations("Martinique", "adh2", "037114");
            page = Saisie(null, null, neant: true);
            Platform.Loop.RunUntil(() => page.ViewModel.Step == 4);
            Do("tap Valider la saisie");
            Answer("OK");
            Assert.Contains("[Télécharger]", Screen);
            Assert.DoesNotContain("[Payer]", Screen);

            // SEPA off, ModeRegl 040 and a direct-debit RIB: "Télérégler" opens the online transfer from the RIB,
            // for the contribution just declared (the firm owed nothing before).
            Declarations("Martinique", "adh4");
            page = Saisie("8500", "1");
            Do("tap Valider");
            Answer("OK");
            Do("tap Valider la saisie");
            Do("tap Valider la saisie");
            Answer("OK");
            Assert.DoesNotContain("[Télécharger]", Screen);
            Do("tap Télérégler");
            WaitFor<SaisieSepaPage>();
            Shows("1. Informations compte bancaire = RIB : 19729 00370 0842311744 18 | {Montant (1)}: 0");
            Assert.Contains("Montant prélevé :\n1725,50 €", Screen);
            Do("tap Valider le prélèvement SEPA");
            Assert.Equal("Erreur", Alert().Title);
            Answer("OK");
            Do("type Montant (1) 100");
            Do("tap Valider le prélèvement SEPA");
            Assert.Equal("Succès", Alert().Title);
            Answer("OK");
            WaitFor<PrelevementsSepaPage>();
            Shows("RIB : 19729 00370 0842311744 18 | Montant prélevé = 100,00 €");

            Menu("Situation de compte");
            Shows("1. Période = 2026T3 | Type d'écriture = EMI - Cotisations | Date = " + DateTime.Today.ToString("d/M/yyyy") + " | Montant = 1725,50 € | Solde = 1725,50 €");
            Assert.Contains("100,00 € | Télérèglement", Screen);
            Menu("Périodes non soldées");
            Shows("1. list list: 1 row | 3e trimestre 2026 |   1. Congés payés | 1725,5 € | Total de la période | 1725,5 €");
            Assert.Contains("Total de la dette\n1725,5 €", Screen);
        }
    }
}
