// Stand-in for the fund's web service, Salarié space: profile changes, payments and their statements, leave campaigns,
// leave certificates, tax totals, document library, payment certificates and the salarié's files ("fund → salarié").
// Stored tables: SalPaiement, SalDecompte, SalCampagne, SalConso, SalCertificat, Referentiel,
// SalCumulFiscal, SalPasrau, Structure_N2, Structure_N3. PDFs are written from the rows (Reports.cs).
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        static readonly CultureInfo Fr = new CultureInfo("fr-FR");
        static string D(DateTime d) => "#" + d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

        /// <summary>Stores the changes of the table Embauche into the salarié's record; -1 when there is no such salarié.</summary>
        [WebMethod]
        public int EnregistreEmbauches(DataSet declaration, string token)
        {
            CheckToken(token);
            var e = declaration?.Tables["Embauche"]?.Rows.Cast<DataRow>().FirstOrDefault();
            if (e == null || e["D210_IdX503"] == DBNull.Value) return -1;
            var naiss = e["D210_DatNais"] == DBNull.Value ? null : ((DateTime)e["D210_DatNais"]).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            int n = Update("Salarie", "X503_Id = " + (int)e["D210_IdX503"], "Nom", e["D210_Nom"], "NomJeuneFille", e["D210_NomJF"],
                "Prenom", e["D210_Prenom"], "PrenomSecond", e["D210_Prenom2"], "MatSSFormater", e["D210_NumSS"], "DateNaissance", naiss,
                "LieuNaiss", e["D210_ComNais"], "Adresse", e["D210_Adresse"], "CP", e["D210_CodPost"], "Ville", e["D210_Commune"]);
            return n == 0 ? -1 : 1;
        }

        /// <summary>Table Paiements: the salarié's payments since dateDu, newest first.</summary>
        [WebMethod]
        public DataSet GetPaiements(int x503_IdSal, DateTime dateDu, string typeDecompte, int numCaisse, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "SalPaiement", "X503_Id = " + x503_IdSal + " AND DatePaiement >= " + D(dateDu), "DatePaiement DESC", "Paiements",
                 except: new[] { "X503_Id", "C440_Chq_Num_Cmc7", "Campagne" });
            return ds;
        }

        /// <summary>Tables Decompte (the statement lines) and Informations (date, payment type, cheque or account) of a payment.</summary>
        [WebMethod]
        public DataSet GetPaiementsDetails(int c430_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "SalDecompte", "C430_Id = " + c430_Id, "Code", "Decompte", except: new[] { "C430_Id" });
            var p = Row("SalPaiement", "C430_Id = " + c430_Id);
            var info = NewTable(ds, "Informations", "C420_DateJournal", typeof(DateTime), "TypeReglement", typeof(string), "C440_Chq_Num_Cmc7", typeof(string),
                "X560_CodBanque", typeof(string), "X560_CodGuichet", typeof(string), "X560_NumCpte", typeof(string), "X560_CleRib", typeof(string),
                "X560_NumIban", typeof(string), "X560_Bic", typeof(string), "C440_DateOperation", typeof(DateTime), "DerniereOperation", typeof(string),
                "DatePaiement", typeof(DateTime));
            if (p != null)
            {
                var s = Row("Salarie", "X503_Id = " + p["X503_Id"]);
                info.Rows.Add(p["DatePaiement"], p["TypeReglement"], p["C440_Chq_Num_Cmc7"], s?["CodeBanque"], s?["CodeGuichet"], s?["NumCompte"],
                    s?["CleRib"], s?["IBAN"], s?["BIC"], p["DateOperation"], p["LibelleOpération"], p["DatePaiement"]);
            }
            info.AcceptChanges();
            return ds;
        }

        /// <summary>Table ListeDossier: the salarié's leave campaigns.</summary>
        [WebMethod]
        public DataSet GetListeDesCampagnes(int x503_IdSal, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "SalCampagne", "X503_Id = " + x503_IdSal, "Campagne", "ListeDossier",
                 only: new[] { "C210_Id", "X503_IdAdh", "Campagne", "Dossier", "DernierAdh", "Situation" });
            return ds;
        }

        /// <summary>Tables SuiviDroits, Campagne, Consommations, Reste and Estimation of one campaign of the salarié.</summary>
        [WebMethod]
        public DataSet GetDossier_N2_RowDefault(int x503_IdSal, int c210_Id, int x503_IdAdh, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            string f = "C210_Id = " + c210_Id + " AND X503_Id = " + x503_IdSal;
            var suivi = Copy(ds, "SalCampagne", f, asName: "SuiviDroits");
            var c = NewTable(ds, "Campagne", "Campagne", typeof(string), "NumDossier", typeof(string));
            foreach (DataRow r in suivi.Rows) c.Rows.Add(r["Campagne"].ToString(), r["Dossier"]);
            c.AcceptChanges();
            string conso = "C210_Id = " + (suivi.Rows.Count == 0 ? -1 : c210_Id);
            Copy(ds, "SalConso", conso + " AND Reste = false", asName: "Consommations", except: new[] { "C210_Id", "Reste" });
            Copy(ds, "SalConso", conso + " AND Reste = true", asName: "Reste", except: new[] { "C210_Id", "Reste" });
            NewTable(ds, "Estimation", "Code", typeof(string), "Libelle", typeof(string), "APayer", typeof(decimal));
            return ds;
        }

        /// <summary>Table Certificats: the salarié's leave certificates.</summary>
        [WebMethod]
        public DataSet GetListeDesCertificatTravail(int x503_IdSal, bool isAdherent, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "SalCertificat", "X503_Id = " + x503_IdSal, "DateDu DESC", "Certificats",
                 only: new[] { "Campagne", "Certificat", "Adherent", "Situation", "DateDu", "DateAu" });
            return ds;
        }

        /// <summary>Tables Infos_Certificat, Adherent_Adresse and Salarie_Adresse of a certificate of the session's salarié.</summary>
        [WebMethod]
        public DataSet GetDetailCertificatTravail(string numCertificat, string token)
        {
            var s = CheckToken(token);
            var ds = NewReply();
            var c = Row("SalCertificat", "Certificat = " + Q(numCertificat) + " AND X503_Id = " + s.Id);
            if (c == null) return ds;
            var i = NewTable(ds, "Infos_Certificat", "NumCertificat", typeof(string), "Campagne", typeof(string), "DebutEmploi", typeof(DateTime),
                "FinEmploi", typeof(DateTime), "Stb", typeof(decimal), "DernSalr_Dna", typeof(decimal), "TpsTrav", typeof(decimal));
            foreach (var n in new[] { "TpsAt_C", "TpsAt_T", "TpsMp", "TpsMat", "TpsMnp", "TpsChom", "AncteEnt", "AncteProf", "CodeRetraite",
                                      "CodeAbattement", "CodeAssedic", "CodeConvention", "CodeQualification", "CodeMetier", "CodeHoraire", "Horaire", "CodeHM" })
                i.Columns.Add(n, typeof(string));
            var r = i.Rows.Add(c["Certificat"], c["Campagne"], c["DateDu"], c["DateAu"], c["Stb"], c["DernSalr_Dna"], c["TpsTrav"]);
            foreach (DataColumn n in i.Columns)
                if (n.Ordinal > 6) r[n] = c[n.ColumnName];
            i.AcceptChanges();
            var a = Row("Adherent", "X503_Id = " + c["X503_IdAdh"]);
            NewTable(ds, "Adherent_Adresse", "NumAdh", typeof(string), "Cle", typeof(string)).Rows.Add(a?["Matricule"], a?["CleMatricule"]);
            var p = Row("Salarie", "X503_Id = " + s.Id);
            string nir = new string(p["MatSSFormater"].ToString().Where(char.IsDigit).ToArray());   // 13 digits and the 2-digit key
            NewTable(ds, "Salarie_Adresse", "DatNais", typeof(string), "NumSS", typeof(string), "CleSS", typeof(string), "Nom", typeof(string),
                "Prenom", typeof(string), "Adresse", typeof(string), "LieuNais", typeof(string), "DeptNais", typeof(string), "Nationalite", typeof(string),
                "NomJf", typeof(string)).Rows.Add(p["DateNaissance"], nir.Substring(0, Math.Min(13, nir.Length)), nir.Length > 13 ? nir.Substring(13) : "",
                p["Nom"], p["Prenom"], p["Adresse_Formater"], p["LieuNaiss"], p["LibelleDeptNaiss"], p["CodeNationalite"], p["NomJeuneFille"]);
            ds.AcceptChanges();
            return ds;
        }

        [WebMethod]
        public string Get_Libelle_Nationalite(string codeNationalite, string token) => Libelle("NAT", codeNationalite, token);

        [WebMethod]
        public string GetQualificationByCodeQualification(string c020_CodeConvention, string c020_CodeQualification, string campagne, string token) =>
            Libelle("QUAL", c020_CodeQualification, token);

        [WebMethod]
        public string GetMetierByCodeMetier(string c030_CodeConvention, string c030_CodeMetier, string token) => Libelle("MET", c030_CodeMetier, token);

        static string Libelle(string type, string code, string token)
        {
            CheckToken(token);
            return Row("Referentiel", "Type = " + Q(type) + " AND Code = " + Q(code))?["Libelle"] as string ?? "";
        }

        /// <summary>Tables Annees (last three years before the current one) and PASRAU (the withholding rows of those years).</summary>
        [WebMethod]
        public DataSet GetAnneesCumulFiscal(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            string years = " AND {0} > " + (DateTime.Now.Year - 3) + " AND {0} < " + DateTime.Now.Year;
            var t = NewTable(ds, "Annees", "anneeCumulFiscal", typeof(int), "Montant", typeof(decimal));
            foreach (var r in Rows("SalCumulFiscal", "X503_Id = " + x503_Id + string.Format(years, "Annee"), "Annee DESC")) t.Rows.Add(r["Annee"], r["Montant"]);
            t.AcceptChanges();
            Copy(ds, "SalPasrau", "X503_Id = " + x503_Id + string.Format(years, "annee"), "C420_DateJournal", "PASRAU", except: new[] { "X503_Id" });
            return ds;
        }

        /// <summary>The PDF of a year's tax total with its PASRAU rows.</summary>
        [WebMethod]
        public byte[] Get_Cumul_Fiscal(int x503_Id, int annee, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "SalCumulFiscal", "X503_Id = " + x503_Id + " AND Annee = " + annee, asName: "Cumul", except: new[] { "X503_Id" });
            Copy(ds, "SalPasrau", "X503_Id = " + x503_Id + " AND annee = " + annee, "C420_DateJournal", "PASRAU", except: new[] { "X503_Id" });
            return Pdf("Cumul fiscal " + annee, ds);
        }

        /// <summary>Tables Structure_N2 (groups of the library e101_Type) and Structure_N3 (their documents).</summary>
        [WebMethod]
        public DataSet GetStructure_Documents(string e101_Type, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var groups = Copy(ds, "Structure_N2", "E101_Type = " + Q(e101_Type), "E102_Classement", except: new[] { "E101_Type" });
            string ids = string.Join(",", groups.Rows.Cast<DataRow>().Select(r => r["E102_Id"]).DefaultIfEmpty(0));
            Copy(ds, "Structure_N3", "E103_IdE102 IN (" + ids + ")", "E103_Classement");
            return ds;
        }

        /// <summary>The PDF of a library document.</summary>
        [WebMethod]
        public byte[] Get_Documents_N3(int e203_Id, string token)
        {
            CheckToken(token);
            var d = Row("Structure_N3", "E103_Id = " + e203_Id);
            var g = d == null ? null : Row("Structure_N2", "E102_Id = " + d["E103_IdE102"]);
            return d == null ? null : Pdf((string)d["E103_LibelleDocument"], new[] { (string)g?["E102_LibelleGroupe"] ?? "" });
        }

        /// <summary>Table Years: the civil years with payments since dateMinAffichage.</summary>
        [WebMethod]
        public DataSet GetLastYearCivile(int x503_Id, DateTime dateMinAffichage, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = NewTable(ds, "Years", "Annee", typeof(int));
            foreach (var y in Rows("SalPaiement", "X503_Id = " + x503_Id + " AND DatePaiement >= " + D(dateMinAffichage))
                         .Select(r => ((DateTime)r["DatePaiement"]).Year).Distinct().OrderByDescending(y => y)) t.Rows.Add(y);
            t.AcceptChanges();
            return ds;
        }

        /// <summary>An amount of a statement line ("1390,00"; "" = 0).</summary>
        static decimal Amount(object v) => string.IsNullOrWhiteSpace(v as string) ? 0m : decimal.Parse((string)v, Fr);

        /// <summary>
        /// Tables EnTete, Requete1 (one row a payment, then the totals row NumDossier -1) and Requete3 (leave taken) of the
        /// salarié's paid payments between two dates (dd/MM/yyyy), in a civil year, or of a campaign. The amounts come from each
        /// payment's statement lines (SalDecompte): to pay = gross (code 1000 the indemnity, 1500 the holiday bonus), to deduct =
        /// salary charges (code 6000: the withholding tax), code 9990 = net paid; taxable net = gross less charges.
        /// </summary>
        [WebMethod]
        public DataSet Get_AttestationDePaiements(string dateDu, string dateAu, string annee, string campagne, int x503_IdSal, string token)
        {
            CheckToken(token);
            string f = "X503_Id = " + x503_IdSal + " AND Montant > 0 AND CodeOperation NOT IN ('080','081','099')";
            if (!string.IsNullOrEmpty(annee))
                f += " AND DatePaiement >= #01/01/" + int.Parse(annee) + "# AND DatePaiement < #01/01/" + (int.Parse(annee) + 1) + "#";
            else if (!string.IsNullOrEmpty(campagne)) f += " AND Campagne = " + int.Parse(campagne);
            else f += " AND DatePaiement >= " + D(DateTime.Parse(dateDu, Fr)) + " AND DatePaiement < " + D(DateTime.Parse(dateAu, Fr).Date.AddDays(1));
            var ds = NewReply();
            var s = Row("Salarie", "X503_Id = " + x503_IdSal);
            NewTable(ds, "EnTete", "Titre", typeof(string), "AfficheDeparts", typeof(string), "TitreNomPrenomSal", typeof(string))
                .Rows.Add("", "1", s == null ? "" : s["Civilite"] + " " + s["Nom"] + " " + s["Prenom"]);
            var q = NewTable(ds, "Requete1", "DateJournal", typeof(DateTime), "Campagne", typeof(string), "NumDossier", typeof(int), "C420_Id", typeof(int));
            foreach (var n in new[] { "iPr", "iFr", "iMdf", "IAn", "Pv", "i5s", "iBrut", "chS", "pas", "netP", "netI" }) q.Columns.Add(n, typeof(decimal));
            foreach (var n in new[] { "jPr", "jFr", "jAn", "j5s", "jMdf", "jTot" }) q.Columns.Add(n, typeof(int));
            var total = new decimal[11];
            foreach (var p in Rows("SalPaiement", f, "DatePaiement"))
            {
                var lines = Rows("SalDecompte", "C430_Id = " + p["C430_Id"]);
                Func<Func<string, bool>, string, decimal> sum = (code, col) => lines.Where(l => code((string)l["Code"])).Sum(l => Amount(l[col]));
                decimal brut = sum(c => c != "9990", "A_Payer"), charges = sum(c => c != "6000", "A_Deduire"), pas = sum(c => c == "6000", "A_Deduire");
                var m = new[] { sum(c => c == "1000", "A_Payer"), 0, 0, 0, sum(c => c == "1500", "A_Payer"), 0, brut, charges, pas, sum(c => c == "9990", "A_Payer"), brut - charges };
                for (int k = 0; k < m.Length; k++) total[k] += m[k];
                q.Rows.Add(new object[] { p["DatePaiement"], p["Campagne"].ToString(), p["Campagne"], p["C430_Id"] }.Concat(m.Cast<object>()).Concat(new object[] { 0, 0, 0, 0, 0, 0 }).ToArray());
            }
            q.Rows.Add(new object[] { DateTime.Now.Date, "", -1, 0 }.Concat(total.Cast<object>()).Concat(new object[] { 0, 0, 0, 0, 0, 0 }).ToArray());
            NewTable(ds, "Requete3", "Du", typeof(DateTime), "Au", typeof(DateTime), "NbJrs", typeof(decimal));
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>The PDF of a payment certificate from the rows the app sends back (rptPath names the report layout).</summary>
        [WebMethod]
        public byte[] Get_Attestation_De_Paiements(string rptPath, DataSet ds, string token)
        {
            CheckToken(token);
            return Pdf("Attestation de paiements", ds);
        }
    }
}
