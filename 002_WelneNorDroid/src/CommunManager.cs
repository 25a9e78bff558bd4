/*
 * Forwards the requests common to the member and employee spaces to the fund's
 * ApplicationMobileCaisse service and returns its result mostly as given. DataSets stay raw for
 * the pages to read; GetMentionsLegales flattens one row into a dictionary. SaveFiles is the one
 * member that works locally instead of calling the service. No state is kept between calls:
 * everything comes from the static Session, which must already hold the fund and the token.
 */
using WelneNor.Models;
using WelneNor.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;

namespace WelneNor.Droid
{
    /// <summary>
    /// Members shared by AdherentManager and SalarieManager. 001 reaches them through either
    /// interface, so a member that serves both spaces chooses by Session.TypeApplication, not by
    /// the concrete manager. Every method builds a fresh proxy from Session.Caisse and sends
    /// Session.Token last.
    /// </summary>
    public class CommunManager : ICommunManager
    {
        /// <summary>
        /// Column name → value of the first row of the first table; null if the service returns
        /// no DataSet.
        /// </summary>
        public Dictionary<string, string> GetMentionsLegales()
        {
            // Because a new proxy is built on each call, a change of Session.Caisse takes effect
            // on the next request without any reset.
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            DataSet ds = appliMobile.GetMentionsLegales(Session.Token);
            if (ds is null)
            {
                return null;
            }

            Dictionary<string, string> result = new Dictionary<string, string>();
            // The first row of the first table is read directly, so the DataSet must hold at least
            // one table with one row; any further rows are ignored.
            DataRow row = ds.Tables[0].Rows[0];
            foreach (DataColumn col in ds.Tables[0].Columns)
            {
                // DataTable column names are unique within a table, so Add meets no duplicate key;
                // a DBNull cell gives an empty string through ToString().
                result.Add(col.ColumnName, row[col].ToString());
            }

            return result;
        }

        /// <summary>
        /// Returns the service's own success flag; the password is passed on as given, with no
        /// check here.
        /// </summary>
        public bool ChangePassword(int x503_Id, string password)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.ChangePassword(x503_Id, password, Session.Token);
        }

