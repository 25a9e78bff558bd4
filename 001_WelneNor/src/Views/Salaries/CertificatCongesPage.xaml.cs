/*
 * Lists leave certificates and downloads a certificate PDF for the signed-in person. The
 * constructor binds a CertificatCongesViewModel and starts InitData, which fetches certificate
 * campaigns on a background thread and keeps the three most recent. Selecting a grid row opens a
 * details page. The PDF button runs GetFichier then TelechargerFichier: the first picks the
 * matching file row into ViewModel.Fichier, and the second fetches and saves that file's bytes.
 * Every entry point sets ViewModel.IsLoading while working and turns SOAP session-expiry faults
 * into App.OnSessionExpired.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WelneNor.Models;
using WelneNor.Models.Salaries;
using WelneNor.Resources;
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using WelneNor.ViewModels.Salaries;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CertificatCongesPage : ContentPage
    {
        /// <summary>
        /// Also the page's BindingContext, so the XAML bindings and the handlers below read and
        /// write the same list, selected certificate, file and loading flag.
        /// </summary>
        public CertificatCongesViewModel ViewModel;

        public CertificatCongesPage()
        {
            InitializeComponent();
            // Sets IsPresented on the app's root page to false so its side menu is closed when
            // this page opens.
            App.RootPage.IsPresented = false;
            ViewModel = new CertificatCongesViewModel();
            BindingContext = ViewModel;
            // Not awaited, so the constructor returns while loading continues; InitData catches
            // its own exceptions.
            InitData();
        }
        public async Task InitData()
        {
            ViewModel.IsLoading = true;

            try
            {
                // The manager call is blocking, so it runs on a thread-pool thread; the awaited
                // result is applied back on the calling context.
                var liste = await Task.Run(() =>
                {
                    return DependencyService.Get<ISalarieManager>().GetListeCertificatsConges();
                });
                // Sorted by DateDu newest first and cut to three, e.g. five campaigns give only
                // the three latest.
                ViewModel.ListCampagneCertificatConges = liste.OrderByDescending(c => c.DateDu).Take(3).ToList();
                // The newest campaign becomes the current certificate; with an empty list this is
                // null.
                ViewModel.CertificatConges = ViewModel.ListCampagneCertificatConges.FirstOrDefault();
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // An expired session sends the user back; other SOAP faults show an error. The
                // loading flag is still cleared below.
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
            // Reached after success and after either catch, since both catches handle the error.
            ViewModel.IsLoading = false;
        }

        private void SfDataGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            // Passes the ViewModel's current CertificatConges rather than anything from the event
            // arguments.
            App.NavigationPage.Navigation.PushAsync(new DetailsCertificatCongesPage(ViewModel.CertificatConges));
        }

        private async void CertificatPDF_Clicked(object sender, EventArgs e)
        {
            ViewModel.IsLoading = true;
            try
            {
                await GetFichier();

                // Fichier is only set by GetFichier when a matching row exists; GetFichier never
                // resets it to null.
                if (ViewModel.Fichier != null)
                {
                    await TelechargerFichier(ViewModel.Fichier.NomComplet, ViewModel.Fichier.IdDoc, ViewModel.Fichier.Provenance);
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
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            ViewModel.IsLoading = false;
        }

        private async Task GetFichier()
        {
            // Stays 0 when the application type is neither Salarie nor Adherent.
            int personneId = 0;

            if (Session.TypeApplication == TypeApplication.Salarie)
            {
                personneId = Session.SalarieSession.Salarie.X503_Id;
            }
            else if (Session.TypeApplication == TypeApplication.Adherent)
            {
                personneId = Session.AdherentSession.Adherent.X503_Id;
            }

            // Same reference key that TelechargerFichier passes to GetFile.
            string refDynFichier = "CheminCaisseVersSal";
            var service = DependencyService.Get<ISalarieManager>();

            var listeFichiers = await Task.Run(() =>
            {
                return service.GetListeDesFichier(personneId, refDynFichier, FichierPour.Adherent, 0);
            });

            // Skips everything on a null dataset, a missing "Liste" table or an empty table.
            if (listeFichiers != null && listeFichiers.Tables["Liste"] != null && listeFichiers.Tables["Liste"].Rows.Count != 0)
            {
                // An empty filter keeps all rows; sorting puts the newest DateCreation first, so
                // the first name containing "Certificat Bleu PDF" wins and the break stops the
                // loop.
                foreach (var ligneFichier in listeFichiers.Tables["Liste"].Select("", "DateCreation desc,NomFichier ASC"))
                {
                    var fichierEchange = new FichierEchangeViewModel();

                    if (ligneFichier["NomFichier"].ToString().Contains("Certificat Bleu PDF"))
                    {
                        fichierEchange.NomComplet = ligneFichier["NomFichier"].ToString();
                        //On récupère le nom
                        if (ligneFichier["NomFichier"].ToString().Contains("."))
                        {
                            // Drops the extension after the last dot, e.g. "a\\Certificat Bleu
                            // PDF.pdf" becomes "a\\Certificat Bleu PDF"; the next step then strips
                            // the folder to "Certificat Bleu PDF".
                            fichierEchange.Nom = ligneFichier["NomFichier"].ToString().Substring(0, ligneFichier["NomFichier"].ToString().LastIndexOf(".", StringComparison.Ordinal));
                        }
                        else
                        {
                            fichierEchange.Nom = ligneFichier["NomFichier"].ToString();
                        }

                        if (fichierEchange.Nom.Contains("\\"))
                        {
                            fichierEchange.Nom = fichierEchange.Nom.Substring(fichierEchange.Nom.LastIndexOf("\\", StringComparison.Ordinal) + 1);
                        }

                        fichierEchange.DateCreation = Convert.ToDateTime(ligneFichier["DateCreation"]);

                        // DateTraitement can be DBNull and is then left unset; the other date and
                        // number columns are converted without that check.
                        if (ligneFichier["DateTraitement"] != DBNull.Value)
                        {
                            fichierEchange.DateTraitement = Convert.ToDateTime(ligneFichier["DateTraitement"]);
                        }

                        // Bytes to Ko, rounded to a whole number, e.g. 153600 gives "150 Ko".
                        fichierEchange.Taille = $"{Math.Round(Convert.ToDecimal(ligneFichier["Taille"]) / 1024, 0)} Ko";
                        fichierEchange.Provenance = ligneFichier["Type"].ToString();
                        fichierEchange.DateNotification = Convert.ToDateTime(ligneFichier["DateEnvoiNotif"]);
                        fichierEchange.IdDoc = Convert.ToInt32(ligneFichier["IdDoc"]);

                        //transformation de l'extension en type en lecture
                        var extension = ligneFichier["Extension"].ToString().ToLower();

                        // Substring tests checked in this order; an extension matching none is
                        // shown as the raw column value.
                        if (extension.Contains("doc"))
                        {
                            fichierEchange.Type = "Document WORD";
                        }
                        else if (extension.Contains("docx"))
                        {
                            fichierEchange.Type = "Document Word";
                        }
                        else if (extension.Contains("pdf"))
                        {
                            fichierEchange.Type = "Document PDF";
                        }
                        else if (extension.Contains("txt"))
                        {
                            fichierEchange.Type = "Document TEXTE";
                        }
                        else if (extension.Contains("jpg"))
                        {
                            fichierEchange.Type = "Document JPEG";
                        }
                        else if (extension.Contains("png"))
                        {
                            fichierEchange.Type = "Document PNG";
                        }
                        else if (extension.Contains("jpeg"))
                        {
                            fichierEchange.Type = "Document JPEG";
                        }
                        else if (extension.Contains("bmp"))
                        {
                            fichierEchange.Type = "Document BMP";
                        }
                        else
                        {
                            fichierEchange.Type = ligneFichier["Extension"].ToString();
                        }
                        // Only the one chosen row is kept; NomComplet still holds the full name
                        // with extension and path.
                        ViewModel.Fichier = fichierEchange;
                        break;
                    }
                }
            }
        }

        private async Task TelechargerFichier(string nomFichier, int idDocN4, string provenance)
        {
            ViewModel.IsLoading = true;
            try
            {
                // A name without a dot gets ".pdf" appended, so the saved file always has an
                // extension.
                if (!nomFichier.Contains("."))
                {
                    nomFichier += ".pdf";
                }

                var commun = DependencyService.Get<ICommunManager>();
                // Fetches the file's content by name, reference key, document id and provenance,
                // off the UI thread.
                var fichier = await Task.Run(() =>
                {
                    return commun.GetFile(nomFichier, "CheminCaisseVersSal", idDocN4, provenance);
                });

                // Saves under the possibly extended name.
                await DependencyService.Get<ISalarieManager>().SaveFiles(nomFichier, fichier);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // Other SOAP faults are swallowed here without an alert.
                if (ex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // Clears the flag when the file step ends; the caller clears it again afterwards.
            ViewModel.IsLoading = false;
        }
        private void SfDataGrid_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            // Row 0 keeps its default height; each other row is sized to the grid's computed
            // height for its content, and Handled makes the grid use that value.
            if (e.RowIndex != 0)
            {
                e.Height = ((SfDataGrid)sender).GetRowHeight(e.RowIndex);
                e.Handled = true;
            }
        }
    }
}
