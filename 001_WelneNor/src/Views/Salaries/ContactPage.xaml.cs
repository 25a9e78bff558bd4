/*
 * Shows a contact form: the constructor creates a view model, sets the root page's IsPresented to
 * false and binds the page before building it. Send passes the bound name fields, email and
 * message to the ISalarieManager service and shows a success or error alert from its result.
 */
using WelneNor.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactPage : ContentPage
    {
        public WelneNor.ViewModels.Salaries.ContactPageViewModel ViewModel { get; set; }

        public ContactPage()
        {
            ViewModel = new WelneNor.ViewModels.Salaries.ContactPageViewModel();
            App.RootPage.IsPresented = false;
            // Because the binding context is set before InitializeComponent, bindings in the
            // markup find the view model as soon as they are created.
            BindingContext = ViewModel;
            InitializeComponent();
        }

        private void Send_Clicked(object sender, EventArgs e)
        {
            // SendContact returns its result synchronously, so the handler waits for it before
            // choosing which alert to show.
            bool result = DependencyService.Get<ISalarieManager>().SendContact(this.ViewModel.Nom, this.ViewModel.Prenom, this.ViewModel.Email, this.ViewModel.Message);
            if (result == true)
            {
                DisplayAlert("Succès", "Votre message a été transmis avec succès à votre caisse.", "Retour");
            }
            else
            {
                DisplayAlert("Erreur", "Une erreur interne est survenue, veuillez contacter votre caisse.", "Retour");
            }
        }
    }
}