        /// <summary>
        /// Returned raw, so the caller reads the columns it needs.
        /// </summary>
        public DataSet GetListTypesNotif()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetListTypesNotif(Session.Token);
        }

        public DataSet GetParametresEnvoiMail()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetParametresEnvoiMail(Session.Token);
        }

        /// <summary>
        /// The member-firm mails below identify the company from the session profile, as
        /// EnvoiMailCaisse_PrelevementSEPAEffectue does in AdherentManager.
        /// </summary>
        public bool EnvoiNotificationAjustementNumerique_Adherent()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // Reads Session.AdherentSession.Adherent, so if the session or its Adherent is null
            // the call throws NullReferenceException before it reaches the service.
            return appliMobile.EnvoiNotificationAjustementNumerique_Adherent(
                Session.AdherentSession.Adherent.RaisonSociale,
                Session.AdherentSession.Adherent.X503_Id,
                Session.AdherentSession.Adherent.Matricule,
                Session.AdherentSession.Adherent.CleMatricule,
                Session.Token);
        }

        public bool EnvoiMailCaisse_AjustementNumerique(string sCampagne)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // sCampagne is sent after the four company fields, and the token comes last.
            return appliMobile.EnvoiMailCaisse_AjustementNumerique(
                Session.AdherentSession.Adherent.RaisonSociale,
                Session.AdherentSession.Adherent.X503_Id,
                Session.AdherentSession.Adherent.Matricule,
                Session.AdherentSession.Adherent.CleMatricule,
                sCampagne,
                Session.Token);
        }

        /// <summary>
        /// fichierPour takes a FichierPour const (0, 1 or 2); id, refDynChemin and selectedDocument
        /// pass through untouched.
        /// </summary>
        public DataSet GetListeDesFichier(int id, string refDynChemin, int fichierPour, int selectedDocument)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetListeDesFichier(id, refDynChemin, fichierPour, selectedDocument, Session.Token);
        }

        public DataSet GetListeDocuments(int idPersonne)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetListeDocuments(idPersonne, Session.Token);
        }

        /// <summary>
        /// Writes the bytes into the download folder (the device's one is stood in for by a folder
        /// under the user's home, or under WELNENOR_HOME when set), shows the path on the screen
        /// and returns it. Any server folder part of filename is dropped.
        /// </summary>
        public Task<string> SaveFiles(string filename, byte[] bytes)
        {
            // WELNENOR_HOME wins when it is set; otherwise a home of /home/u gives
            // /home/u/.local/share/WelneNor/Download.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("WELNENOR_HOME")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local/share/WelneNor"), "Download");
            // CreateDirectory does nothing when the folder already exists, so repeated saves need
            // no check.
            Directory.CreateDirectory(folder);

            // LastIndexOfAny gives -1 when there is no separator, and +1 turns that into 0, so a
            // bare name is kept whole; "in\\adh/avis.pdf" gives "avis.pdf".
            string name = filename.Substring(filename.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            string path = Path.Combine(folder, name);
            // WriteAllBytes overwrites a file of the same name without asking.
            File.WriteAllBytes(path, bytes);

            FormsHost.Screen.Print("saved: " + path);
            // The file is written synchronously; the path is wrapped in an already completed Task.
            return Task.FromResult(path);
        }

        public byte[] GetFile(string nomFichier, string refDynChemin, int idDocN4, string provenance)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // Returns the raw bytes, which a caller can hand to SaveFiles under the same file
            // name.
            return appliMobile.Get_File(nomFichier, refDynChemin, idDocN4, provenance, Session.Token);
        }

        /// <summary>
        /// The contact page serves both spaces: the sender is the signed-in company or employee.
        /// </summary>
        public bool SendContact(string nom, string prenom, string email, string message)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // Any TypeApplication other than Adherent takes the employee branch, which needs
            // Session.SalarieSession.Salarie to be set.
            if (Session.TypeApplication == TypeApplication.Adherent)
            {
                return appliMobile.EnvoiContactAdherent(
                    Session.AdherentSession.Adherent.RaisonSociale,
                    Session.AdherentSession.Adherent.X503_Id,
                    Session.AdherentSession.Adherent.Matricule,
                    Session.AdherentSession.Adherent.CleMatricule,
                    nom, prenom, email, message,
                    Session.Token);
            }

            // The employee is identified only by X503_Id, unlike the four company fields sent
            // above.
            return appliMobile.EnvoiContactSalarie(Session.SalarieSession.Salarie.X503_Id, nom, prenom, email, message, Session.Token);
        }

        public DateTime GetDateTeleReglement()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetDateTeleReglement(Session.Token);
        }

        public bool EnvoiNotificationChangementMoratoires_Adherent(int[] idsMoratoires)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // idsMoratoires is forwarded as the caller built it; nothing here checks whether it is
            // empty.
            return appliMobile.EnvoiNotificationChangementMoratoires_Adherent(
                Session.AdherentSession.Adherent.RaisonSociale,
                Session.AdherentSession.Adherent.X503_Id,
                Session.AdherentSession.Adherent.Matricule,
                Session.AdherentSession.Adherent.CleMatricule,
                idsMoratoires,
                Session.Token);
        }

        public string GetLibellePeriode(string periode)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetLibellePeriode(periode, Session.Token);
        }

        public bool SetTypeNotif(int x503_Id, string valeur)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // valeur is a string, the same form as Adherent.TypeNotif and Salarie.TypeNotif.
            return appliMobile.SetTypeNotif(x503_Id, valeur, Session.Token);
        }

        public bool EnvoiMailEcartDeclAdherent(string periodeLibelle, string[] list)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // This and EnvoiMailEcartDeclCaisse take the same arguments and differ only in the
            // service method they call.
            return appliMobile.EnvoiMailEcartDecl_Adherent(
                Session.AdherentSession.Adherent.RaisonSociale,
                Session.AdherentSession.Adherent.X503_Id,
                Session.AdherentSession.Adherent.Matricule,
                Session.AdherentSession.Adherent.CleMatricule,
                periodeLibelle,
                list,
                Session.Token);
        }

        public bool EnvoiMailCaisseDeclarationEffectue(string periode)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.EnvoiMailCaisse_DeclarationEffectue(
                Session.AdherentSession.Adherent.RaisonSociale,
                Session.AdherentSession.Adherent.X503_Id,
                Session.AdherentSession.Adherent.Matricule,
                Session.AdherentSession.Adherent.CleMatricule,
                periode,
                Session.Token);
        }

        public bool EnvoiMailEcartDeclCaisse(string periodeLibelle, string[] list)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.EnvoiMailEcartDecl_Caisse(
                Session.AdherentSession.Adherent.RaisonSociale,
                Session.AdherentSession.Adherent.X503_Id,
                Session.AdherentSession.Adherent.Matricule,
                Session.AdherentSession.Adherent.CleMatricule,
                periodeLibelle,
                list,
                Session.Token);
        }

        public bool EnregistreFile(int personneId, byte[] data, string selectedFile, string refDynFichier, bool isPro)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // The result is the service's success flag; isPro and refDynFichier are passed on as
            // given.
            return appliMobile.Enregistre_File(personneId, data, selectedFile, refDynFichier, isPro, Session.Token);
        }

        public bool EnvoiNotificationDepotDocumentAdherent(string nomExpediteur, string numeroPersonne, string nomPersonne, string typeExtranet)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            // Unlike the other member-company mails, this one takes the sender and the person from
            // its arguments, so it does not depend on Session.AdherentSession.
            return appliMobile.EnvoiNotificationDepotDocument_Adherent(nomExpediteur, numeroPersonne, nomPersonne, typeExtranet, Session.Token);
        }
    }
}
