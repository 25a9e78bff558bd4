/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time and which declares two
 * click handlers.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{    
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DemandeLoginPage : ContentPage
	{
		public DemandeLoginPage ()
		{
			// Builds the controls declared in the page's XAML, so it must run before any of them
			// are used.
			InitializeComponent ();
		}

        private void Annulation_Clicked(object sender, EventArgs e)
        {

        }

        private void Next_Step_Clicked(object sender, EventArgs e)
        {

        }
    }
}
