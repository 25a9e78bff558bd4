/*
 * Shows a page with the fixed legal text on public-procurement attestations. It asks
 * IAdherentManager whether an attestation can be issued, then lets the user download one already
 * issued, send a new request or open the contact menu. The constructor starts InitData without
 * awaiting it. InitData wraps DemandeAttestationMP, whose status code from VerifDemandeDuplicataMP
 * picks the message, the contact button, the request flag or a call to GetFichier. GetFichier
 * stores the newest matching file in ViewModel.Fichier, which the download button later passes to
 * TelechargerFichier. Service calls go through Task.Run, and SOAP exceptions whose Actor is
 * "SessionExpired" hand control to App.OnSessionExpired.
 */
using System;
using WelneNor.Controls;
using WelneNor.Resources;
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using WelneNor.ViewModels.Communs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FormsControls = Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;


namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DemandeAttestationMPPage : ContentPage
    {
        /// <summary>
        /// Created with the page and set as BindingContext before InitializeComponent, so the XAML
        /// bindings resolve against this instance from the start; every handler below reads and
        /// writes this same object.
        /// </summary>
        public DemandeAttestationMPViewModel ViewModel = new DemandeAttestationMPViewModel();
        public DemandeAttestationMPPage()
        {
            BindingContext = ViewModel;
            InitializeComponent();
            // Closes the root page's menu pane so this page is visible once built.
            App.RootPage.IsPresented = false;
            // Not awaited: the constructor cannot await, so loading goes on after the page is
            // built.
            InitData();
        }

        /// <summary>
        /// Shows the loading state while the eligibility check runs. DemandeAttestationMP catches
        /// its own exceptions, so the flag is normally reset even when the service call fails.
        /// </summary>
        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            await DemandeAttestationMP();
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// Fills ViewModel.Article with the fixed legal text, then sets the message, the contact
        /// button, the request flag or Fichier from the service status.
        /// </summary>
        public async Task DemandeAttestationMP()
        {
            try
            {
                // Each line of the text already ends with CRLF, and each <br> is then replaced by
                // Environment.NewLine, so the last three paragraphs are preceded by an empty line.
                ViewModel.Article = ("L’article L2141 2 du code de la Commande Publique,\r\n" +
                                    "Et\r\n" +
                                    "L’article 2 de l’Arrêté du 22 mars 2019 fixant la liste des impôts, taxes, contributions ou cotisations sociales donnant lieu à la délivrance de certificats pour l'attribution des contrats de la commande publique  abroge les dispositions du code des marchés publics,\r\n" +
                                    "- Définissent les règles régissant la participation d’une entreprise à un marché public.\r\n" +
                                    "- Posent le principe de la délivrance d’un certificat attestant le versement régulier des cotisations légales aux caisses qui assurent le service des congés payés. La vérification des données de l’entreprise ne doit plus être effectuée annuellement mais au plus proche de la date de délivrance de l’attestation.\r\n" +
                                    "<br>En conséquence, les attestations de marché public sont délivrées automatiquement, chaque mois, aux adhérents à jour de leur cotisation.\r\n" +
                                    "<br>La vérification de la situation de l’adhérent est accessible aux services de contrôle et Maîtres d’ouvrage chargés de vérifier l’authenticité et la validité de cette dernière sur le site www.verification-attestations.example.\r\n" +
                                    "<br>Si vous n’êtes pas à jour, veuillez-vous rapprocher de la Caisse dans les meilleurs délais.").Replace("<br>", Environment.NewLine);

                IAdherentManager adherentsManager = DependencyService.Get<IAdherentManager>(DependencyFetchTarget.GlobalInstance);
                ViewModel.RetourValid = await Task.Run(() => { return adherentsManager.VerifDemandeDuplicataMP(); });
                // Status codes: 0 means not eligible, -1 already issued, -2 salary declarations
                // not received, -5 contact message only, 100 and above a waiting period, and 1 to
                // 99 a request may be sent. Any other value, such as -3, sets no message or flag.
                if (ViewModel.RetourValid == 0)
                {
                    ViewModel.Message = "Vous ne remplissez pas les conditions d’attribution de l'attestation de marchés publics. Vous pouvez vous rapprocher des services de la Caisse.";
                    ViewModel.ContactButtonVisible = true;
                }
                else if (ViewModel.RetourValid == -1)
                {
                    ViewModel.Message = "L'attestation de marchés publics a déja été éditée et est disponible en cliquant sur le bouton ci-dessous";
                    // Looks up the issued file so the download button has ViewModel.Fichier to
                    // use; if no file matches, the message is shown but Fichier keeps its previous
                    // value.
                    await GetFichier();
                }
                else if (ViewModel.RetourValid == -2)
                {
                    ViewModel.Message = "Attention, des déclarations de salaires n'ont pas été receptionnées par votre caisse. Veuillez vous rapprocher de nos services.";
                    ViewModel.ContactButtonVisible = true;
                }
                else if (ViewModel.RetourValid == -5)
                {
                    ViewModel.Message = "Vous pouvez vous rapprocher des services de la Caisse.";
                    ViewModel.ContactButtonVisible = true;
                }
                else if (ViewModel.RetourValid >= 100)
                {
                    // The amount over 100 is taken from 15. For example, 104 gives 15 - 4 = 11 and
                    // the text '11 jours.', while 114 gives 1 and the singular '1 jour.'.
                    var nbJRestant = 15 - (ViewModel.RetourValid - 100);
                    var jour = nbJRestant > 1 ? nbJRestant + " jours." : nbJRestant + " jour.";
                    ViewModel.Message = "Votre attestation sera disponible dans " + jour;
                }
                else if (ViewModel.RetourValid > 0 && ViewModel.RetourValid < 100)
                {
                    // Only sets the flag; the request itself is sent later by Demande_MP from
                    // buttonDemandeAttestation_click.
                    ViewModel.Demande = true;
                }
            }
            catch (SoapException s)
            {
                // A SOAP exception whose Actor is "SessionExpired" ends the session through App
                // instead of showing an alert; every other failure gets the same generic alert.
                if (s.Actor == "SessionExpired")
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
        }

        /// <summary>
        /// The call to the service runs on a worker thread. The alerts are not awaited.
        /// </summary>
        async Task Demande_MP()
        {
            try
            {
                int result = await Task.Run(() => DependencyService.Get<IAdherentManager>(DependencyFetchTarget.GlobalInstance).DemandeMP());
                // Only a result of exactly 1 counts as success; any other value, including 0,
                // shows the error alert.
                if (result == 1)
                {
                    DisplayAlert("Info", "Une notification vous sera rapidement envoyée dès que le document sera disponible dans l'espace 'Echange de Fichiers' ", "OK");
                }
                else
                {
                    DisplayAlert("Erreur", "Une erreur est survenue. Veuillez contacter votre caisse.", "OK");
                }
            }
            catch (SoapException s)
            {
                // Same session-expiry handling as in DemandeAttestationMP.
                if (s.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
                else
                {
                    DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        private async Task GetFichier()
        {
            // Stays 0 when the application type is neither Salarie nor Adherent, and that 0 is
            // still sent to the file listing.
            var personneId = 0;
            if (Session.TypeApplication == Models.TypeApplication.Salarie)
            {
                personneId = Session.SalarieSession.Salarie.X503_Id;
            }
            else if (Session.TypeApplication == Models.TypeApplication.Adherent)
            {
                personneId = Session.AdherentSession.Adherent.X503_Id;
            }

            const string refDynFichier = "CheminCaisseVersAdh";
            var service = DependencyService.Get<ISalarieManager>(DependencyFetchTarget.GlobalInstance);
            // Lists this person's files from the "CheminCaisseVersAdh" location;
            // TelechargerFichier later downloads from the same location name.
            var ds = await Task.Run(() => service.GetListeDesFichier(personneId, refDynFichier, FichierPour.Adherent, 0));
            if (ds != null
                && ds.Tables["Liste"] != null
                && ds.Tables["Liste"].Rows.Count != 0)
            {
                // DataTable.Select filters names with a LIKE pattern and sorts newest first, by
                // name ascending on equal dates, so FirstOrDefault takes the most recent
                // attestation or null.
                var drow = ds.Tables["Liste"].Select("NomFichier like '%Attestation de Marchés Publics%'", "DateCreation desc,NomFichier ASC").FirstOrDefault();
                if (drow != null)
                {
                    var f = new FichierEchangeViewModel();
                    f.NomComplet = drow["NomFichier"].ToString();
                    // Nom drops everything from the last dot, then everything up to the last
                    // backslash, so 'Dir\Attestation.pdf' gives 'Attestation'; NomComplet keeps
                    // the raw name for the download.
                    if (drow["NomFichier"].ToString().Contains("."))
                    {
                        f.Nom = drow["NomFichier"].ToString().Substring(0, drow["NomFichier"].ToString().LastIndexOf(".", StringComparison.Ordinal));
                    }
                    else
                    {
                        f.Nom = drow["NomFichier"].ToString();
                    }
                    if (f.Nom.Contains("\\"))
                    {
                        f.Nom = f.Nom.Substring(f.Nom.LastIndexOf(@"\", StringComparison.Ordinal) + 1);
                    }
                    // DateCreation, DateEnvoiNotif and IdDoc are converted directly, while
                    // DateTraitement is left unset when its column holds DBNull.
                    f.DateCreation = Convert.ToDateTime(drow["DateCreation"]);
                    if (drow["DateTraitement"] != System.DBNull.Value)
                    {
                        f.DateTraitement = Convert.ToDateTime(drow["DateTraitement"]);
                    }
                    // Bytes are divided by 1024 and rounded with Math.Round's default
                    // midpoint-to-even rule: 2560 gives 2.5 and shows '2 Ko', and 3584 gives 3.5
                    // and shows '4 Ko'.
                    f.Taille = $"{Math.Round(Convert.ToDecimal(drow["Taille"]) / 1024, 0)} Ko";
                    f.Provenance = drow["Type"].ToString();
                    f.DateNotification = Convert.ToDateTime(drow["DateEnvoiNotif"]);
                    f.IdDoc = Convert.ToInt32(drow["IdDoc"]);
                    // The tests run in order with Contains on the lower-cased extension, so 'docx'
                    // matches the first test and gets 'Document WORD'; an unmatched extension is
                    // shown as stored, without lower-casing.
                    var extension = drow["Extension"].ToString().ToLower();
                    if (extension.Contains("doc"))
                    {
                        f.Type = "Document WORD";
                    }
                    else if (extension.Contains("docx"))
                    {
                        f.Type = "Document Word";
                    }
                    else if (extension.Contains("pdf"))
                    {
                        f.Type = "Document PDF";
                    }
                    else if (extension.Contains("txt"))
                    {
                        f.Type = "Document TEXTE";
                    }
                    else if (extension.Contains("jpg"))
                    {
                        f.Type = "Document JPEG";
                    }
                    else if (extension.Contains("png"))
                    {
                        f.Type = "Document PNG";
                    }
                    else if (extension.Contains("jpeg"))
                    {
                        f.Type = "Document JPEG";
                    }
                    else if (extension.Contains("bmp"))
                    {
                        f.Type = "Document BMP";
                    }
                    else
                    {
                        f.Type = drow["Extension"].ToString();
                    }

                    // Set only when a matching row exists; buttonDemande_click reads its
                    // NomComplet, IdDoc and Provenance.
                    ViewModel.Fichier = f;
                }
            }
        }

        /// <summary>
        /// Downloads one file and saves it through ISalarieManager.SaveFiles. A name with no dot
        /// gets '.pdf' appended before the request, so 'Attestation' is fetched as
        /// 'Attestation.pdf'.
        /// </summary>
        private async Task TelechargerFichier(string nomFichier, int idDocN4, string provenance)
        {
            ViewModel.IsLoading = true;
            try
            {
                if (!nomFichier.Contains("."))
                {
                    nomFichier = nomFichier + ".pdf";
                }

                var commun = DependencyService.Get<ICommunManager>(DependencyFetchTarget.GlobalInstance);
                var bytesReceiveFile = await Task.Run(() => commun.GetFile(nomFichier, "CheminCaisseVersAdh", idDocN4, provenance));

                var salarieManager = DependencyService.Get<ISalarieManager>(DependencyFetchTarget.GlobalInstance);
                await salarieManager.SaveFiles(nomFichier, bytesReceiveFile);
            }
            catch (SoapException s)
            {
                // A "SessionExpired" SOAP exception ends the session; other SOAP exceptions are
                // caught here without an alert.
                if (s.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // Reached after success and after any caught exception, so the loading state is
            // cleared here.
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// ViewModel.Fichier must be set, which GetFichier does on the -1 status; a null Fichier
        /// throws before the download starts. TelechargerFichier clears IsLoading before this
        /// handler does.
        /// </summary>
        private async void buttonDemande_click(object sender, EventArgs e)
        {
            ViewModel.IsLoading = true;
            await TelechargerFichier(ViewModel.Fichier.NomComplet, ViewModel.Fichier.IdDoc, ViewModel.Fichier.Provenance);
            ViewModel.IsLoading = false;
        }

        private void buttonContact_click(object sender, EventArgs e)
        {
            // App.RootPage.Master must be a HamburgerMenuPage, and its menus must include one
            // labelled "Contact"; otherwise the cast or First throws.
            var hamburger = (HamburgerMenuPage)App.RootPage.Master;

            var menuContact = hamburger.ViewModel.Menus.First(m => m.Libelle == "Contact");

            hamburger.ViewModel.SelectedMenu = menuContact;
            // The selection handler is invoked directly with a null sender and null arguments, so
            // the menu acts on the entry just selected.
            hamburger.ListView_SelectionChanged(null, null);
        }

        private async void buttonDemandeAttestation_click(object sender, EventArgs e)
        {
            // The loading state covers the request sent by Demande_MP, whose alerts are started
            // but not awaited.
            ViewModel.IsLoading = true;
            await Demande_MP();
            ViewModel.IsLoading = false;
        }
    }
}
