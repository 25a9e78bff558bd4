/*
 * Lists the documents of type "060" under their group label and saves the chosen one as a PDF
 * file. The constructor binds a view model, groups the list by LibelleGroupe and starts InitData,
 * which builds the list on a background thread from two structure tables. Every item shares one
 * command that runs ShowPdf with that item, which fetches the file's bytes by E103Id. Both paths
 * set IsLoading around their work and pass a SOAP fault whose Actor is "SessionExpired" to
 * App.OnSessionExpired.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using WelneNor.ViewModels.Salaries;
using System.Data;
using System.Linq;
using WelneNor.Services;
using Syncfusion.DataSource;

namespace WelneNor.Views.Salaries
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DocumentsPage : ContentPage
	{
		public DocumentsPageViewModel ViewModel { get; set; }
		public DocumentsPage()
		{
			
			ViewModel = new DocumentsPageViewModel();
			// The binding context is set before InitializeComponent, so XAML bindings resolve
			// against the view model as soon as the views are created.
			this.BindingContext = ViewModel;
			InitializeComponent();
            App.RootPage.IsPresented = false;
            // Grouping needs the list view that InitializeComponent creates, so it must come after
            // that call.
            listView.DataSource.GroupDescriptors.Add(new GroupDescriptor()
            {
                PropertyName = "LibelleGroupe",
            });
			InitData();
		}

		public async Task InitData()
		{
			ViewModel.IsLoading = true;

			try
			{
				// The DataSet work runs off the UI thread, and only the finished list is assigned
				// back.
				ViewModel.Documents = await Task.Run(() => GetChoixDocuments("060"));
			}
			catch (SoapException ex)
            {
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
			ViewModel.IsLoading = false;
		}

		public List<DocumentViewModel> GetChoixDocuments(string typeDocument)
		{
			List<DocumentViewModel> choixDocuments = new List<DocumentViewModel>();
			DataSet dsDoc;
			ISalarieManager salarieManager = DependencyService.Get<ISalarieManager>();
			dsDoc = salarieManager.GetStructureDocuments(typeDocument);
			// The item arrives as the command parameter, so one instance serves every row.
			Command cmdShowPdf = new Command(ShowPdf);
			// Level-two rows are ordered by E102_Classement, and for each one the level-three rows
			// whose E103_IdE102 equals its E102_Id follow, ordered by E103_Classement.
			foreach (DataRow rowN2 in dsDoc.Tables["Structure_N2"].Select("", "E102_Classement ASC"))
			{
				foreach (DataRow rowN3 in dsDoc.Tables["Structure_N3"].Select("E103_IdE102 = " + rowN2["E102_Id"]?.ToString(), "E103_Classement ASC"))
				{
					DocumentViewModel doc = new DocumentViewModel
					{
						Libelle = rowN3["E103_LibelleDocument"].ToString(),
						E103Id = Convert.ToInt32(rowN3["E103_Id"]),
                        LibelleGroupe = rowN2["E102_LibelleGroupe"].ToString(),
                        ShowPdfCommand = cmdShowPdf,
					};
					choixDocuments.Add(doc);
				}
			}
			return choixDocuments;
		}

		async void ShowPdf(object obj)
		{
			ViewModel.IsLoading = true;
			try
			{
				DocumentViewModel doc = (DocumentViewModel)obj;
				if (doc != null)
				{
					try
					{
						var salarieManager = DependencyService.Get<ISalarieManager>();
						// SOAP faults skip the inner catch and reach the outer one, which shows an
						// alert unless the session has expired.
						var bytedocument = await Task.Run(() => salarieManager.GetDocumentsN3(doc.E103Id));
						await salarieManager.SaveFiles(doc.Libelle + ".pdf", bytedocument);
					}
					catch (Exception ex) when (!(ex is SoapException))
					{
						// Any other failure than a SOAP fault while fetching or saving the file
						// shows the same generic alert.
						DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
					}
				}
            }
            catch (SoapException ex)
            {
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }	
			ViewModel.IsLoading = false;

		}
	}
}
