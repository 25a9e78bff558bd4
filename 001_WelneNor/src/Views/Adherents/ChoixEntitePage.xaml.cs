/*
 * Lets the signed-in account choose one of its linked entities and then opens a session for that
 * entity. The constructor binds the view model and starts InitData, which loads the entity list
 * away from the UI thread and preselects the first entry. The button handler stores the chosen id
 * in Session, fetches that entity's session details, and opens either the password reset page or
 * the profile page. The IsLoading flag is set around both operations.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WelneNor.Models.Adherents;
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using WelneNor.Views.Communs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace WelneNor.Views.Adherents
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChoixEntitePage : ContentPage
	{
	    public ChoixEntitePageViewModel ViewModel = new ChoixEntitePageViewModel();
	    public ChoixEntitePage()
		{
		    BindingContext = ViewModel;
			InitializeComponent ();

		    InitData();
		}

	    public async Task InitData()
	    {
            //Début de l'animation de chargement
            ViewModel.IsLoading = true;

            //Récupération des entreprises associées au compte
	        try
	        {
	            // Task.Run with an async lambda is unwrapped, so the await yields the list itself.
	            ViewModel.Entites = await Task.Run(() => GetListChoixAdherent());
	        }
	        catch (System.Exception)
	        {
	            await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
	        }

	        // An empty list leaves SelectedEntite null, which the button handler treats as no
	        // choice.
	        ViewModel.SelectedEntite = ViewModel.Entites.FirstOrDefault();

           //Fin de l'animation de chargement
            ViewModel.IsLoading = false;

        }

	    private static async Task<List<ChoixEntite>> GetListChoixAdherent()
	    {
	        var result = new List<ChoixEntite>();
	        // Session.E201_Id at this point identifies the account whose companies are listed.
	        var choixEntites = await Task.Run(() => DependencyService.Get<IAdherentManager>().GetListeEntreprises(Session.E201_Id));

	        // Each row of the "Adh" table becomes one choice: E201_Id gives the id and Matricule
	        // gives the shown name.
	        foreach (DataRow row in choixEntites.Tables["Adh"].Rows)
	        {
	            result.Add(new ChoixEntite()
	            {
	                Id = System.Convert.ToInt32(row["E201_Id"]),
	                Nom = System.Convert.ToString(row["Matricule"])
	            });
	        }

	        return result;
	    }

	    private async void Button_Clicked(object sender, System.EventArgs e)
	    {
	        // Ids of zero or below are ignored, and no loading state is shown for them.
	        if (ViewModel.SelectedEntite != null && ViewModel.SelectedEntite.Id > 0)
	        {
	            //Début de l'animation de chargement
	            ViewModel.IsLoading = true;

	            // The id is replaced before the fetch, so it stays changed even if the fetch
	            // fails.
	            Session.E201_Id = ViewModel.SelectedEntite.Id;

	            try
	            {
	                Session.AdherentSession = await Task.Run(() => DependencyService.Get<IAdherentManager>().GetSessionInformations(Session.E201_Id.ToString()));

	                // An account that has not yet changed its password is sent to the reset page.
	                if (!Session.AdherentSession.Utilisateur.E201_HasChangePassword)
	                {
	                    App.NavigationPage.PushAsync(new ResetPasswordPage(false));
	                }
	                else
	                {
	                    var navigation = App.NavigationPage.Navigation;
	                    // ProfilePage is inserted below the current bottom page, so popping to
	                    // root leaves it as the only page.
	                    App.NavigationPage.Navigation.InsertPageBefore(new ProfilePage(), navigation.NavigationStack.First());
	                    App.NavigationPage.Navigation.PopToRootAsync();
	                }
	            }
	            catch (System.Web.Services.Protocols.SoapException ex)
	            {
	                // A fault whose Actor is "SessionExpired" triggers app-wide expiry handling
	                // instead of an alert.
	                if (ex.Actor == "SessionExpired")
	                {
	                    App.OnSessionExpired();
	                }
	                else
	                {
	                    await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
	                }
	            }
	            catch (System.Exception)
	            {
	                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
	            }

	            //Fin de l'animation de chargement
	            ViewModel.IsLoading = false;
            }
	    }
	}
}
