using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelneNor.ViewModels;
using WelneNor.ViewModels.Salaries;

namespace WelneNor.Views.Communs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgotPasswordPage : ContentPage
    {
        // Le Viewmodel de la page
        public ForgotPasswordPageViewModel ViewModel { get; set; }

        // Constructeur
        public ForgotPasswordPage()
        {
            ViewModel = new ForgotPasswordPageViewModel();

            // On défini la page avec le Viewmodel
            this.BindingContext = this.ViewModel;
            // InitializeComponent runs after this assignment, and the XAML sets its own
            // BindingContext, so page bindings resolve against the
            // XAML-created instance.
            InitializeComponent();
        }

        private void Connexion_Clicked(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://extranet.example/Salaries/Authentification/JAiOublieMonMotDePasse"));
            // Leaves this page once the browser opens, so the user returns to the previous screen.
            Navigation.PopAsync();
        }
    }
}
