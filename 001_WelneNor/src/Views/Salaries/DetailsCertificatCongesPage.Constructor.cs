using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Web.Services.Protocols;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using WelneNor.ViewModels.Salaries;

namespace WelneNor.Views.Salaries
{
	public partial class DetailsCertificatCongesPage : ContentPage
	{
		/// <summary>
		/// The views declared in the XAML exist only after InitializeComponent, so load
		/// documents into it after this call.
		/// </summary>
		public DetailsCertificatCongesPage()
		{
			InitializeComponent();
		}
	}
}
