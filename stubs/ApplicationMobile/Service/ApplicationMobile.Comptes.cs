// Stand-in for the fund's SOAP web service ApplicationMobile.asmx: the account operations (password change,
// secret questions, first connection of a salarié with its validation mail). Parameter names are those of the app's proxy.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        /// <summary>Stores the new password of the signed-in account (salarié X503_Id, or the firm user's login).</summary>
        [WebMethod]
        public bool ChangePassword(int x503_Id, string password, string token)
        {
            var s = CheckToken(token);
            if (s.Kind == "Salarie")
                return Update("Salarie", "X503_Id = " + x503_Id + " AND Login = " + Q(s.Login), "Password", password, "HasChangedPassword", true) > 0;
            return Update("Visiteur", "E201_Login = " + Q(s.Login), "E201_Password", password, "E201_HasChangePassword", true) > 0;
        }

        /// <summary>Table QuestionsSecretes (X320_Valeur, X320_Libelle).</summary>
        [WebMethod]
        public DataSet GetQuestionsSecretes()
        {
            var ds = NewReply();
            Copy(ds, "QuestionsSecretes", sort: "X320_Valeur");
            return ds;
        }

        /// <summary>Table Reponses (X530_DatNais, X530_LieuNais): the salarié's birth date and place, as the fund knows them.</summary>
        [WebMethod]
        public DataSet GetReponsesQuestionsPersonnelles(int x503_IdSal)
        {
            var ds = NewReply();
            var t = NewTable(ds, "Reponses", "X530_DatNais", typeof(DateTime), "X530_LieuNais", typeof(string));
            var s = Row("Salarie", "X503_Id = " + x503_IdSal);
            if (s != null)
                t.Rows.Add(DateTime.TryParseExact(s["DateNaissance"] as string, "dd/MM/yyyy HH:mm:ss", null, 0, out var d) ? (object)d : DBNull.Value, s["LieuNaiss"]);
            return ds;
        }

        /// <summary>Table QuestionSecrete (X320_Libelle, X510_ExtQstSecrete_Rep) of the salarié's chosen question.</summary>
        [WebMethod]
        public DataSet GetQuestionSecrete(int x503_IdSal)
        {
            var ds = NewReply();
            var t = NewTable(ds, "QuestionSecrete", "X320_Libelle", typeof(string), "X510_ExtQstSecrete_Rep", typeof(string));
            var r = Row("SalarieQuestion", "X503_Id = " + x503_IdSal);
            if (r != null)
                t.Rows.Add(Row("QuestionsSecretes", "X320_Valeur = " + Q(r["X320_Valeur"] as string))?["X320_Libelle"], r["X510_ExtQstSecrete_Rep"]);
            return ds;
        }

        /// <summary>True when no salarié of the fund has this login e-mail (case and spaces ignored).</summary>
        [WebMethod]
        public bool IsMailLoginExtUnique(string email) =>
            !Rows("Salarie").Any(r => string.Equals((r["X510_MailLoginExt"] as string ?? "").Trim(), (email ?? "").Trim(), StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// First connection: donnees = password, email, telPro, telPerso, Personnel|Professionnel, question code, answer (one a line).
        /// Records them as the salarié's pending connection (replacing an older one) and writes the validation mail.
        /// Returns "" on success, else the message.
        /// </summary>
        [WebMethod]
        public string EnvoiTokenValidationEmail(int x503_Id, string donnees, string email, string token)
        {
            var s = CheckToken(token);
            var d = (donnees ?? "").Split('\n');
            if (s.Kind != "Salarie" || s.Id != x503_Id || Row("Salarie", "X503_Id = " + x503_Id) == null)
                return "Salarié inconnu.";
            if (!IsMailLoginExtUnique(email))
                return "Cette adresse est déjà utilisée par un autre salarié.";
            string jeton = Guid.NewGuid().ToString("N");
            Write(ds =>
            {
                foreach (var old in ds.Tables["ConnexionEnAttente"].Select("X503_Id = " + x503_Id)) old.Delete();
                return ds.Tables["ConnexionEnAttente"].Rows.Add(x503_Id, jeton, email, d[0], d[2], d[3], d[4], d[5], d[6], DateTime.Now);
            });
            SendMail(email, "Validation de votre compte",
                "Bonjour,\nPour valider vos informations de connexion, ouvrez ce lien (valable 1 heure) :\n" +
                "https://extranet.example/Salaries/Authentification/ValiderCompte?jeton=" + jeton);
            return "";
        }
    }
}
