/*
 * Three buttons each store a region in the shared Session.Caisse, then push
 * AdherentSalarieChoicePage, so the choice is set before that page is built.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelneNor.Models;

namespace WelneNor.Views.Communs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChoixCaissePage : ContentPage
	{
		public ChoixCaissePage ()
		{
			InitializeComponent ();
			// Hides the navigation bar, so no back arrow shows here.
			NavigationPage.SetHasNavigationBar(this, false);
			// Closes the root page's side menu when this page opens.
			App.RootPage.IsPresented = false;
		}
		async void Guadeloupe_Clicked(object sender, EventArgs e)
		{
			Session.Caisse = Caisse.Guadeloupe;
			await Navigation.PushAsync(new AdherentSalarieChoicePage());
		}

		async void Guyane_Clicked(object sender, EventArgs e)
		{
			Session.Caisse = Caisse.Guyane;
			await Navigation.PushAsync(new AdherentSalarieChoicePage());
		}

		async void Martinique_Clicked(object sender, EventArgs e)
		{
			Session.Caisse = Caisse.Martinique;
			await Navigation.PushAsync(new AdherentSalarieChoicePage());
		}
	}
}
