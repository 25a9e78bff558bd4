// Stand-in for the fund's SOAP web service ApplicationMobile.asmx: the file exchange between the fund and a firm or
// salarié (the fund's document store, here table Fichier), the mail on a deposit and the contact mails (the fund's
// mail server, here the outbox of Reports.cs). Parameter names are those of the app's proxy.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        /// <summary>X503_Id of the firms of a firm user's login, or of the salarié.</summary>
        static int[] Persons(SessionInfo s) => s.Kind == "Salarie" ? new[] { s.Id }
            : Rows("Visiteur", "E201_Login = " + Q(s.Login)).Select(v => (int)v["X503_IdAdh"]).ToArray();

        static readonly string[] ListeColumns = { "NomFichier", "DateCreation", "DateTraitement", "Taille", "Type", "DateEnvoiNotif", "IdDoc", "Extension" };

        /// <summary>Table Liste: the person's files of one folder (refDynChemin), newest first.</summary>
        [WebMethod]
        public DataSet GetListeDesFichier(int id, string refDynChemin, int fichierPour, int selectedDocument, string token)
        {
            var s = CheckToken(token);
            var ds = NewReply();
            Copy(ds, "Fichier", "X503_Id = " + (Persons(s).Contains(id) ? id : -1) + " AND RefDyn = " + Q(refDynChemin),
                 "DateCreation DESC, NomFichier ASC", "Liste", ListeColumns);
            return ds;
        }

        /// <summary>The bytes of a file: by idDocN4, else by name in the session person's folder; null when not found.</summary>
        [WebMethod]
        public byte[] Get_File(string nomFichier, string refDynChemin, int idDocN4, string provenance, string token)
        {
            var owners = string.Join(",", Persons(CheckToken(token)));
            var f = idDocN4 != 0 ? Row("Fichier", "IdDoc = " + idDocN4 + " AND X503_Id IN (" + owners + ")")
                : Row("Fichier", "NomFichier = " + Q(nomFichier) + " AND RefDyn = " + Q(refDynChemin) + " AND X503_Id IN (" + owners + ")");
            if (f == null) return null;
            return Base64(f["Contenu"]) ?? Pdf((string)f["NomFichier"], new[] { "Document du " + ((DateTime)f["DateCreation"]).ToString("dd/MM/yyyy") });
        }

        /// <summary>Stores an uploaded file in the person's folder refDynFichier (Type "Externe"); false if refused.</summary>
        [WebMethod]
        public bool Enregistre_File(int personneId, byte[] data, string selectedFile, string refDynFichier, bool isPro, string token)
        {
            CheckToken(token);
            if (data == null || data.Length == 0 || string.IsNullOrWhiteSpace(selectedFile))
                return false;
            Insert("Fichier", "IdDoc", NextId("Fichier", "IdDoc"), "X503_Id", personneId, "RefDyn", refDynFichier,
                   "NomFichier", Path.GetFileName(selectedFile), "DateCreation", DateTime.Now, "Taille", (decimal)data.Length,
                   "Type", "Externe", "DateEnvoiNotif", DateTime.Now, "Extension", Path.GetExtension(selectedFile).TrimStart('.'),
                   "Contenu", Convert.ToBase64String(data));
            return true;
        }

        static string MailContact => Row("ParamMail", null)?["MailContact"] as string;

        [WebMethod]
        public bool EnvoiNotificationDepotDocument_Adherent(string nomExpediteur, string numeroPersonne, string nomPersonne, string typeExtranet, string token)
        {
            CheckToken(token);
            SendMail(MailContact, "Dépôt de document (" + typeExtranet + ")",
                     nomExpediteur + " a déposé un document pour " + nomPersonne + " (n° " + numeroPersonne + ").");
            return true;
        }

        /// <summary>Contact mails: false (not sent) when the sender's address is not an address.</summary>
        static bool Contact(string from, string nom, string prenom, string email, string message)
        {
            if (email == null || !email.Contains("@")) return false;
            SendMail(MailContact, "Contact de " + from, prenom + " " + nom + " <" + email + ">\n\n" + message);
            return true;
        }

        [WebMethod]
        public bool EnvoiContactAdherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string nom, string prenom, string email, string message, string token)
        {
            CheckToken(token);
            return Contact(raisonSociale + " (" + matricule + " " + cleMatricule + ")", nom, prenom, email, message);
        }

        [WebMethod]
        public bool EnvoiContactSalarie(int x503_Id, string nom, string prenom, string email, string message, string token)
        {
            CheckToken(token);
            return Contact("salarié " + x503_Id, nom, prenom, email, message);
        }
    }
}
