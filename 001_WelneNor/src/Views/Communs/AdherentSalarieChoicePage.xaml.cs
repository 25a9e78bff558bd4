/*
 * Lets the user choose between the adherent and salarié application types. Both click handlers run
 * the same steps: store the type in Session, rebuild the root page's menu for it, make the root
 * page the main page, then push a LoginPage for that type.
 */
using WelneNor.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Communs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdherentSalarieChoicePage : ContentPage
    {
        public AdherentSalarieChoicePage()
        {
            InitializeComponent();

            // Closes the root page's flyout menu as soon as this page is built.
            App.RootPage.IsPresented = false;

        }

        private async void Adherent_Clicked(object sender, EventArgs e)
        {
            Session.TypeApplication = TypeApplication.Adherent;
            App.RootPage.Master = new HamburgerMenuPage(TypeApplication.Adherent);
            Application.Current.MainPage = App.RootPage;
            await this.Navigation.PushAsync(new LoginPage(TypeApplication.Adherent));
        }

        private async void Salarie_Clicked(object sender, EventArgs e)
        {
            // Same steps as the adherent handler, with only the type changed.
            Session.TypeApplication = TypeApplication.Salarie;
            App.RootPage.Master = new HamburgerMenuPage(TypeApplication.Salarie);
            Application.Current.MainPage = App.RootPage;
            await this.Navigation.PushAsync(new LoginPage(TypeApplication.Salarie));

        }
    }
}
