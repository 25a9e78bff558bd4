/*
 * Runs the button actions of the salary declaration entry page. Valider dispatches on
 * ViewModel.Step to verification, calculation or submission. Submission saves the declaration
 * through IAdherentManager, sends discrepancy and confirmation emails through ICommunManager, then
 * either advances to step 5 or resets navigation. Other buttons go back to the declarations list,
 * download the SEPA mandate PDF, or open the payment screen that the fund's SEPA flag selects.
 * Navigation resets insert a new page beneath the current root and then pop to root, so the
 * inserted page becomes the new root.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace WelneNor.Views.Adherents
{
    public partial class SaisieDeclarationPage
    {
        /// <summary>
        /// Saves the entered declaration for the session's adherent and branches on the returned
        /// code: 1 for success, -1 for a connection problem, -2 when the declaration was already
        /// validated, and any other value for a generic failure. Every failure path, including
        /// exceptions, shows an alert and resets navigation to a fresh DeclarationPage.
        /// </summary>
        private async Task EnvoiDeclaration()
        {
            try
            {
                var DeclarationsSalairesManager = DependencyService.Get<IAdherentManager>();
                var MailManager = DependencyService.Get<ICommunManager>();

                // The service call runs off the UI thread, and the page waits for it before
                // reading the result.
                var result = await Task.Run(() => { return DeclarationsSalairesManager.EnregistreDeclaration(Session.AdherentSession.Adherent.X503_Id, ViewModel.DsDeclarationSaisie); });
                if (result == 1)
                {
                    // Discrepancy emails are sent only when the view model holds errors. Their
                    // Libelle texts are passed as the list of discrepancies.
                    if (ViewModel.Erreurs.Any())
                    {
                        string[] list = ViewModel.Erreurs.Select(e => e.Libelle).ToArray();
                        bool erreurEnvoi = !await Task.Run(() => { return MailManager.EnvoiMailEcartDeclAdherent(ViewModel.PeriodeLibelle, list); });
                        // The fund email is attempted only if the adherent email succeeded. A
                        // failure of either one sets erreurEnvoi and shows a single alert, and the
                        // declaration is still kept.
                        if (!erreurEnvoi)
                        {
                            erreurEnvoi = !await Task.Run(() => { return MailManager.EnvoiMailEcartDeclCaisse(ViewModel.PeriodeLibelle, list); });
                        }
                        if (erreurEnvoi)
                        {
                            DisplayAlert("Erreur d'envoi d'email", "Une erreur est survenue lors de l'envoi de votre email.\nVeuillez contacter les services de la Caisse.","OK");
                        }
                    }
                    
                    // The confirmation email to the fund decides whether the page moves to step 5.
                    // If it fails, the page stays on the current step.
                    if (await Task.Run(() => { return MailManager.EnvoiMailCaisseDeclarationEffectue(ViewModel.Periode); }))
                    {
                        ViewModel.Step = 5;
                        ChangementEtape();
                    }
                    else
                    {
                        DisplayAlert("Erreur d'envoi d'email déclaration effectué", "Une erreur est survenue lors de l'envoi de votre email.\nVeuillez contacter les services de la Caisse.", "OK");
                    }
                    // This alert appears after either outcome of the confirmation email, because
                    // the save itself already succeeded.
                    DisplayAlert("Déclaration effectuée", "Votre déclaration a été validée.","OK");
                }
                else if (result == -1)
                {
                    DisplayAlert("Erreur d'enregistrement", "Un problème de connexion a empêché l'enregistrement des données du formulaire de déclaration de salaires. Merci de contacter votre correspondant Caisse", "OK");
                    // Inserting before the first stack entry and then popping to root leaves the
                    // new DeclarationPage as the only page.
                    App.NavigationPage.Navigation.InsertPageBefore(new DeclarationPage(), App.NavigationPage.Navigation.NavigationStack.First());
                    App.NavigationPage.Navigation.PopToRootAsync();

                }
                else if (result == -2)
                {
                    DisplayAlert("Déclaration déjà effectuée", "Votre déclaration à déja été validée. Pour toute information, veuillez contacter votre caisse.", "OK");
                    App.NavigationPage.Navigation.InsertPageBefore(new DeclarationPage(), App.NavigationPage.Navigation.NavigationStack.First());
                    App.NavigationPage.Navigation.PopToRootAsync();
                }
                else
                {
                    DisplayAlert("Erreur d'enregistrement", "Un problème a empêché l'enregistrement des données du formulaire de déclaration de salaires. Merci de contacter votre correspondant Caisse", "OK");
                    App.NavigationPage.Navigation.InsertPageBefore(new DeclarationPage(), App.NavigationPage.Navigation.NavigationStack.First());
                    App.NavigationPage.Navigation.PopToRootAsync();

                }

                
            }
            catch (Exception)
            {
                DisplayAlert("Erreur d'enregistrement", "Un problème de connexion a empêché l'enregistrement des données du formulaire de déclaration de salaires. Merci de contacter votre correspondant Caisse", "OK");
                App.NavigationPage.Navigation.InsertPageBefore(new DeclarationPage(), App.NavigationPage.Navigation.NavigationStack.First());
                App.NavigationPage.Navigation.PopToRootAsync();
            }
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            App.NavigationPage.Navigation.InsertPageBefore(new DeclarationPage(), App.NavigationPage.Navigation.NavigationStack.First());
            App.NavigationPage.Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Dispatches on ViewModel.Step. Steps 1, 2 and 4 each have an action, and any other step
        /// does nothing. IsLoading is cleared on every path, because both catch blocks swallow the
        /// exception.
        /// </summary>
        private async void ValiderButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.IsLoading = true;
            try
            {
                switch (ViewModel.Step)
                {
                    case 1:
                        VerificationSaisie();
                        break;
                    case 2:
                        // CalculSaisie's service call runs off the UI thread.
                        await CalculSaisie();
                        break;
                    case 4:
                        // EnvoiDeclaration catches its own exceptions, so the handlers below
                        // mostly serve steps 1 and 2.
                        await EnvoiDeclaration();
                        break;
                    default:
                        break;
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A SOAP fault whose Actor is "SessionExpired" hands control to the app-level
                // expiry handling instead of showing a generic alert.
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// Opens the télérèglement screen. If the fund has SEPA debit enabled, it redirects to
        /// SaisiePrelevementSEPA instead. The two methods test the same flag in opposite ways, so
        /// whichever is called, the flag decides the screen that opens.
        /// </summary>
        private void SaisiePrelevement()
        {
            if (Session.AdherentSession.Caisse.ActiverPrelevementSEPA)
            {
                DisplayAlert("Redirection", "Le prélèvement SEPA est activé, vous avez été redirigé sur la page de prélèvement SEPA", "OK");
                SaisiePrelevementSEPA();
            }
            else
            {
                App.NavigationPage.Navigation.InsertPageBefore(new SaisieSepaPage(EcranEncaissementType.Telereglement), App.NavigationPage.Navigation.NavigationStack.First());
                App.NavigationPage.Navigation.PopToRootAsync();
            }
        }

        /// <summary>
        /// Mirror of SaisiePrelevement: it opens the SEPA debit screen only when the fund flag is
        /// on, and otherwise redirects back to télérèglement.
        /// </summary>
        private void SaisiePrelevementSEPA()
        {
            if (!Session.AdherentSession.Caisse.ActiverPrelevementSEPA)
            {
                DisplayAlert("Redirection", "Le prélèvement SEPA n'est pas activé, vous avez été redirigé sur la page de télérèglement", "OK");
                SaisiePrelevement();
            }
            else
            {
                App.NavigationPage.Navigation.InsertPageBefore(new SaisieSepaPage(EcranEncaissementType.PrelevementSEPA), App.NavigationPage.Navigation.NavigationStack.First());
                App.NavigationPage.Navigation.PopToRootAsync();
            }
        }

        private async void ImpressionMandatPdfButton_Clicked(object sender, EventArgs e)
        {

            ViewModel.IsLoading = true;
            // The file name comes from the lower-cased matricule. For example, matricule "AB12"
            // gives "convention_mandat_ab12.pdf".
            string filename = "convention_mandat_" + Session.AdherentSession.Adherent.Matricule.ToLower() + ".pdf";
            var ImpressionsAdherentManager = DependencyService.Get<IAdherentManager>();
            try
            {
                // The mandate form is fetched off the UI thread, then handed with the file name to
                // the manager's SaveFiles.
                var content = await Task.Run(() => { return ImpressionsAdherentManager.GetFormulaireMandatSEPA(); });
                await ImpressionsAdherentManager.SaveFiles(filename, content);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // Reached after success or after either handled fault, so the loading indicator is
            // always cleared.
            ViewModel.IsLoading = false;
        }

        private void AfficherTelereglementButton_Clicked(object sender, EventArgs e)
        {
            SaisiePrelevement();
        }

        private void AfficherSepaButton_Clicked(object sender, EventArgs e)
        {
            SaisiePrelevementSEPA();
        }
        private void DeclarationsButton_Clicked(object sender, EventArgs e)
        {
            // Leaves by removing this page from the navigation stack rather than pushing a new
            // DeclarationPage.
            App.NavigationPage.Navigation.RemovePage(this);
        }

    }
}
