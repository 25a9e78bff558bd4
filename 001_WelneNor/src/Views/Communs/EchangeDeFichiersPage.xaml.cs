/*
 * Shows the signed-in person's exchanged files in three lists and downloads a file when one is
 * tapped. The constructor binds a new view model and starts InitData, which fills each list
 * through GetFichiersEchanges. GetFichiersEchanges picks a path key from the session type and the
 * list kind, queries ISalarieManager, and maps each row of the returned "Liste" table into a
 * FichierEchangeViewModel. A tap handler calls TelechargerFichier, which works out the same path
 * key, fetches the file through ICommunManager.GetFile and hands it to ISalarieManager.SaveFiles.
 * Both operations set and clear the shared IsLoading flag on the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using WelneNor.ViewModels.Communs;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using WelneNor.Services;
using WelneNor.Models;
using WelneNor.Resources;
using Syncfusion.XForms.TabView;

namespace WelneNor.Views.Communs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EchangeDeFichiersPage : ContentPage
    {
        /// <summary>
        /// Holds the three file lists and the IsLoading flag that this page writes and the XAML
        /// binds to.
        /// </summary>
        public EchangeDeFichiersPageViewModel ViewModel { get; set; }        

        public EchangeDeFichiersPage()
        {
            // The view model is set as BindingContext before InitializeComponent, so the XAML's
            // bindings attach to it as the page is built.
            this.ViewModel = new EchangeDeFichiersPageViewModel();
            BindingContext = ViewModel;
            InitializeComponent();
            // Sets IsPresented to false on the root page so its side pane is closed when this page
            // opens.
            App.RootPage.IsPresented = false;
            // InitData is not awaited. The constructor returns at its first await and the lists
            // fill in later, and InitData catches its own exceptions.
            InitData();
        }

        /// <summary>
        /// Both catch blocks handle every exception, so execution always reaches the reset of
        /// IsLoading at the end.
        /// </summary>
        public async Task InitData()
        {
          
            ViewModel.IsLoading = true;
            try
            {                
                // The three lists load one after another, each off the UI thread. If any call
                // throws, the lists not yet loaded stay unset.
                ViewModel.FichiersPourPersonne = await Task.Run(() => GetFichiersEchanges(FichierPour.Adherent));                
                ViewModel.FichiersPourCaisse = await Task.Run(() => GetFichiersEchanges(FichierPour.Caisse));                
                ViewModel.FichiersPerso= await Task.Run(() => GetFichiersEchanges(FichierPour.Aubtp));                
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
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }                       
            // This line runs after success and after either handled error, so the loading
            // indicator is cleared in every case.
            ViewModel.IsLoading = false;           
        }                

        /// <summary>
        /// Runs on a worker thread through Task.Run and reads only Session and the service, never
        /// the UI. It returns an empty list when the service gives no rows.
        /// </summary>
        private List<FichierEchangeViewModel> GetFichiersEchanges(int fichierPour)
        {
            // If the session type is neither Salarie nor Adherent, the id stays 0 and typePersonne
            // stays empty.
            var idPersonne = 0;
            var typePersonne = "";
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

            var ListFichiersEchanges = new List<FichierEchangeViewModel>();

            string refDynFichier = String.Empty;
            switch (fichierPour)
            {
                case FichierPour.Adherent:
                    // The path key depends on the user type: "010" is set for an adherent session,
                    // "060" for an employee session. Any other session type leaves typePersonne empty, so
                    // the employee keys are chosen.
                    refDynFichier = typePersonne == "010" ? "CheminCaisseVersAdh" : "CheminCaisseVersSal";
                    break;
                case FichierPour.Caisse:
                    refDynFichier = typePersonne == "010" ? "CheminAdhVersCaisse" : "CheminSalVersCaisse";
                    break;
                case FichierPour.Aubtp:
                    refDynFichier = "AccesDocPerso";
                    break;               
            }
            
            // The person id, the path key and the list kind are sent to the service. The result is
            // a DataSet whose "Liste" table holds one row per file.
            var rs = DependencyService.Get<ISalarieManager>().GetListeDesFichier(idPersonne, refDynFichier,  fichierPour, 0);

            // A null result, a missing "Liste" table or zero rows all lead to the empty list being
            // returned.
            if (rs != null && rs.Tables["Liste"] != null && rs.Tables["Liste"].Rows.Count > 0)
            {
                // A single Command instance is shared by every item built below.
                var showPdfCommand = new Command(ShowPdf);
                // The empty filter keeps all rows. They are sorted newest DateCreation first, and
                // rows with the same date are sorted by NomFichier ascending.
                foreach (var row in rs.Tables["Liste"].Select("","DateCreation desc,NomFichier ASC"))
                {
                    var fi = new FichierEchangeViewModel();
                    fi.ShowPdfCommand = showPdfCommand;
                    fi.NomComplet = row["NomFichier"].ToString();
                    // Only the last dot counts when the extension is stripped, so
                    // "rapport.final.pdf" gives Nom "rapport.final". NomComplet keeps the full
                    // stored name for downloads.
                    if (row["NomFichier"].ToString().Contains("."))
                    {
                        fi.Nom = row["NomFichier"].ToString().Substring(0, row["NomFichier"].ToString().LastIndexOf(".", StringComparison.Ordinal));
                    }
                    else
                    {
                        fi.Nom = row["NomFichier"].ToString();
                    }
                    // Any folder part before the last backslash is dropped, so "dossier\a.pdf"
                    // first becomes "dossier\a" and then "a".
                    if (fi.Nom.Contains("\\"))
                    {
                        fi.Nom = fi.Nom.Substring(fi.Nom.LastIndexOf("\\", StringComparison.Ordinal) + 1);
                    }
                    fi.DateCreation = Convert.ToDateTime(row["DateCreation"]);
                    // Only DateTraitement is checked for DBNull and left unset when it is null.
                    // DateCreation and DateEnvoiNotif are converted directly.
                    if (row["DateTraitement"]!=System.DBNull.Value)
                    {
                        fi.DateTraitement = Convert.ToDateTime(row["DateTraitement"]);
                    }
                    // Taille is converted from bytes to Ko with decimal Math.Round, which rounds
                    // halves to the even number. 1536 bytes gives 1.5, shown as "2 Ko". 2560 bytes
                    // gives 2.5, also shown as "2 Ko".
                    fi.Taille = string.Format("{0} Ko", Math.Round(Convert.ToDecimal(row["Taille"]) / 1024));
                    fi.Provenance = row["Type"].ToString();
                    fi.DateNotification = Convert.ToDateTime(row["DateEnvoiNotif"]);
                    fi.IdDoc = Convert.ToInt32(row["IdDoc"]);
                    // The extension is lowercased and tested by substring in the order below, and
                    // the first match wins. An extension that matches none is shown as stored, in
                    // its original case.
                    var extension = row["Extension"].ToString().ToLower();
                    if (extension.Contains("doc"))
                    {
                        fi.Type = "Document WORD";
                    }
                    else if (extension.Contains("docx"))
                    {
                        fi.Type = "Document Word";
                    } 
                    else if (extension.Contains("pdf"))
                    {
                        fi.Type = "Document PDF";
                    }
                    else if (extension.Contains("txt"))
                    {
                        fi.Type = "Document TEXTE";
                    }
                    else if (extension.Contains("jpg"))
                    {
                        fi.Type = "Document JPEG";
                    }
                    else if (extension.Contains("png"))
                    {
                        fi.Type = "Document PNG";
                    }
                    else if (extension.Contains("jpeg"))
                    {
                        fi.Type = "Document JPEG";
                    }
                    else if (extension.Contains("bmp"))
                    {
                        fi.Type = "Document BMP";
                    }
                    else
                    {
                        fi.Type = row["Extension"].ToString();
                    }
                    ListFichiersEchanges.Add(fi);
                }
            }
            return ListFichiersEchanges;            
        }

        private void ShowPdf(object obj)
        {
            var fichierEchange = (FichierEchangeViewModel)obj;
        }


        /// <summary>
        /// This method is async void and the tap handlers call it without awaiting. Its path-key
        /// choice mirrors GetFichiersEchanges and must give the same key for the same list kind, or
        /// the wrong folder is used.
        /// </summary>
        private async void TelechargerFichier(string nomFichier, int idDocN4, string provenance, int fichierPour)
        {
            ViewModel.IsLoading = true;
            try
            {
                var typePersonne = "";
                if (Session.TypeApplication == TypeApplication.Salarie)
                {
                    typePersonne = "060";
                }
                else if (Session.TypeApplication == TypeApplication.Adherent)
                {
                    typePersonne = "010";
                }
                string refDynFichier = String.Empty;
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

                // A name with no dot gets ".pdf" appended, so "bulletin" is requested and saved as
                // "bulletin.pdf".
                if(!nomFichier.Contains("."))
                {
                    nomFichier += ".pdf";
                }
                var commun = DependencyService.Get<ICommunManager>();
                // The file is fetched off the UI thread, and the result is passed to SaveFiles
                // under the same possibly-extended name.
                var rs = await Task.Run(() => commun.GetFile(nomFichier, refDynFichier, idDocN4, provenance));
                await DependencyService.Get<ISalarieManager>().SaveFiles(nomFichier, rs);

            }
            catch (SoapException ex)
            {
                // Only a SOAP fault whose Actor is "SessionExpired" sends the user back to session
                // expiry; any other SOAP fault shows an error.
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
            // This line is reached after success or after either handled error, so IsLoading is
            // cleared each time.
            ViewModel.IsLoading = false;
        }

        private void FichiersPourPersonneListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            var selectedItem = (FichierEchangeViewModel)e.ItemData;
            // Only this list passes the row's own IdDoc and Provenance to the download.
            TelechargerFichier(selectedItem.NomComplet, selectedItem.IdDoc, selectedItem.Provenance, FichierPour.Adherent);
        }

        private void FichiersPourCaisseListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            var selectedItem = (FichierEchangeViewModel)e.ItemData;
            // Files in the Caisse list are always requested with id 0 and provenance "Externe",
            // whatever the row holds.
            TelechargerFichier(selectedItem.NomComplet, 0, "Externe", FichierPour.Caisse);
        }

        private void FichiersPersoListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            var selectedItem = (FichierEchangeViewModel)e.ItemData;
            // The personal-documents list uses the same fixed id 0 and "Externe" provenance,
            // together with the "AccesDocPerso" path key.
            TelechargerFichier(selectedItem.NomComplet, 0, "Externe", FichierPour.Aubtp);
        }
    }
}
