/*
 * Shows the details of one leave certificate: the constructor binds a view model holding the given
 * certificate and starts InitData without awaiting it, which fetches the details on a background
 * task while the loading flag is set.
 */
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using WelneNor.Models.Salaries;
using WelneNor.Services;
using WelneNor.ViewModels.Salaries;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DetailsCertificatCongesPage : ContentPage
	{
		public CertificatCongesViewModel ViewModel;

		public DetailsCertificatCongesPage(CertificatConges certificatConges)
		{
			InitializeComponent();

			App.RootPage.IsPresented = false;

			ViewModel = new CertificatCongesViewModel();
			ViewModel.CertificatConges = certificatConges;

			BindingContext = ViewModel;

			// Not awaited, so the constructor returns while loading runs, and InitData handles its
			// own errors.
			InitData();

		}


		public async Task InitData()
		{
			ViewModel.IsLoading = true;
			try
			{
				if (ViewModel.CertificatConges != null)
				{
					ViewModel.DetailsCertificatConges = await Task.Run(() => {
						return DependencyService.Get<ISalarieManager>().GetDetailsCertificatsConges(ViewModel.CertificatConges.Certificat);
					});
				}
			}
			catch (SoapException e)
			{
				// Any other SOAP fault ends here with no alert, because this catch comes before
				// the general one.
				if (e.Actor == "SessionExpired")
				{
					App.OnSessionExpired();
				}
			}
			catch (System.Exception)
			{
				await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
			}
			// Reached after success or a caught exception.
			ViewModel.IsLoading = false;
		}
	}
}
