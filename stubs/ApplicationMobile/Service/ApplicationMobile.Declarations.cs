// Stand-in for the fund's SOAP web service ApplicationMobile.asmx: a firm's salary declarations (lists, PDF,
// the entry wizard's codes, calculation and saving, the mails after it) and the payment step after it
// (mode of payment, bank, SEPA mandates, mandate form). Stored tables: Declarations, TauxCotisations, Mandats, CptOperation, CptCotisation.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        /// <summary>Table Declarations of the firm matching the page's SQL where fragment (as given); a year > 0 keeps that year.</summary>
        [WebMethod]
        public DataSet GetDeclarations_Where(int x503_Id, string where, int anneeOuD010Id, int type, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            string year = anneeOuD010Id > 0 ? " AND A210_DateDebut >= #1/1/" + anneeOuD010Id + "# AND A210_DateDebut < #1/1/" + (anneeOuD010Id + 1) + "#" : "";
            Copy(ds, "Declarations", "X503_Id = " + x503_Id + " AND (" + where + ")" + year,
                 except: new[] { "X503_Id", "SalairesBruts", "NbSalaries", "Montant" });
            return ds;
        }

        /// <summary>Table Annees (Annee int): the years of the firm's declarations.</summary>
        [WebMethod]
        public DataSet GetAnneesContenantDeclaration(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = NewTable(ds, "Annees", "Annee", typeof(int));
            foreach (var y in Rows("Declarations", "X503_Id = " + x503_Id).Select(r => ((DateTime)r["A210_DateDebut"]).Year).Distinct())
                t.Rows.Add(y);
            return ds;
        }

        /// <summary>The label of a period ("2026T3" -> "3e trimestre 2026").</summary>
        [WebMethod]
        public string GetLibellePeriode(string periode, string token)
        {
            CheckToken(token);
            return Row("Declarations", "A220_Periode = " + Q(periode))?["A210_Libelle"] as string ?? periode;
        }

        /// <summary>PDF of an entered declaration of the firm, written from its stored row.</summary>
        [WebMethod]
        public byte[] Get_Declaration_Salaires(int x503_Id, int numCaisse, string periodeValeur, string token)
        {
            CheckToken(token);
            var d = Row("Declarations", "X503_Id = " + x503_Id + " AND A220_Periode = " + Q(periodeValeur));
            var a = Row("Adherent", "X503_Id = " + x503_Id);
            if (d == null || a == null) return null;
            return Pdf("Déclaration de salaires - " + d["A210_Libelle"], new[] {
                "Caisse : " + a["EnteteCaisse"] + " (" + numCaisse + ")",
                "Adhérent : " + a["RaisonSociale"] + " - " + a["Matricule"] + "/" + a["CleMatricule"],
                "Période : " + periodeValeur, "Etat : " + d["X340_Libelle"],
                "Date de la saisie : " + (d["A220_DateSaisie"] is DateTime s ? s.ToString("dd/MM/yyyy") : ""),
                "Salaires bruts : " + d["SalairesBruts"], "Nombre de salariés : " + d["NbSalaries"], "Montant : " + d["Montant"] });
        }

        /// <summary>Table Cotisations: the fund's contribution codes (special bases: 2001/2003, apprentices, A030_BaseSP = "1").</summary>
        [WebMethod]
        public DataSet GetCodesCotisations(int x503_Id, string periode, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = NewTable(ds, "Cotisations", "A290_CodeCotisation", typeof(string), "A290_Intitule", typeof(string),
                             "A290_BaseSP_Apprenti", typeof(bool), "A030_BaseSP", typeof(string));
            foreach (var r in Rows("TauxCotisations", null, "Code"))
                t.Rows.Add(r["Code"], r["Intitule"], r["Apprenti"], r["BaseSP"]);
            return ds;
        }

        /// <summary>
        /// Computes the declaration: each contribution = base x the fund's rate (code 1000 on the gross wages, the special
        /// codes on their BaseSP), and the errors of the rules (special base missing: forcable; wages without employees: rejet).
        /// Reply: Declaration (what EnregistreDeclaration saves), Erreurs, LesCotisations (one emission 1900), Emissions (its lines).
        /// </summary>
        [WebMethod]
        public DataSet CalculeDeclarationAdherent(int x503_Id, string periode, DataSet dsCotisations, string token)
        {
            CheckToken(token);
            var decl = dsCotisations.Tables["Declaration"].Rows.Cast<DataRow>().Last();
            bool neant = (bool)decl["DeclarationNeant"];
            decimal bruts = neant ? 0 : Convert.ToDecimal(decl["SalairesBruts"]);
            int nb = neant ? 0 : Convert.ToInt32(decl["NbSalaries"]), apprentis = neant ? 0 : Convert.ToInt32(decl["NbApprentis"]);
            var bases = dsCotisations.Tables["BaseSP"]?.Rows.Cast<DataRow>().ToList() ?? new System.Collections.Generic.List<DataRow>();

            var ds = NewReply();
            NewTable(ds, "Declaration", "A220_Periode", typeof(string), "DeclarationNeant", typeof(bool), "SalairesBruts", typeof(decimal),
                     "NbSalaries", typeof(int)).Rows.Add(periode, neant, bruts, nb);
            var err = NewTable(ds, "Erreurs", "X810_Numero", typeof(string), "X810_Gravite", typeof(string), "X810_Libelle", typeof(string));
            var em = NewTable(ds, "LesCotisations", "A230_Id", typeof(int), "A230_DateEmission", typeof(DateTime), "LibelleEmission", typeof(string),
                              "A230_CodeEmission", typeof(string), "Montant", typeof(decimal));
            var lines = NewTable(ds, "Emissions", "A260_IdA230", typeof(int), "LibelleCotisation", typeof(string), "A260_Salaires", typeof(decimal),
                                 "A260_Effectif", typeof(int), "A260_Base", typeof(decimal), "A260_Taux", typeof(decimal), "A260_Montant", typeof(decimal),
                                 "A260_Abattement", typeof(decimal));
            var taux = Rows("TauxCotisations", null, "Code");
            if (!neant && bruts > 0 && nb == 0)
                err.Rows.Add("1", "Axinod_Rejet", "Des salaires sont déclarés sans salarié.");
            bool partCompl = taux.Count(r => (string)r["Code"] == "2001" || (string)r["Code"] == "2003") == 2;
            foreach (var r in taux)
            {
                string code = (string)r["Code"];
                decimal b = code == "1000" ? bruts : 0;
                int eff = code == "1000" ? nb : 0;
                bool special = (partCompl && (code == "2001" || code == "2003")) || (apprentis > 0 && (bool)r["Apprenti"]) || r["BaseSP"] as string == "1";
                var sp = bases.FirstOrDefault(x => (string)x["CodeCotisation"] == code);
                if (sp != null) { b = Convert.ToDecimal(sp["Base"]); eff = Convert.ToInt32(sp["Effectif"]); }
                if (!neant && special && b <= 0)
                    err.Rows.Add("2", "Axinod_Forcable", "Base spéciale manquante : " + code + " - " + r["Intitule"]);
                if (b > 0)
                    lines.Rows.Add(1, code + " - " + r["Intitule"], bruts, eff, b, (decimal)r["Taux"], Math.Round(b * (decimal)r["Taux"] / 100, 2), 0m);
            }
            em.Rows.Add(1, DateTime.Today, neant ? "Déclaration à néant" : "Cotisations congés payés", "1900",
                        lines.Rows.Cast<DataRow>().Sum(l => (decimal)l["A260_Montant"]));
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Saves a calculated declaration: 1 saved (the period leaves "à saisir"; unless "à néant", its contribution is booked in the
        /// firm's account, CptOperation, and each line of its Emissions is issued, not yet paid, in CptCotisation), -2 already
        /// entered, 0 unknown period.
        /// </summary>
        [WebMethod]
        public int EnregistreDeclaration(int x503_Id, DataSet dsDeclarationSaisie, string token)
        {
            CheckToken(token);
            var decl = dsDeclarationSaisie.Tables["Declaration"].Rows[0];
            string filter = "X503_Id = " + x503_Id + " AND A220_Periode = " + Q((string)decl["A220_Periode"]);
            var d = Row("Declarations", filter);
            if (d == null) return 0;
            if (string.CompareOrdinal((string)d["A220_Etape"], "040") > 0 || new[] { "100", "110" }.Contains((string)d["A220_Etat"])) return -2;
            bool neant = (bool)decl["DeclarationNeant"];
            decimal montant = dsDeclarationSaisie.Tables["LesCotisations"].Rows.Cast<DataRow>().Sum(r => (decimal)r["Montant"]);
            Update("Declarations", filter, "A220_Etape", neant ? "010" : "050", "A220_Etat", neant ? "100" : "030",
                   "IsEmission1900", neant ? 0 : 1, "X340_Libelle", neant ? "Déclaration à néant" : "Validée", "A220_DateSaisie", DateTime.Today,
                   "SalairesBruts", decl["SalairesBruts"], "NbSalaries", decl["NbSalaries"], "Montant", montant);
            if (!neant)
            {
                Insert("CptOperation", "X503_Id", x503_Id, "DateOp", DateTime.Today, "Type", "1", "Montant", montant,
                       "Periode", decl["A220_Periode"], "Code", "EMI", "Intitule", "Cotisations");
                foreach (DataRow l in dsDeclarationSaisie.Tables["Emissions"].Rows)
                {
                    string[] cotisation = ((string)l["LibelleCotisation"]).Split(new[] { " - " }, 2, StringSplitOptions.None);
                    Insert("CptCotisation", "X503_Id", x503_Id, "Periode", decl["A220_Periode"], "Libelle", d["A210_Libelle"],
                           "CodeEmission", dsDeclarationSaisie.Tables["LesCotisations"].Select("A230_Id = " + l["A260_IdA230"])[0]["A230_CodeEmission"],
                           "CodeCotisation", cotisation[0], "Intitule", cotisation[1], "A220_Etape", d["A220_Etape"],
                           "A260_Montant", l["A260_Montant"], "A470_Montant", 0m);
                }
            }
            return 1;
        }

        static string MailFirm(int x503_Id) => Row("Adherent", "X503_Id = " + x503_Id)?["Mail"] as string;
        static string MailFund() => Rows("ParamMail").FirstOrDefault()?["MailContact"] as string;

        [WebMethod]
        public bool EnvoiMailEcartDecl_Adherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token)
        {
            CheckToken(token);
            SendMail(MailFirm(x503_Id), "Écarts de votre déclaration - " + periodeLibelle,
                     raisonSociale + " (" + matricule + "/" + cleMatricule + ")\n" + string.Join("\n", list ?? new string[0]));
            return true;
        }

        [WebMethod]
        public bool EnvoiMailEcartDecl_Caisse(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token)
        {
            CheckToken(token);
            SendMail(MailFund(), "Écarts de déclaration - " + raisonSociale + " - " + periodeLibelle,
                     raisonSociale + " (" + matricule + "/" + cleMatricule + ")\n" + string.Join("\n", list ?? new string[0]));
            return true;
        }

        [WebMethod]
        public bool EnvoiMailCaisse_DeclarationEffectue(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periode, string token)
        {
            CheckToken(token);
            SendMail(MailFund(), "Déclaration effectuée - " + raisonSociale + " - " + periode,
                     raisonSociale + " (" + matricule + "/" + cleMatricule + ") a saisi sa déclaration de la période " + periode + ".");
            return true;
        }

        /// <summary>"1" direct debit (ModeRegl 040), "0" otherwise (cheque).</summary>
        [WebMethod]
        public string Get_ModeReglement(int x503_Id, string token)
        {
            CheckToken(token);
            return Row("Adherent", "X503_Id = " + x503_Id)?["ModeRegl"] as string == "040" ? "1" : "0";
        }

        /// <summary>The bank address of the firm's direct-debit account, or null.</summary>
        [WebMethod]
        public string Get_Banque(int x503_Id, string token)
        {
            CheckToken(token);
            return Row("RIB", "X503_Id = " + x503_Id + " AND IsTelereglement = true")?["X560_Adresse"] as string;
        }

        /// <summary>Lapses the firm's mandates unused for 36 months.</summary>
        [WebMethod]
        public void Controle_Mandats_Adherent_36Mois(int x503_Id, string token)
        {
            CheckToken(token);
            Update("Mandats", "X503_Id = " + x503_Id + " AND DernierUsage < #" + DateTime.Today.AddMonths(-36).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#",
                   "Actif", false);
        }

        /// <summary>Table Mandats (X560_NumIban, X560_BIC, A600_Id) of the firm; isPrelevementSepa keeps the active ones.</summary>
        [WebMethod]
        public DataSet Get_AdherentMandatSEPA(int x503_Id, bool isPrelevementSepa, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "Mandats", "X503_Id = " + x503_Id + (isPrelevementSepa ? " AND Actif = true" : ""), "A600_Id",
                 only: new[] { "X560_NumIban", "X560_BIC", "A600_Id" });
            return ds;
        }

        /// <summary>The SEPA mandate form of the firm, a PDF written from its data.</summary>
        [WebMethod]
        public byte[] Get_Formulaire_Mandat_SEPA(int x503_Id, int numCaisse, string token)
        {
            CheckToken(token);
            var a = Row("Adherent", "X503_Id = " + x503_Id);
            if (a == null) return null;
            return Pdf("Mandat de prélèvement SEPA", new[] {
                "Créancier : " + a["EnteteCaisse"] + " (caisse " + numCaisse + ")",
                "Débiteur : " + a["RaisonSociale"] + " - adhérent " + a["Matricule"] + "/" + a["CleMatricule"],
                "Adresse : " + a["AdresseSiege"] + " " + a["CPSiege"] + " " + a["VilleSiege"],
                "IBAN : ____________________________   BIC : ___________",
                "Fait à ______________ le ___/___/______   Signature :" });
        }
    }
}
