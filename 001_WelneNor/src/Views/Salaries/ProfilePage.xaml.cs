/*
 * Shows and edits the signed-in employee's profile. The constructor binds the shared ViewModel and
 * starts InitData, which loads the profile, the photo and the mail parameters used to build a
 * mailto link. The click handlers then toggle edit mode, save the edited fields through
 * ISalarieManager, reload the profile to drop unsaved edits, open the password reset page, or
 * launch the mailto link. In the loading and saving paths, a SoapException whose Actor is
 * "SessionExpired" hands control to App.OnSessionExpired.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.IO;
using Syncfusion.DataSource;
using System.Data;
using WelneNor.Views.Communs;
using WelneNor.Services;
using WelneNor.Models.Salaries;
using WelneNor.ViewModels.Salaries;
namespace WelneNor.Views.Salaries
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProfilePage : ContentPage
    {
		public ProfilePageViewModel ViewModel=new ProfilePageViewModel();
        public ProfilePage()
        {
			BindingContext = ViewModel;
            InitializeComponent();
			App.RootPage.IsPresented = false;
			// InitData is not awaited, so the constructor returns while IsLoading is still true,
			// and the page fills in once the calls finish; InitData catches its own exceptions.
			InitData();
        }
		 
		public async Task InitData()
        {
			ViewModel.IsLoading = true;
   			try
			{
				ViewModel.SalarieProfile = await Task.Run(() => DependencyService.Get<ISalarieManager>().GetSalarieProfile(Settings.SalarieID));
				byte[] photo = DependencyService.Get<ISalarieManager>().GetPhoto();
				if (photo != null)
				{
					// The factory returns a new MemoryStream over the same bytes each time the
					// image source opens it.
					Photo.Source = ImageSource.FromStream(() =>
					{
						return new MemoryStream(photo);
					});
				}
				ICommunManager communManager = DependencyService.Get<ICommunManager>();
				// The mail body ends with Matricule and CleMatricule joined by "/", so 123 and 45
				// give "...123/45". Each %0A in the body encodes a line break.
				DataSet dsParamMail = await Task.Run(() => communManager.GetParametresEnvoiMail());
				// Only the first row of the "ParamMail" table is read. With no rows, as with no
				// contact, Mailto is "#".
				if (dsParamMail.Tables["ParamMail"].Rows.Count > 0 && dsParamMail.Tables["ParamMail"].Rows[0]["MailContact"]!=DBNull.Value)
					ViewModel.SalarieProfile.Mailto ="mailto:"+ dsParamMail.Tables["ParamMail"].Rows[0]["MailContact"]?.ToString()+ "?subject=Envoi RIB&body=Bonjour,%0A%0AEn piece jointe, je me permets de vous faire parvenir mon RIB%0A%0AAvec mes salutations.%0A%0A"+ViewModel.SalarieProfile.Matricule+"/"+ViewModel.SalarieProfile.CleMatricule;
				else
					ViewModel.SalarieProfile.Mailto = "#";
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				// A SoapException with any other Actor ends the load with no message.
				if (se.Actor == "SessionExpired")
				{
					App.OnSessionExpired();
				}
			}
			catch (Exception)
			{
				await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
			}
			// Runs after either catch, so the loading state clears even when loading fails.
			// BindingContext is set again to the same ViewModel.
			ViewModel.IsLoading = false; 
			BindingContext = ViewModel;
		}
		private void EditProfile_Clicked(object sender, EventArgs e)
        {
			// The button toggles edit mode, so a second press leaves it without reverting the
			// fields.
			ViewModel.IsModif = !ViewModel.IsModif;
		}

		private async void SaveProfile_Clicked(object sender, EventArgs e)
		{
			try
			{
				ViewModel.IsLoading = true;
				// Edit mode is switched off before the save starts, whatever its outcome.
				ViewModel.IsModif = !ViewModel.IsModif;
				// Only these fields are copied into the Profile that is sent; other members of
				// SalarieProfile are not sent.
				Profile profile = new Profile()
				{
					X503_Id = ViewModel.SalarieProfile.X503_Id,
					NumSS = ViewModel.SalarieProfile.NumSS,
					Nom = ViewModel.SalarieProfile.Nom,
					NomJeuneFille = ViewModel.SalarieProfile.NomJeuneFille,
					Prenom = ViewModel.SalarieProfile.Prenom,
					PrenomSecond = ViewModel.SalarieProfile.PrenomSecond,
					Adresse = ViewModel.SalarieProfile.Adresse,
					DateNaissance = ViewModel.SalarieProfile.DateNaissance,
					LieuNaissance = ViewModel.SalarieProfile.LieuNaissance,
					CodePostal = ViewModel.SalarieProfile.CodePostal,
					CodePaysNaissance = ViewModel.SalarieProfile.CodePaysNaissance,
					CodeDeptNaissance = ViewModel.SalarieProfile.CodeDeptNaissance,
					CodeNationalite = ViewModel.SalarieProfile.CodeNationalite,
					Ville = ViewModel.SalarieProfile.Ville,
					MailPerso = ViewModel.SalarieProfile.MailPerso,
					MailPro = ViewModel.SalarieProfile.MailPro,
					TelephonePortablePerso = ViewModel.SalarieProfile.TelephonePortablePerso,
					TelephonePortablePro = ViewModel.SalarieProfile.TelephonePortablePro,
					TelephoneNotification = ViewModel.SalarieProfile.TelephoneNotification,
				};
				int modifOk = await Task.Run(() => DependencyService.Get<ISalarieManager>().EnregistreModificationSalarie(profile));
				ViewModel.IsLoading = false;
				// The manager returns -1 for a connection problem. The early return skips the
				// success alert, and IsLoading was already cleared above.
				if (modifOk == -1)
				{
					this.DisplayAlert("Un problème de connexion a empêché l'enregistrement de votre profil.", "Veuillez réessayer", "OK");
					return;
				}
				this.DisplayAlert("Sauvegarde du profil", "La sauvegarde de votre profil a été effectuée", "OK");
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				if (se.Actor == "SessionExpired")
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
			// This is also reached after either catch, so the loading state clears on failure too.
			ViewModel.IsLoading = false;
		}

		private void UpdatePassword_Clicked(object sender, EventArgs e)
        {
			App.NavigationPage.Navigation.PushAsync(new ResetPasswordPage(false));
		}
		private async void CancelProfile_Clicked(object sender, EventArgs e)
        {
			// Cancel leaves edit mode and fetches the profile again, which replaces any unsaved
			// edits in the ViewModel.
			ViewModel.IsModif = false;
			try
			{
				ViewModel.SalarieProfile = await Task.Run(() => DependencyService.Get<ISalarieManager>().GetSalarieProfile(Settings.SalarieID));

			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				if (se.Actor == "SessionExpired")
				{
					App.OnSessionExpired();
				}
			}
		}
		private void Rib_Clicked(object sender, EventArgs e)
		{
			// "#" is the marker InitData sets when there is no contact address, so the RIB button
			// then does nothing.
			if (ViewModel.SalarieProfile.Mailto != "#")
			{
				Device.OpenUri(new Uri(ViewModel.SalarieProfile.Mailto));
			}
		}
	}
}
