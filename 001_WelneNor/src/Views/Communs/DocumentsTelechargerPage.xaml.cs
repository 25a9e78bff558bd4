/*
 * Lists the files exchanged with the signed-in person and downloads one when it is picked in the
 * grid. The constructor binds a new view model and starts InitData, which builds the list on a
 * worker thread from the data set returned by ISalarieManager. Choosing a row calls
 * TelechargerFichier, which works out the same path key again, fetches the content through
 * ICommunManager and hands it to ISalarieManager.SaveFiles. Both async paths set
 * ViewModel.IsLoading around their work. SOAP faults whose Actor is "SessionExpired" go to
 * App.OnSessionExpired, and any other error shows a generic alert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using WelneNor.Models;
using WelneNor.Resources;
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Communs
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class DocumentsTelechargerPage : ContentPage
    {
        public DocumentsTelechargerPageViewModel ViewModel { get; set; }

        public DocumentsTelechargerPage()
        {
            ViewModel = new DocumentsTelechargerPageViewModel();
            // The binding context is set before InitializeComponent, so the XAML bindings resolve
            // against this view model as soon as they load.
            BindingContext = ViewModel;

            InitializeComponent();

            // Sets IsPresented to false on the root page so its side menu is closed when this page
            // opens.
            App.RootPage.IsPresented = false;


            // The task is not awaited here, so the constructor returns at once and the list fills
            // in when loading completes.
            InitData();
        }

        public async Task InitData()
        {
            // IsLoading is cleared after both catch blocks, so the indicator also goes off when
            // loading fails.
            ViewModel.IsLoading = true;

            try
            {
                // Task.Run moves the blocking data-set call off the UI thread, and the property is
                // assigned after the await resumes.
                ViewModel.FichiersPourPersonne = await Task.Run(() => GetFichiersEchanges(FichierPour.Adherent));
            }
            catch (SoapException e)
            {
                // The fault's Actor separates an expired session from every other server error.
                if (e.Actor == "SessionExpired")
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

        private List<FichierEchangeViewModel> GetFichiersEchanges(int fichierPour)
        {
            // If the application type is neither Salarie nor Adherent, the id stays 0 and
            // typePersonne stays empty, so the switch falls to the "Sal" path names.
            int idPersonne = 0;
            string typePersonne = "";

            if (Session.TypeApplication == TypeApplication.Salarie)
            {
                typePersonne = "060";
                idPersonne = Session.SalarieSession.Salarie.X503_Id;
            }
            else if (Session.TypeApplication == TypeApplication.Adherent)
            {
                typePersonne = "010";
                idPersonne = Session.AdherentSession.Adherent.X503_Id;
            }

            List<FichierEchangeViewModel> res = new List<FichierEchangeViewModel>();

            string refDynFichier = string.Empty;

            // For example, an Adherent session with FichierPour.Adherent gives
            // "CheminCaisseVersAdh", and a Salarie session gives "CheminCaisseVersSal". An
            // unmatched value leaves the key empty.
            switch (fichierPour)
            {
                case FichierPour.Adherent:
                    refDynFichier = typePersonne == "010" ? "CheminCaisseVersAdh" : "CheminCaisseVersSal";
                    break;
                case FichierPour.Caisse:
                    refDynFichier = typePersonne == "010" ? "CheminAdhVersCaisse" : "CheminSalVersCaisse";
                    break;
                case FichierPour.Aubtp:
                    refDynFichier = "AccesDocPerso";
                    break;
            }

            DataSet ds = DependencyService.Get<ISalarieManager>().GetListeDesFichier(idPersonne, refDynFichier, fichierPour, 0);
            // A null data set, a missing "Liste" table or an empty table returns an empty list,
            // not null.
            if (ds != null && ds.Tables["Liste"] != null && ds.Tables["Liste"].Rows.Count != 0)
            {
                // A single command instance is shared by every row.
                Command ShowPdfCommand = new Command(ShowPdf);

                // The empty filter keeps all rows, sorted newest DateCreation first and then by
                // NomFichier.
                foreach (DataRow row in ds.Tables["Liste"].Select("", "DateCreation desc,NomFichier ASC"))
                {
                    FichierEchangeViewModel file = new FichierEchangeViewModel();
                    file.ShowPdfCommand = ShowPdfCommand;
                    file.NomComplet = row["NomFichier"].ToString();
                    // The extension is cut at the last dot and any folder at the last backslash,
                    // so "dir\rapport.v2.pdf" becomes "dir\rapport.v2" and then "rapport.v2".
                    if (row["NomFichier"].ToString().Contains("."))
                        file.Nom = row["NomFichier"].ToString().Substring(0, row["NomFichier"].ToString().LastIndexOf(".", StringComparison.Ordinal));
                    else
                        file.Nom = row["NomFichier"].ToString();

                    if (file.Nom.Contains("\\"))
                        file.Nom = file.Nom.Substring(file.Nom.LastIndexOf("\\", StringComparison.Ordinal) + 1);

                    file.DateCreation = Convert.ToDateTime(row["DateCreation"]);

                    // DateTraitement is the only date checked for DBNull, and it keeps its default
                    // when absent.
                    if (row["DateTraitement"] != DBNull.Value)
                        file.DateTraitement = Convert.ToDateTime(row["DateTraitement"]);

                    // Bytes are divided by 1024 and rounded with decimal banker's rounding, so
                    // 1536 gives 2 Ko and 2560 also gives 2 Ko.
                    file.Taille = string.Format("{0} Ko", Math.Round(Convert.ToDecimal(row["Taille"]) / 1024, 0));
                    file.Provenance = row["Type"].ToString();
                    file.DateNotification = Convert.ToDateTime(row["DateEnvoiNotif"]);
                    file.IdDoc = Convert.ToInt32(row["IdDoc"]);

                    // The lowered extension is tested by substring in order, and the first match
                    // wins. Anything unmatched shows the raw Extension text.
                    string ext = row["Extension"].ToString().ToLower();
                    if (ext.Contains("doc"))
                        file.Type = "Document WORD";
                    else if (ext.Contains("docx"))
                        file.Type = "Document Word";
                    else if (ext.Contains("pdf"))
                        file.Type = "Document PDF";
                    else if (ext.Contains("txt"))
                        file.Type = "Document TEXTE";
                    else if (ext.Contains("jpg"))
                        file.Type = "Document JPEG";
                    else if (ext.Contains("png"))
                        file.Type = "Document PNG";
                    else if (ext.Contains("jpeg"))
                        file.Type = "Document JPEG";
                    else if (ext.Contains("bmp"))
                        file.Type = "Document BMP";

                    else
                        file.Type = row["Extension"].ToString();

                    res.Add(file);
                }
            }

            return res;
        }

        private void ShowPdf(object obj)
        {
            var file = (FichierEchangeViewModel)obj;
        }

        /// <summary>
        /// Being async void, this method catches its own errors, because its caller cannot await
        /// it.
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

                string refDynFichier = string.Empty;

                switch (fichierPour)
                {
                    case FichierPour.Adherent:
                        refDynFichier = typePersonne == "010" ? "CheminCaisseVersAdh" : "CheminCaisseVersSal";
                        break;
                    case FichierPour.Caisse:
                        refDynFichier = typePersonne == "010" ? "CheminAdhVersCaisse" : "CheminSalVersCaisse";
                        break;
                    case FichierPour.Aubtp:
                        refDynFichier = "AccesDocPerso";
                        break;
                }

                // A name without a dot gets ".pdf" appended before both the fetch and the save, so
                // "releve" becomes "releve.pdf".
                if (!nomFichier.Contains("."))
                    nomFichier = nomFichier + ".pdf";

                var commun = DependencyService.Get<ICommunManager>();
                // The fetch runs on a worker thread, and its result is saved under the same name
                // that was requested.
                var file = await Task.Run(() => commun.GetFile(nomFichier, refDynFichier, idDocN4, provenance));

                await DependencyService.Get<ISalarieManager>().SaveFiles(nomFichier, file);
            }
            catch (SoapException e)
            {
                if (e.Actor == "SessionExpired")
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

        private void SfDataGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            // Selection changes can leave SelectedFile null when the selection is cleared. The
            // full name with its extension and FichierPour.Adherent are passed, matching the list
            // that InitData loaded.
            if (ViewModel.SelectedFile != null)
            {
                TelechargerFichier(ViewModel.SelectedFile.NomComplet, ViewModel.SelectedFile.IdDoc, ViewModel.SelectedFile.Provenance, FichierPour.Adherent);
            }
        }
    }
}
