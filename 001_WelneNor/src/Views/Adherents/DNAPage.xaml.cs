/*
 * Shows the member's recent DNA entries and lets the user produce the recap for one of them. The
 * constructor binds the view model and starts InitData, which loads rows off the UI thread through
 * GetListeDnaSaisie and turns a DataSet from IAdherentManager into DnaSaisieViewModel items. Final
 * entries share one command that runs ShowPdf and then GetDnaRecapPDF. That method builds a
 * DataSet from two service calls plus the member's identity and submits it. On success it shows a
 * message and makes the file-exchange page the navigation root. A SOAP fault whose Actor is
 * "SessionExpired" goes to App.OnSessionExpired in both paths.
 */
using WelneNor.ViewModels.Adherents;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelneNor.Models.Adherents;
using WelneNor.Services;
using WelneNor.Views.Communs;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DNAPage : ContentPage
    {
        /// <summary>
        /// Created inline so the instance exists before the constructor assigns it as
        /// BindingContext.
        /// </summary>
        public DNAViewModel ViewModel { set; get; } = new DNAViewModel();

        public DNAPage()
        {
            App.RootPage.IsPresented = false;

            // Set before InitializeComponent so the bindings created from XAML resolve against
            // this view model at once.
            BindingContext = ViewModel;
            InitializeComponent();
            // The returned task is not awaited, so the constructor returns while loading goes on;
            // InitData catches its own exceptions.
            InitData();
        }

        public async Task InitData()
        {
            // The flag stays set for the whole load and is cleared after the catch blocks, whether
            // the load succeeded or failed.
            ViewModel.IsLoading = true;
            try
            {
                // The blocking service call runs on a worker thread; the assignment happens after
                // the await, back on the calling context.
                ViewModel.DnaSaisies = await Task.Run(() =>
                {
                    return GetListeDnaSaisie();
                });
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // An expired session leads back to the space choice; other SOAP faults are shown.
                // IsLoading is reset after the catch either way.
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
                // Any other failure, including a missing table or column in the DataSet, ends here
                // with the generic alert.
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            ViewModel.IsLoading = false;
        }

        private List<DnaSaisieViewModel> GetListeDnaSaisie()
        {
            // Uniquement 3 dernières DNA saisies
            int minCampagneToShow = DateTime.Now.Year - 3;

            List<DnaSaisieViewModel> listeDeDnasAShow = new List<DnaSaisieViewModel>();
            // A null DataSet yields an empty list instead of an error.
            DataSet listeDnaSaisies= DependencyService.Get<IAdherentManager>().GetListeDnaSaisie();
            if (listeDnaSaisies != null)
            {
                // One command instance is shared by every final entry; the tapped item arrives as
                // its parameter.
                Command commandShowPdf = new Command(ShowPdf);

                foreach (DataRow row in listeDnaSaisies.Tables["SelectionCampagne"].Rows)
                {
                    // With current year Y, the minimum is Y-3 and the strict comparison keeps
                    // campaigns Y-2, Y-1 and Y only.
                    if (minCampagneToShow < Convert.ToInt32(row["Campagne"]))
                    {
                        // A non-temporary row gets all its dates, the campaign id and the PDF
                        // command; a temporary row gets only an information message and no
                        // command.
                        if (!Convert.ToBoolean(row["EstTemp"]))
                        {
                            listeDeDnasAShow.Add(new DnaSaisieViewModel()
                            {
                                Campagne = row["Campagne"].ToString(),
                                DatePerso = row["DatePersonnalisation"] == DBNull.Value ? (DateTime?)null : (DateTime?)row["DatePersonnalisation"],
                                DateReception = row["DateReception"] == DBNull.Value ? (DateTime?)null : (DateTime?)row["DateReception"],
                                DateSaisie = row["DateSaisie"] == DBNull.Value ? (DateTime?)null : (DateTime?)row["DateSaisie"],
                                DateAjustee = row["DateAjustement"] == DBNull.Value ? (DateTime?)null : (DateTime?)row["DateAjustement"],
                                DateBleus = row["DateEditionBleus"] == DBNull.Value ? (DateTime?)null : (DateTime?)row["DateEditionBleus"],
                                D020Id = Convert.ToInt32(row["D020_Id"]),
                                IdCampagne = Convert.ToInt32(row["D010_Id"]),
                                OrigineDna = row["OrigineDNA"].ToString(),
                                ShowPdfCommand = commandShowPdf
                            });
                        }
                        else
                        {
                            string msgInfo;
                            // Etape "030" selects the in-progress message; a null or any other
                            // Etape gives the awaiting-validation message.
                            if (row["Etape"] != DBNull.Value && row["Etape"].ToString() == "030")
                            {
                                msgInfo = "DNA en cours de saisie par la caisse.";
                            }
                            else
                            {
                                msgInfo = "En attente de validation par la caisse.";
                            }
                            listeDeDnasAShow.Add(new DnaSaisieViewModel()
                            {
                                Campagne = row["Campagne"].ToString(),
                                DatePerso = row["DatePersonnalisation"] == DBNull.Value ? (DateTime?)null : (DateTime?)row["DatePersonnalisation"],
                                D020Id = Convert.ToInt32(row["D020_Id"]),
                                Informations = msgInfo,
                                OrigineDna = row["OrigineDNA"].ToString()
                            });
                        }
                    }
                }
            }
            return listeDeDnasAShow;
        }

        private void ShowPdf(object obj)
        {
            // The cast throws if the command parameter is not a DnaSaisieViewModel.
            DnaSaisieViewModel dnaSaisieSelected = (DnaSaisieViewModel)obj;
            GetDnaRecapPDF(dnaSaisieSelected.IdCampagne, false, false);
        }

        /// <summary>
        /// A null idCampagne makes the (int) casts throw, which the generic catch turns into an
        /// alert.
        /// </summary>
        public void GetDnaRecapPDF(int? idCampagne, Boolean isProvisoire, Boolean archivage)
        {
            try
            {
                IAdherentManager adherentManager = DependencyService.Get<IAdherentManager>();

                Adherent adherent = Session.AdherentSession.Adherent;
                DataSet dsListeBleus = adherentManager.GetDnaRapprochement((int)idCampagne, isProvisoire);
                //Dataset pour retrouver la campagne
                DataSet dsSaisie = adherentManager.GetDNAListeSalarieSaisie(idCampagne.ToString());
                // A copy is needed because a DataTable can belong to only one DataSet, and adding
                // the original to dsListeBleus would throw.
                DataTable dtSaisie = dsSaisie.Tables[0].Copy();

                //On rajoute la raison sociale du client
                dsListeBleus.Tables.Add("Adherent");
                // A one-row table carries the member's name, the matricule as "matricule/key", and
                // the provisional flag.
                dsListeBleus.Tables["Adherent"].Columns.Add("RaisonSoc");
                dsListeBleus.Tables["Adherent"].Columns.Add("Matricule");
                dsListeBleus.Tables["Adherent"].Columns.Add("IsProvisoire", typeof(Boolean));
                DataRow newRow = dsListeBleus.Tables["Adherent"].NewRow();
                newRow["RaisonSoc"] = adherent.RaisonSociale;
                newRow["Matricule"] = string.Format("{0}/{1}", adherent.Matricule, adherent.CleMatricule);
                newRow["IsProvisoire"] = isProvisoire;
                dsListeBleus.Tables["Adherent"].Rows.Add(newRow);
                dsListeBleus.Tables.Add(dtSaisie);

                // 1 means the recap was produced and 0 means an error; any other value shows
                // nothing.
                int response = adherentManager.GetDnaRecapitulatif(dsListeBleus);
                if (response == 1)
                {
                    // When true, the Adherent notification and the mail to the caisse are both
                    // sent before the success message.
                    bool isNumerique = adherentManager.GetNbAjustementsNumeriques((int)idCampagne);
                    if (isNumerique)
                    {
                        ICommunManager communManager = DependencyService.Get<ICommunManager>();
                        communManager.EnvoiNotificationAjustementNumerique_Adherent();

                        string campagne = string.Empty;
                        // The campaign label comes from the first row of the saisie table and
                        // stays empty when it has no rows.
                        if (dsSaisie.Tables[0].Rows.Count > 0)
                        {
                            campagne = dsSaisie.Tables[0].Rows[0]["Campagne"].ToString();
                        }
                        communManager.EnvoiMailCaisse_AjustementNumerique(campagne);
                    }

                    string msg = "Le récapitulatif de la D.N.A. est édité et est disponible dans votre espace \"Documents\\Echanges de fichiers\".";
                    if (isNumerique)
                    {
                        msg += " \r\nVotre ajustement numérique a été transmis à la Caisse pour validation. Merci de fournir les justificatifs correspondants.";
                    }
                    // The method is synchronous, so the alert is not awaited and navigation below
                    // starts right away.
                    DisplayAlert("Info", msg, "OK");

                    // Inserting the page before the current root and then popping to root leaves
                    // EchangeDeFichiersPage as the new root.
                    App.NavigationPage.Navigation.InsertPageBefore(new EchangeDeFichiersPage(), App.NavigationPage.Navigation.NavigationStack.First());
                    App.NavigationPage.Navigation.PopToRootAsync();
                }
                else if (response == 0)
                {
                    DisplayAlert("Erreur", "Erreur sur le récapitulatif de la D.N.A.", "OK");
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // Same handling as in InitData, except that the alerts here are not awaited.
                if (e.Actor == "SessionExpired")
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

    }
}
