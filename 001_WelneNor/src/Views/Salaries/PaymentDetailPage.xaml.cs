/*
 * Loads one payment, trims its statement lines and lets the user download the matching statement
 * file. The constructor binds a new view model, stores the passed payment and starts InitData,
 * whose task is not awaited, so the page opens while loading continues. InitData reloads the
 * payment by id on a worker thread and keeps only the wanted lines. It then runs GetFichier, which
 * lists the session user's fund-to-user files and stores the statement file for the payment date
 * in ViewModel.Fichier. Pdf_Clicked later hands that stored file to TelechargerFichier, which
 * fetches it and saves it locally.
 */
using WelneNor.Models;
using WelneNor.Models.Salaries;
using WelneNor.Resources;
using WelneNor.Services;
using WelneNor.Views.Communs;
using System;
using System.Data;
using System.Web.Services.Protocols;
using WelneNor.Controls;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using WelneNor.ViewModels.Salaries;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelneNor.ViewModels.Communs;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentDetailPage : ContentPage
    {
        /// <summary>
        /// Bound to the XAML through BindingContext, and holds the state shared by the loading
        /// methods and the click handler.
        /// </summary>
        public PaymentDetailViewModel ViewModel;
        
        public PaymentDetailPage(Payment payment)
        {
            ViewModel = new PaymentDetailViewModel();
            // Set before InitializeComponent so the XAML bindings resolve against this view model
            // from the start.
            BindingContext = ViewModel;
            // InitData reads PaymentId from this object, so it must be assigned before InitData
            // runs.
            ViewModel.Payment = payment;

            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Reloads the payment by its id, keeps only the 1000 and 9990 lines of the statement, then
        /// looks for the matching statement file. A SoapException whose Actor is not
        /// "SessionExpired" is swallowed, and other exceptions show an error.
        /// </summary>
        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                // The reloaded payment replaces the passed one, so the passed object only supplies
                // the id.
                ViewModel.Payment = await Task.Run(() =>
                {
                    return DependencyService.Get<ISalarieManager>().GetPaiementsDetails(ViewModel.Payment.PaymentId);
                });

                // Kept lines go into a new list rather than being removed from Decomptes while it
                // is being enumerated.
                var decompte = new List<Decompte>();
                foreach (Decompte d in ViewModel.Payment.Decomptes)
                {
                    if (d.Rubrique.Contains("1000 - ") || d.Rubrique.Contains("9990 - "))
                    {
                        // Drops the seven-character prefix, e.g. "1000 - Congés" becomes "Congés".
                        d.Rubrique = d.Rubrique.Substring(7);
                        decompte.Add(d);
                    }
                }
                // Any line that matches neither code is dropped; if none match, the payment ends
                // with an empty list.
                ViewModel.Payment.Decomptes = decompte;
                // Runs after the reload because GetFichier compares file dates with the reloaded
                // DateOperation.
                await Task.Run(() =>
                {
                    GetFichier();
                });
            }
            catch (SoapException se)
            {
                if (se.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (System.Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // Reached after a caught exception as well, so the overlay is cleared in every
            // case.
            ViewModel.IsLoading = false;
        }

        /// <summary>
        /// Takes the person id and type code from the session, lists that person's fund-to-user
        /// files, and keeps a file whose name contains "Décompte" and whose creation day equals the
        /// payment's operation day. Each match overwrites ViewModel.Fichier, so with two matches
        /// created at 15:00 and 09:00 the same day, the newest-first sort visits 15:00 then 09:00,
        /// and the 09:00 file is kept. With no match, Fichier keeps the value it already had.
        /// </summary>
        private void GetFichier()
        {
            // If the session is neither kind, the id stays 0 and the code stays empty, which
            // selects "CheminCaisseVersSal" below.
            var idpersonne = 0;
            var typePersonne = "";
            if (Session.TypeApplication == TypeApplication.Salarie)
            {
                typePersonne = "060";
                idpersonne = Session.SalarieSession.Salarie.X503_Id;
            }
            else if (Session.TypeApplication == TypeApplication.Adherent)
            {
                typePersonne = "010";
                idpersonne = Session.AdherentSession.Adherent.X503_Id;
            }

            var typeFichier = typePersonne == "010" ? "CheminCaisseVersAdh" : "CheminCaisseVersSal";
            var fichierList = DependencyService.Get<ISalarieManager>().GetListeDesFichier(idpersonne, typeFichier, FichierPour.Adherent, 0);
            // Guards against a null result, a missing "Liste" table, or an empty table.
            if (fichierList != null && fichierList.Tables["Liste"] != null && fichierList.Tables["Liste"].Rows.Count > 0)
            {
                // An empty filter selects every row; only the sort order is applied.
                foreach (DataRow row in fichierList.Tables["Liste"].Select("", "DateCreation desc,NomFichier ASC"))
                {
                    var fichier = new FichierEchangeViewModel();
                    if (row["NomFichier"].ToString().Contains("Décompte"))
                    {
                        // Compares calendar days only, so creation time of day is ignored.
                        if (Convert.ToDateTime(row["DateCreation"]).Date == ViewModel.Payment.DateOperation.Date)
                        {
                            fichier.NomComplet = row["NomFichier"].ToString();
                            // Cuts at the last dot, then below after the last backslash:
                            // "Docs\Décompte_mars.pdf" gives "Docs\Décompte_mars", then
                            // "Décompte_mars". NomComplet keeps the full original name for the
                            // download.
                            fichier.Nom = row["NomFichier"].ToString().Contains(".") ? row["NomFichier"].ToString().Substring(0, row["NomFichier"].ToString().LastIndexOf(".", StringComparison.Ordinal)) : row["NomFichier"].ToString();
                            fichier.Nom = fichier.Nom.Contains("\\") ? fichier.Nom.Substring(fichier.Nom.LastIndexOf("\\", StringComparison.Ordinal) + 1) : fichier.Nom;
                            fichier.DateCreation = Convert.ToDateTime(row["DateCreation"]);
                            // Only DateTraitement is checked for a database null before
                            // conversion.
                            if (row["DateTraitement"] != DBNull.Value)
                            {
                                fichier.DateTraitement = Convert.ToDateTime(row["DateTraitement"]);
                            }

                            // Bytes are divided by 1024 and rounded to a whole number: 153600
                            // gives 150 Ko, and 2560 gives 2.5, which Math.Round's default to-even
                            // rounding turns into 2 Ko.
                            fichier.Taille = string.Format("{0} Ko", Math.Round(Convert.ToDecimal(row["Taille"]) / 1024, 0));
                            fichier.Provenance = row["Type"].ToString();
                            fichier.DateNotification = Convert.ToDateTime(row["DateEnvoiNotif"]);
                            fichier.IdDoc = Convert.ToInt32(row["IdDoc"]);
                            // Lower-cased so "PDF" and "pdf" match the same branch; matching is by
                            // substring, and the first branch that matches wins.
                            var extension = row["Extension"].ToString().ToLower();
                            if (extension.Contains("doc"))
                            {
                                fichier.Type = "Document WORD";
                            }
                            else if (extension.Contains("docx"))
                            {
                                fichier.Type = "Document Word";
                            }
                            else if (extension.Contains("pdf"))
                            {
                                fichier.Type = "Document PDF";
                            }
                            else if (extension.Contains("txt"))
                            {
                                fichier.Type = "Document TEXTE";
                            }
                            else if (extension.Contains("jpg"))
                            {
                                fichier.Type = "Document JPEG";
                            }
                            else if (extension.Contains("png"))
                            {
                                fichier.Type = "Document PNG";
                            }
                            else if (extension.Contains("jpeg"))
                            {
                                fichier.Type = "Document JPEG";
                            }
                            else if (extension.Contains("bmp"))
                            {
                                fichier.Type = "Document BMP";
                            }
                            else
                            {
                                // Unrecognised extensions are shown as stored, in their original
                                // case.
                                fichier.Type = row["Extension"].ToString();
                            }
                            ViewModel.Fichier = fichier;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the folder name from fichierPour and the session type, fetches the file through
        /// ICommunManager and saves it through ISalarieManager. If fichierPour matches no case, the
        /// folder name stays empty.
        /// </summary>
        private void TelechargerFichier(string nomFichier, int idDocN4, string provenance, int fichierPour)
        {
            try
            {
                var typeFichier = string.Empty;
                switch (fichierPour)
                {
                    case FichierPour.Adherent:
                        typeFichier = Session.TypeApplication == TypeApplication.Adherent ? "CheminCaisseVersAdh" : "CheminCaisseVersSal";
                        break;
                    case FichierPour.Caisse:
                        typeFichier = Session.TypeApplication == TypeApplication.Adherent ? "CheminAdhVersCaisse" : "CheminSalVersCaisse";
                        break;
                    case FichierPour.Aubtp:
                        typeFichier = "AccesDocPerso";
                        break;
                }

                // A name without a dot is treated as a PDF, so "Décompte_mars" is requested as
                // "Décompte_mars.pdf".
                if (!nomFichier.Contains("."))
                {
                    nomFichier += ".pdf";
                }

                var fichier = DependencyService.Get<ICommunManager>().GetFile(nomFichier, typeFichier, idDocN4, provenance);
                DependencyService.Get<ISalarieManager>().SaveFiles(nomFichier, fichier);
            }
            catch (SoapException se)
            {
                if (se.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (System.Exception)
            {
                // Not awaited, since this method is synchronous; the alert is shown while the
                // method returns.
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        void Pdf_Clicked(object sender, EventArgs e)
        {
            // Fichier is null when GetFichier found no matching file or has not yet finished.
            if (ViewModel.Fichier != null)
            {
                // Passes FichierPour.Adherent, the fund-to-user folder, where the file was found.
                TelechargerFichier(ViewModel.Fichier.NomComplet, ViewModel.Fichier.IdDoc, ViewModel.Fichier.Provenance, FichierPour.Adherent);
            }
            else
            {
                DisplayAlert("Erreur", "Le fichier n'est pas disponible dans l'espace 'Documents à télécharger'", "OK");
            }
        }
    }
}
