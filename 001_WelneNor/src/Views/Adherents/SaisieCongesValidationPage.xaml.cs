/*
 * Page that shows a leave-entry view model handed over by the previous screen and, when the user
 * validates, sends one leave record per selected employee through the IAdherentManager service.
 * The constructor binds the given model, and InitData toggles its loading flag. The button handler
 * runs SaisieCongesEnregistrement inside exception handling. After sending, the page shows alerts
 * and replaces the navigation root with a new SaisieCongesPage, so the user returns to a blank
 * entry form whether the send succeeded or failed.
 */
using System;
using System.Linq;

using Xamarin.Forms;

using WelneNor.ViewModels.Adherents;
using WelneNor.Services;
using Syncfusion.SfDataGrid.XForms;
using System.Threading.Tasks;
using WelneNor.Helpers;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
      
    public partial class SaisieCongesValidationPage : ContentPage
    {
        /// <summary>
        /// The constructor replaces this default instance with the model it is given.
        /// </summary>
        public SaisieCongesViewModel ViewModel = new SaisieCongesViewModel();

        public SaisieCongesValidationPage(SaisieCongesViewModel model)
        {
            ViewModel = model;

            BindingContext = ViewModel;

            InitializeComponent();

            // Not awaited; InitData contains no await, so it runs to completion and IsLoading is
            // false again before the constructor returns.
            InitData();


        }


        public async Task InitData()
        {
            ViewModel.IsLoading = true;

  
            ViewModel.IsLoading = false;

            BindingContext = ViewModel;

        }


        public void SaisieCongesEnregistrement()
        {
            // Resultat starts true only if at least one entry is valid. A single failed save turns
            // it false: with three valid entries and one failure the error alert is shown, though
            // the other two were still sent.
            bool Resultat = ViewModel.SalariesValidation.Any(item => item.Valide == true);

            IAdherentManager service = DependencyService.Get<IAdherentManager>();

            // Only entries with Valide set are sent. If none are valid, Resultat is false.
            foreach (CongePersonnelValidationViewModel item in ViewModel.SalariesValidation)
            {
                if (item.Valide == true)
                {
                    // Only the employee Id changes between calls; the campaign, start date and day
                    // count come from the shared view model, with the literal "T".
                    bool ResultatEnregistrement = service.EnregistreCongesIndividuels_Batiment( item.Id
                                                                                              , ViewModel.Campagne
                                                                                              , ViewModel.DateDepart
                                                                                              , ViewModel.NombreJours
                                                                                              , "T"
                                                                                              );

                    if (ResultatEnregistrement == false)
                    {
                        Resultat = false;
                    }
                }
            }

            if (Resultat == true)
            {
                string strMsg = "Votre formulaire de saisie de congés est envoyé avec succès.\nVotre Caisse a reçu les informations. En cas de soucis, votre Caisse vous contactera pour un complément d'informations.";

                // The alerts are not awaited, so both are requested at once and navigation
                // continues without waiting for the user.
                DisplayAlert("Succes", strMsg, "OK");
                DisplayAlert("Info",   "N'oubliez pas de transmettre à votre salarié son certificat de congé ou son coupon de solde de congé.\nCes documents sont indispensables au traitement du dossier.", "OK");

                // Inserting a new SaisieCongesPage before the current first page and then popping
                // to root makes that new page the root.
                App.NavigationPage.Navigation.InsertPageBefore(new SaisieCongesPage(), App.NavigationPage.Navigation.NavigationStack.First());
                App.NavigationPage.Navigation.PopToRootAsync();
            }
            else
            {
                DisplayAlert("Error", "L'enregistrement de vos congés n'a pas pu être effectué.", "OK");

                App.NavigationPage.Navigation.InsertPageBefore(new SaisieCongesPage(), App.NavigationPage.Navigation.NavigationStack.First());
                App.NavigationPage.Navigation.PopToRootAsync();
            }
        }


        void buttonValidate_Click(object sender, EventArgs e)
        {

            try
            {
                // An exception thrown partway through the loop leaves earlier entries already
                // sent.
                SaisieCongesEnregistrement();
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                // A SOAP fault whose Actor is "SessionExpired" ends the session; any other fault
                // shows an error.
                if (se.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

        }

    }
}
