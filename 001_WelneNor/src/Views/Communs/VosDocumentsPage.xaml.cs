/*
 * Shows the files a salarié or adhérent has exchanged with their caisse and lets the user send a
 * new file to it. The constructor binds a fresh view model, and InitData then fills
 * FichiersPourCaisse from GetFichiersEchanges, which turns the session type and a FichierPour
 * direction into a refDynFichier key, queries ISalarieManager and maps each returned row to a
 * FichierEchangeViewModel. FilePicker_Clicked stores the chosen name and bytes in the view model.
 * Envoi_Clicked checks them, uploads them through ICommunManager, sends a notification and reloads
 * the list. Selecting a grid row downloads that file through TelechargerFichier. Every long
 * operation sets IsLoading to true while it runs and back to false when it ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WelneNor.Converters;
using WelneNor.Models;
using WelneNor.Resources;
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.FilePicker;

namespace WelneNor.Views.Communs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VosDocumentsPage : ContentPage
	{
        /// <summary>
        /// State shared by every handler here and read by the XAML bindings: IsLoading,
        /// FichiersPourCaisse, Filename, DataFile and SelectedFile.
        /// </summary>
        public VosDocumentsPageViewModel ViewModel { get; set; }

		public VosDocumentsPage ()
		{
		    ViewModel = new VosDocumentsPageViewModel();
		    // The binding context is set before InitializeComponent, so bindings declared in the
		    // XAML already have the view model when they are built.
		    BindingContext = ViewModel;
			InitializeComponent ();
			
			App.RootPage.IsPresented = false;

		    // The returned task is not awaited, so the constructor returns at once and the grid
		    // fills in once the query completes.
		    InitData();
		}

	    public async Task InitData()
	    {
		    // Both catch blocks handle every failure, so the reset to false below is reached
		    // whatever the query does.
		    ViewModel.IsLoading = true;
	        try
		    {
                // The query runs on a worker thread.
                ViewModel.FichiersPourCaisse = await Task.Run(() => GetFichiersEchanges(FichierPour.Caisse));
            }
		    catch (System.Web.Services.Protocols.SoapException ex)
		    {
		        // A SOAP fault whose Actor is "SessionExpired" goes to App.OnSessionExpired
		        // instead of the generic alert; the other handlers in this page use the same rule.
		        if (ex.Actor == "SessionExpired")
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
	        ViewModel.IsLoading = false;

        }

        /// <summary>
        /// Builds the rows for one direction of exchange, sorted newest first, and returns an empty
        /// list when the service returns nothing. It reads Session and DependencyService and is
        /// called inside Task.Run.
        /// </summary>
        private List<FichierEchangeViewModel> GetFichiersEchanges(int fichierPour)
	    {
	        // When the session type is neither Salarie nor Adherent, personneId stays 0 and typePersonne
	        // stays empty, which picks the salarié paths below.
	        int personneId = 0;
	        string typePersonne = "";
	        if (Session.TypeApplication == TypeApplication.Salarie)
	        {
	            typePersonne = "060";
	            personneId = Session.SalarieSession.Salarie.X503_Id;
	        }
	        else if (Session.TypeApplication == TypeApplication.Adherent)
	        {
	            typePersonne = "010";
	            personneId = Session.AdherentSession.Adherent.X503_Id;
	        }

	        List<FichierEchangeViewModel> files = new List<FichierEchangeViewModel>();
	        string refDynFichier = String.Empty;

	        // Example: an adherent asking for FichierPour.Caisse gets "CheminAdhVersCaisse", while
	        // a salarié or an unknown type gets "CheminSalVersCaisse". Aubtp ignores the person
	        // type, and any other value leaves the key empty.
	        switch (fichierPour)
	        {
	            case FichierPour.Adherent:
	                if (typePersonne == "010")
	                    refDynFichier = "CheminCaisseVersAdh";
	                else
	                    refDynFichier = "CheminCaisseVersSal";
                    break;
	            case FichierPour.Caisse:
	                if (typePersonne == "010")
	                    refDynFichier = "CheminAdhVersCaisse";
	                else
	                    refDynFichier = "CheminSalVersCaisse";
                    break;
	            case FichierPour.Aubtp:
	                refDynFichier = "AccesDocPerso";
	                break;
	        }

            var fichiers = DependencyService.Get<ISalarieManager>().GetListeDesFichier(personneId, refDynFichier, fichierPour, 0);
	        // A null DataSet or a missing "Liste" table yields the empty list, and so does a table
	        // with no rows.
	        if (fichiers != null && fichiers.Tables["Liste"] != null)
	        {
	            if (fichiers.Tables["Liste"].Rows.Count != 0)
	            {
	                // One command instance is shared by every row.
	                Command showPdfCommand = new Command(ShowPdf);
	                // The empty filter selects all rows, ordered by DateCreation descending and
	                // then by NomFichier ascending when dates are equal.
	                foreach (DataRow row in fichiers.Tables["Liste"].Select("", "DateCreation desc,NomFichier ASC"))
	                {
	                    FichierEchangeViewModel fichierModel = new FichierEchangeViewModel();

	                    fichierModel.ShowPdfCommand = showPdfCommand;

	                    fichierModel.NomComplet = row["NomFichier"].ToString();

	                    // The display name drops the text after the last dot and then everything
	                    // up to the last backslash, e.g. "C:\docs\releve.v2.pdf" becomes
	                    // "C:\docs\releve.v2" and then "releve.v2".
	                    if (row["NomFichier"].ToString().Contains("."))
	                        fichierModel.Nom =
	                            row["NomFichier"].ToString()
	                                .Substring(0, row["NomFichier"].ToString().LastIndexOf(".", StringComparison.Ordinal));
	                    else
	                        fichierModel.Nom = row["NomFichier"].ToString();
	                    if (fichierModel.Nom.Contains("\\"))
	                        fichierModel.Nom = fichierModel.Nom.Substring(fichierModel.Nom.LastIndexOf("\\", StringComparison.Ordinal) + 1);
	                    // DateCreation, DateEnvoiNotif and IdDoc are converted without a DBNull
	                    // check, so they must hold values; otherwise Convert throws and the caller
	                    // shows its generic error.
	                    fichierModel.DateCreation = Convert.ToDateTime(row["DateCreation"]);

	                    if (row["DateTraitement"] != DBNull.Value)
	                        fichierModel.DateTraitement = Convert.ToDateTime(row["DateTraitement"]);
	                    // Bytes are turned into whole kilobytes with the default banker's rounding
	                    // of Math.Round: 153600 gives "150 Ko", 1536 (1.5) gives "2 Ko" and 2560
	                    // (2.5) gives "2 Ko".
	                    fichierModel.Taille =
	                        $"{Math.Round(Convert.ToDecimal(row["Taille"]) / 1024, 0)} Ko";

	                    fichierModel.Provenance = row["Type"].ToString();

	                    fichierModel.DateNotification = Convert.ToDateTime(row["DateEnvoiNotif"]);
	                    fichierModel.IdDoc = Convert.ToInt32(row["IdDoc"]);
	                    // GESTION DES TYPES
	                    string fileExt = row["Extension"].ToString().ToLower();
	                    if (fileExt.Contains("doc"))
	                    {
	                        fichierModel.Type = "Document WORD";
	                    }
	                    else if (fileExt.Contains("docx"))
	                    {
	                        fichierModel.Type = "Document Word";
	                    }
	                    else if (fileExt.Contains("pdf"))
	                    {
	                        fichierModel.Type = "Document PDF";
	                    }
	                    else if (fileExt.Contains("txt"))
	                    {
	                        fichierModel.Type = "Document TEXTE";
	                    }
	                    else if (fileExt.Contains("jpg"))
	                    {
	                        fichierModel.Type = "Document JPEG";
	                    }
	                    else if (fileExt.Contains("png"))
	                    {
	                        fichierModel.Type = "Document PNG";
	                    }
	                    else if (fileExt.Contains("jpeg"))
	                    {
	                        fichierModel.Type = "Document JPEG";
	                    }
	                    else if (fileExt.Contains("bmp"))
	                    {
	                        fichierModel.Type = "Document BMP";
	                    }
	                    else
	                    {
	                        fichierModel.Type = row["Extension"].ToString();
	                    }

	                    files.Add(fichierModel);
	                }
	            }
	        }

	        return files;
	    }

	    private void ShowPdf(object obj)
	    {
	        var viewModel = (FichierEchangeViewModel)obj;
        }

	    /// <summary>
	    /// Downloads one file and saves it on the device. It is async void, so callers cannot await
	    /// it, and IsLoading marks the work in progress.
	    /// </summary>
	    private async void TelechargerFichier(string nomFichier, int idDocN4, string provenance, int fichierPour)
        {
		    ViewModel.IsLoading = true;

            try
	        {

	            string typePersonne = "";

	            if (Session.TypeApplication == TypeApplication.Salarie)
	            {
	                typePersonne = "060";
	            }
	            else if (Session.TypeApplication == TypeApplication.Adherent)
	            {
	                typePersonne = "010";
	            }

	            string refDynFichier = String.Empty;

	            // Uses the same direction-to-key mapping as GetFichiersEchanges, so a row listed
	            // under a direction is fetched with that direction's key.
	            switch (fichierPour)
	            {
	                case FichierPour.Adherent:
	                    if (typePersonne == "010")
	                        refDynFichier = "CheminCaisseVersAdh";
	                    else
	                        refDynFichier = "CheminCaisseVersSal";
	                    break;
	                case FichierPour.Caisse:
	                    if (typePersonne == "010")
	                        refDynFichier = "CheminAdhVersCaisse";
	                    else
	                        refDynFichier = "CheminSalVersCaisse";
	                    break;
	                case FichierPour.Aubtp:
	                    refDynFichier = "AccesDocPerso";
	                    break;
	            }

	            // A name without any dot is assumed to be a PDF: "releve" is requested and saved
	            // as "releve.pdf".
	            if (!nomFichier.Contains("."))
	                nomFichier += ".pdf";

                ICommunManager communManager = DependencyService.Get<ICommunManager>();
	            // The service call runs on a worker thread; SaveFiles then receives the same
	            // adjusted name with the returned bytes.
	            byte[] file = await Task.Run(() => communManager.GetFile(nomFichier, refDynFichier, idDocN4, provenance));
                await DependencyService.Get<ISalarieManager>().SaveFiles(nomFichier, file);
	        }
	        catch (System.Web.Services.Protocols.SoapException ex)
	        {
	            // Test si l'erreur est liée à la sessionExpired
	            if (ex.Actor == "SessionExpired")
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
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
		    ViewModel.IsLoading = false;

        }
        
        /// <summary>
        /// Checks run in this order before anything is sent: a file is chosen, its size, then its
        /// extension. Each failed check shows an alert, clears IsLoading and returns.
        /// </summary>
        private async void Envoi_Clicked(object sender, EventArgs e)
    {
	    ViewModel.IsLoading = true;

        int personneId = 0;
	    // The space decides, as for refDynFichier below: an adherent session left from an earlier
	    // login is not cleared.
	    if (Session.TypeApplication == TypeApplication.Adherent)
	    {
	        personneId = Session.AdherentSession.Adherent.X503_Id;
	    }
	    else
	    {
	        personneId = Session.SalarieSession.Salarie.X503_Id;
        }

	    if (ViewModel.DataFile == null)
	    {
	        App.NavigationPage.DisplayAlert("Erreur", "Veuillez sélectionner un fichier.", "OK");
	        ViewModel.IsLoading = false;
            return;
        }

		// The limit is 5 × 1024 × 1024 = 5,242,880 bytes, and a file of exactly that size is
		// accepted.
		if (ViewModel.DataFile.Length > 5*1024*1024)
		{
			App.NavigationPage.DisplayAlert("Erreur", "Votre fichier doit faire 5 Mo au maximum.", "OK");
	        ViewModel.IsLoading = false;
            return;
        }

		// The extension is the text from the last dot, lowercased, e.g. "Scan.Final.PDF" gives
		// ".pdf". A null name or a name without a dot gives an empty string, which fails the check
		// below.
		int dotIndex = ViewModel.Filename?.LastIndexOf(".", StringComparison.Ordinal) ?? -1;
		var extension = dotIndex >= 0 ? ViewModel.Filename.Substring(dotIndex).ToLower() : string.Empty;

		if (!extension.Contains("docx") && !extension.Contains("doc") && !extension.Contains("pdf") &&
		    !extension.Contains("jpg") && !extension.Contains("jpeg") && !extension.Contains("bmp") && !extension.Contains("png"))
		{
			App.NavigationPage.DisplayAlert("Erreur", "Le format doit être de l'un des types suivants : WORD, BMP, PNG, JPEG ou PDF.", "OK");
	        ViewModel.IsLoading = false;
            return;
        }

		string refDynFichier;

		// Uploads always go toward the caisse, matching the key that GetFichiersEchanges uses for
		// FichierPour.Caisse, so the reload below shows the new file.
		if (Session.TypeApplication == TypeApplication.Adherent)
		{
			refDynFichier = "CheminAdhVersCaisse";
		}
		else
		{
			refDynFichier = "CheminSalVersCaisse";
		}

		try
		{
			ICommunManager communManager = DependencyService.Get<ICommunManager>();
		
			bool result = await Task.Run(() => communManager.EnregistreFile(personneId, ViewModel.DataFile, ViewModel.Filename,
				refDynFichier, true));
			// The notification is sent only after the upload reports success.
			if (result)
			{
				string nomExpediteur;
				string numeroPersonne;
				string nomPersonne;
				string typeExtranet;

				// An adherent is identified by the user's name and the company's Matricule and
				// RaisonSociale; a salarié by their own name and Matricule.
				if (Session.TypeApplication == TypeApplication.Adherent)
				{
					nomExpediteur = $"{Session.AdherentSession.Utilisateur.X530_Nom} {Session.AdherentSession.Utilisateur.X530_Prenom}";
					numeroPersonne = Session.AdherentSession.Adherent.Matricule;
					nomPersonne = Session.AdherentSession.Adherent.RaisonSociale;
					typeExtranet = "Adhérent";
				}
				else
				{
					nomExpediteur = $"{Session.SalarieSession.Salarie.Nom} {Session.SalarieSession.Salarie.Prenom}";
					numeroPersonne = Session.SalarieSession.Salarie.Matricule;
					nomPersonne = $"{Session.SalarieSession.Salarie.Nom} {Session.SalarieSession.Salarie.Prenom}";
					typeExtranet = "Salarié";
				}

				bool emailResult = await Task.Run(() => communManager.EnvoiNotificationDepotDocumentAdherent(nomExpediteur, numeroPersonne, nomPersonne,
					typeExtranet));

				// Only when the notification succeeds is the list reloaded and the selection
				// cleared, so the next click asks for a new file. If the notification fails, the
				// uploaded file stays selected and the list is not refreshed.
				if (emailResult)
				{
					App.NavigationPage.DisplayAlert("Succès", "Votre caisse a bien reçu notification de votre envoi de document.", "OK");
					ViewModel.FichiersPourCaisse = await Task.Run(() => GetFichiersEchanges(FichierPour.Caisse));
					ViewModel.Filename = null;
					ViewModel.DataFile = null;
				}
				else
				{
					App.NavigationPage.DisplayAlert("Erreur", "Une erreur est survenue lors de l'envoi de votre email. Veuillez contacter les services de la caisse.", "OK");
				}
			}
			else
			{
			    App.NavigationPage.DisplayAlert("Erreur", "Une erreur est survenue lors de la création du fichier.", "OK");
			}
		}
		catch (System.Web.Services.Protocols.SoapException ex)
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
		catch (Exception)
		{
		    DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
		}
		ViewModel.IsLoading = false;
	}

	    private async void FilePicker_Clicked(object sender, EventArgs e)
	    {
            Plugin.FilePicker.Abstractions.FileData fileData = await CrossFilePicker.Current.PickFile();
	        // PickFile yields null when the user picks nothing, and the previously chosen file is
	        // then kept.
	        if (fileData != null)
	        {
	            ViewModel.Filename = fileData.FileName;
	            ViewModel.DataFile = fileData.DataArray;
	        }
        }

	    private void SfDataGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
	    {
		// A tapped row downloads its file; the document id passed is always 0 and the source
		// always "Externe".
		if (ViewModel.SelectedFile != null)
		{
			TelechargerFichier(ViewModel.SelectedFile.NomComplet, 0, "Externe", FichierPour.Caisse);
		}
        }
    }
}
