// Stand-in for the fund's SOAP web service ApplicationMobile.asmx: the firm's profile changes and its account
// (situation de compte, périodes non soldées), computed from the stored tables CptOperation (account entries, the one
// source of the balance), Declarations (the missing ones are those still to enter), PrelevementsSEPA (pending payments:
// step '010', see ApplicationMobile.Sepa.cs) and CptCotisation (contributions issued and paid per period).
// Parameter names are those of the app's proxy.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        /// <summary>Stores the firm's notification type; false for an unknown type or firm.</summary>
        [WebMethod]
        public bool SetTypeNotif(int x503_Id, string valeur, string token)
        {
            CheckToken(token);
            return Row("TypesNotif", "Valeur = " + Q(valeur)) != null && Update("Adherent", "X503_Id = " + x503_Id, "TypeNotif", valeur) > 0;
        }

        /// <summary>
        /// Records the firm's requested profile change as a mail to the fund (server outbox); the stored profile is
        /// not changed (the fund checks it first). False for an unknown firm number or an empty raison sociale.
        /// </summary>
        [WebMethod]
        public bool EnvoiModifProfil_Adherent(string theme, string numAdh, string numConvention, string formeJuridique, string raisonSociale, string siren, string nic, string gerant, string adressePostale, string codePostal, string villePostal, string adresseGeographique, string codePostalGeographique, string villeGeographique, string adresseSiege, string codePostalSiege, string villeSiege, string telephone, string fax, string eMail, string telSMS, string token)
        {
            CheckToken(token);
            if (string.IsNullOrWhiteSpace(raisonSociale) || Row("Adherent", "Matricule + ' / ' + CleMatricule = " + Q(numAdh)) == null)
                return false;
            SendMail(Rows("ParamMail").First()["MailContact"].ToString(), theme + " : demande de modification du profil " + numAdh,
                string.Join("\n", "Convention : " + numConvention, "Forme juridique : " + formeJuridique, "Raison sociale : " + raisonSociale,
                    "Siren : " + siren, "NIC : " + nic, "Gérant : " + gerant, "Adresse postale : " + adressePostale + " " + codePostal + " " + villePostal,
                    "Adresse géographique : " + adresseGeographique + " " + codePostalGeographique + " " + villeGeographique,
                    "Siège : " + adresseSiege + " " + codePostalSiege + " " + villeSiege, "Téléphone : " + telephone, "Fax : " + fax,
                    "E-mail : " + eMail, "SMS : " + telSMS));
            return true;
        }

        /// <summary>The firm's balance: issued (types other than 2) less cashed (type 2) of all its account entries.</summary>
        static decimal Solde(int x503_Id) =>
            Rows("CptOperation", "X503_Id = " + x503_Id).Sum(r => (string)r["Type"] == "2" ? -(decimal)r["Montant"] : (decimal)r["Montant"]);

        /// <summary>The declarations still to enter, as the declarations page asks for them.</summary>
        const string ASaisir = "A220_Etape >= '010' AND A220_Etape <= '040' AND A220_Etat NOT IN ('100', '110')";

        /// <summary>
        /// InfosCompte (Solde; credits = cashed entries marked NA / BL), Ccp_Adh_Situation (the entries), DeclarationsManquantes
        /// (the periods of the declarations still to enter), Reglements (pending payments).
        /// </summary>
        [WebMethod]
        public DataSet GetReleveAdherent(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            string firm = "X503_Id = " + x503_Id;
            var ops = Rows("CptOperation", firm);
            Func<Func<DataRow, bool>, decimal> sum = p => ops.Where(p).Sum(r => (decimal)r["Montant"]);
            NewTable(ds, "InfosCompte", "CreditBloque", typeof(decimal), "CreditNonAffecte", typeof(decimal), "Solde", typeof(decimal))
                .Rows.Add(sum(r => r["Etat"] as string == "BL"), sum(r => r["Etat"] as string == "NA"), Solde(x503_Id));
            Copy(ds, "CptOperation", firm, asName: "Ccp_Adh_Situation", except: new[] { "X503_Id", "Etat" });
            var missing = NewTable(ds, "DeclarationsManquantes", "A210_Periode", typeof(string), "A210_Libelle", typeof(string),
                                   "A220_Etape", typeof(string), "A220_Etat", typeof(string));
            foreach (var d in Rows("Declarations", firm + " AND " + ASaisir, "A220_Periode"))
                missing.Rows.Add(d["A220_Periode"], d["A210_Libelle"], d["A220_Etape"], d["A220_Etat"]);
            AddReglementsEnInstance(ds, x503_Id);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>SituationComptable: per period and contribution, issued (SUM_A260) and paid (SUM_A470), for the periods not paid off.</summary>
        [WebMethod]
        public DataSet GetPeriodesNonSoldees(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = NewTable(ds, "SituationComptable", "Periode", typeof(string), "CodeEmission", typeof(string), "Libelle", typeof(string),
                             "CodeCotisation", typeof(string), "CodeAssu", typeof(string), "A220_Etape", typeof(string), "Intitule", typeof(string),
                             "SUM_A260_Montant", typeof(decimal), "SUM_A470_Montant", typeof(decimal));
            foreach (var p in Rows("CptCotisation", "X503_Id = " + x503_Id, "Periode").GroupBy(r => (string)r["Periode"]))
            {
                var lines = p.GroupBy(r => (string)r["CodeCotisation"]).Select(c => new
                {
                    Row = c.First(),
                    Issued = c.Sum(r => (decimal)r["A260_Montant"]), Paid = c.Sum(r => (decimal)r["A470_Montant"])
                }).ToList();
                if (lines.Sum(l => l.Issued - l.Paid) == 0) continue;
                foreach (var l in lines)
                    t.Rows.Add(l.Row["Periode"], l.Row["CodeEmission"], l.Row["Libelle"], l.Row["CodeCotisation"], l.Row["CodeAssu"],
                               l.Row["A220_Etape"], l.Row["Intitule"], l.Issued, l.Paid);
            }
            return ds;
        }
    }
}
