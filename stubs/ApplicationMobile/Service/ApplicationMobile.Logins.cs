// Stand-in for the fund's SOAP web service ApplicationMobile.asmx: the logins, the profiles and what the
// two landing profile pages (firm and salarié) load. Parameter names are those of the app's proxy.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        /// <summary>The firms of a firm user as table Adh (one row per E201_Id of that login).</summary>
        static DataTable AddAdh(DataSet reply, string login)
        {
            var t = NewTable(reply, "Adh", "E201_Id", typeof(int), "Matricule", typeof(string), "CleMatricule", typeof(string),
                             "RaisonSociale", typeof(string), "X503_Id", typeof(int));
            if (login == null) return t;
            foreach (var v in Rows("Visiteur", "E201_Login = " + Q(login), "E201_Id"))
            {
                var a = Row("Adherent", "X503_Id = " + v["X503_IdAdh"]);
                if (a != null) t.Rows.Add(v["E201_Id"], a["Matricule"], a["CleMatricule"], a["RaisonSociale"], a["X503_Id"]);
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>
        /// Firm login (login, password, 0): Adh = the user's firms + Auth(Token), or an empty Adh on failure.
        /// By user id ("", "", idUser): the same Adh list for any E201_Id of that user (no token).
        /// </summary>
        [WebMethod]
        public DataSet GetListeEntreprises(string login, string password, int idUser)
        {
            var ds = NewReply();
            if (idUser != 0)
            {
                AddAdh(ds, Row("Visiteur", "E201_Id = " + idUser)?["E201_Login"] as string);
                return ds;
            }
            var user = Row("Visiteur", "E201_Login = " + Q(login) + " AND E201_Password = " + Q(password));
            AddAdh(ds, user?["E201_Login"] as string);
            if (user != null)
                NewTable(ds, "Auth", "Token", typeof(string)).Rows.Add(NewSession("Adherent", (int)user["E201_Id"], login));
            return ds;
        }

        /// <summary>
        /// Tables Adherent (+ Dette, its balance), Visiteur, Droits of the chosen user (E201_Id). A firm user's session then
        /// belongs to that E201_Id, so to the firm chosen in "Choix du profil".
        /// </summary>
        [WebMethod]
        public DataSet GetProfil(int idUser, string token)
        {
            var s = CheckToken(token);
            var ds = NewReply();
            var v = Row("Visiteur", "E201_Id = " + idUser);
            int firm = v == null ? 0 : (int)v["X503_IdAdh"];
            if (v != null && s.Kind == "Adherent" && (string)v["E201_Login"] == s.Login) s.Id = idUser;
            var adh = Copy(ds, "Adherent", "X503_Id = " + firm, except: new[] { "Logo" });
            adh.Columns.Add("Dette", typeof(decimal));
            foreach (DataRow r in adh.Rows) r["Dette"] = Solde(firm);
            adh.AcceptChanges();
            Copy(ds, "Visiteur", "E201_Id = " + idUser, except: new[] { "X503_IdAdh" });
            Copy(ds, "Droits", "E201_Id = " + idUser);
            return ds;
        }

        /// <summary>Salarié login: table Auth (x503_Id, Token); a wrong login or password gives no row.</summary>
        [WebMethod]
        public DataSet Authentification(string login, string password)
        {
            var ds = NewReply();
            var auth = NewTable(ds, "Auth", "x503_Id", typeof(int), "Token", typeof(string));
            var s = Row("Salarie", "Login = " + Q(login) + " AND Password = " + Q(password));
            if (s != null)
                auth.Rows.Add(s["X503_Id"], NewSession("Salarie", (int)s["X503_Id"], login));
            auth.AcceptChanges();
            return ds;
        }

        /// <summary>Table Salarie (one row) of the salarié.</summary>
        [WebMethod]
        public DataSet GetProfilSalarie(int x503_IdSal, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "Salarie", "X503_Id = " + x503_IdSal, except: new[] { "Login", "Password", "HasChangedPassword", "Photo" });
            return ds;
        }

        [WebMethod]
        public bool X510_HasChangedPassword(int x503_Id, string token)
        {
            CheckToken(token);
            var s = Row("Salarie", "X503_Id = " + x503_Id);
            return s != null && (bool)s["HasChangedPassword"];
        }

        /// <summary>Table TypesNotif (Libelle, Valeur).</summary>
        [WebMethod]
        public DataSet GetListTypesNotif(string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "TypesNotif");
            return ds;
        }

        /// <summary>The firm's logo (PNG bytes), or null when it has none.</summary>
        [WebMethod]
        public byte[] GetLogoActuel(int x503_Id, string token)
        {
            CheckToken(token);
            return Base64(Row("Adherent", "X503_Id = " + x503_Id)?["Logo"]);
        }

        /// <summary>Table RIB of a firm or salarié; isTelereglement keeps only the direct-debit account(s).</summary>
        [WebMethod]
        public DataSet Get_AdherentRib(int x503_Id, bool isTelereglement, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "RIB", "X503_Id = " + x503_Id + (isTelereglement ? " AND IsTelereglement = true" : ""),
                 except: new[] { "IsTelereglement" });
            return ds;
        }

        /// <summary>Table ParamMail (MailContact), one row.</summary>
        [WebMethod]
        public DataSet GetParametresEnvoiMail(string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "ParamMail");
            return ds;
        }

        /// <summary>The salarié's photo (PNG bytes), or null when there is none.</summary>
        [WebMethod]
        public byte[] GetPhoto(int x503_Id, string token)
        {
            CheckToken(token);
            return Base64(Row("Salarie", "X503_Id = " + x503_Id)?["Photo"]);
        }
    }
}
