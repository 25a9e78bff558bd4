// Stand-in for the fund's web service ApplicationMobile.asmx, firm leave area: public-contract certificate,
// leave campaigns and situation, paid indemnities, leave entry (split of the days) and DNA.
// Stored tables: MarchesPublics, CampagneConges, SalarieConges (rights P/S5/A/F/Mdf per campaign),
// DepartsConges, IndemnitesCP, DNA.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        static readonly string[] Parts = { "P", "S5", "A", "F", "Mdf" };

        /// <summary>0 refused, -1 issued, -2 declarations missing, -5 contact the fund, 100+ waiting, 1..99 request allowed.</summary>
        [WebMethod]
        public int VerifDemandeMP(int x503_Id, string token)
        {
            CheckToken(token);
            var r = Row("MarchesPublics", "X503_Id = " + x503_Id);
            return r == null ? 0 : (int)r["Code"];
        }

        /// <summary>Records the request (the next check answers 100: waiting); 1 = OK, 0 when not allowed.</summary>
        [WebMethod]
        public int DemandeMP(int x503_Id, string token)
        {
            CheckToken(token);
            return Update("MarchesPublics", "X503_Id = " + x503_Id + " AND Code > 0 AND Code < 100", "Code", 100);
        }

        [WebMethod]
        public DataSet GetListe_DesCampagnes(int x503_Id, DateTime dateMinAffichage, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "CampagneConges", "D010_Campagne >= " + dateMinAffichage.Year, "D010_Campagne DESC", asName: "Liste");
            return ds;
        }

        /// <summary>Entete (firm, campaign), Salarie (Nom, Prenom) and Donnees (rights, taken, remaining) of the campaign's employees.</summary>
        [WebMethod]
        public DataSet GetSituation_DesConges_Nom_NIR(int x503_Id, string statut, string campagnes, DateTime dateMinAffichage, string nom, string nir, int page, int nbResultats, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            NewTable(ds, "Entete", "RaisonSociale", typeof(string), "Campagne", typeof(string)).Rows
                .Add(Row("Adherent", "X503_Id = " + x503_Id)?["RaisonSociale"], campagnes);
            string filter = "X503_IdAdh = " + x503_Id + " AND Campagne = " + Q(campagnes) + (statut == "T" ? "" : " AND CodeConvention = " + Q(statut))
                + (string.IsNullOrEmpty(nom) ? "" : " AND X530_Nom = " + Q(nom)) + (string.IsNullOrEmpty(nir) ? "" : " AND NoSecu = " + Q(nir));
            var rows = Rows("SalarieConges", filter, "X530_Nom, X530_Prenom");
            var sal = NewTable(ds, "Salarie", "Nom", typeof(string), "Prenom", typeof(string));
            var don = NewTable(ds, "Donnees", "Nom", typeof(string), "Prenom", typeof(string), "NoSecu", typeof(string), "Categorie", typeof(string),
                "Droits", typeof(decimal), "Pris", typeof(decimal), "Restant", typeof(decimal));
            foreach (var r in rows)
            {
                decimal droits = Parts.Sum(p => (decimal)r[p]), pris = Pris((int)r["X503_Id"], campagnes);
                sal.Rows.Add(r["X530_Nom"], r["X530_Prenom"]);
                don.Rows.Add(r["X530_Nom"], r["X530_Prenom"], r["NoSecu"], r["CodeConvention"], droits, pris, droits - pris);
            }
            return ds;
        }

        [WebMethod]
        public byte[] Get_Situation_Des_Conges(string rptPath, DataSet ds, string token)
        {
            CheckToken(token);
            return Pdf("Situation des congés - " + rptPath, ds);
        }

        /// <summary>Donnees: the indemnities paid between the dates for a category (T = all), with every column the page reads.</summary>
        [WebMethod]
        public DataSet GetIndemniteCP_Verse(DateTime dateDu, DateTime dateAu, int x503Id, string categorie, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = Copy(ds, "IndemnitesCP", "X503_IdAdh = " + x503Id + (categorie == "T" ? "" : " AND Categorie = " + Q(categorie))
                + " AND Date_Dern_Paye >= #" + dateDu.Date.ToString("MM/dd/yyyy") + "# AND Date_Dern_Paye < #" + dateAu.Date.AddDays(1).ToString("MM/dd/yyyy") + "#",
                "Benef_Nom, Benef_Prenom", asName: "Donnees", except: new[] { "X503_IdAdh" });
            foreach (var c in new[] { "Droits_Anc", "Droits_5eme", "Droits_Fr", "Droits_Mdf", "Retenues_SS", "Retenues_Retraite", "Retenues_Assedic",
                "Retenues_Csg", "Base_SS_Deplaf", "Payes_Princ", "Payes_Anc", "Payes_5eme", "Payes_Fr", "Payes_Mdf", "Prime_Vacances", "Base_SS_Plaf",
                "Retenues_Csg_et_CrdsSS", "NetImposableADeduirePERCO", "Num_Dossier", "Benef_CleSS" })
                t.Columns.Add(c, typeof(string));
            return ds;
        }

        [WebMethod]
        public byte[] Get_Indemnites_De_Conges_Versees(string rptPath, DataSet ds, string token)
        {
            CheckToken(token);
            return Pdf("Indemnités de congés versées - " + rptPath, ds);
        }

        /// <summary>The latest campaign.</summary>
        [WebMethod]
        public int GetCampagneCourante(string token)
        {
            CheckToken(token);
            return Rows("CampagneConges", null, "D010_Campagne DESC").Select(r => (int)r["D010_Campagne"]).First();
        }

        [WebMethod]
        public DataSet GetSalaries(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = NewTable(ds, "Salaries", "TypeLigne", typeof(int), "X503_Id", typeof(int), "X530_Nom", typeof(string), "X530_Prenom", typeof(string),
                "NoSecu", typeof(string), "DernCodeMetier", typeof(string), "X508_DepuisLe", typeof(DateTime), "nbIban", typeof(int), "CodeConvention", typeof(string));
            foreach (var r in Rows("SalarieConges", "X503_IdAdh = " + x503_Id))
                if (t.Select("X503_Id = " + r["X503_Id"]).Length == 0)
                    t.Rows.Add(r["TypeLigne"], r["X503_Id"], r["X530_Nom"], r["X530_Prenom"], r["NoSecu"], r["DernCodeMetier"], r["X508_DepuisLe"],
                        Rows("RIB", "X503_Id = " + r["X503_Id"]).Length, r["CodeConvention"]);
            return ds;
        }

        /// <summary>Days of the campaign already taken or entered by an employee.</summary>
        static decimal Pris(int x503IdSal, string campagne) =>
            Rows("DepartsConges", "X503_Id = " + x503IdSal + " AND Campagne = " + Q(campagne)).Sum(r => (int)r["NbJours"]);

        [WebMethod]
        public DataSet Get_CongesRestant(int[] idsSalaries, string campagne, int x503_IdAdh, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = NewTable(ds, "CongesRestant", "x503_id", typeof(int), "DroitsPayablesRestant", typeof(decimal), "AdresseActive", typeof(bool));
            foreach (var r in Rows("SalarieConges", "X503_IdAdh = " + x503_IdAdh + " AND Campagne = " + Q(campagne)))
                if (idsSalaries.Contains((int)r["X503_Id"]))
                    t.Rows.Add(r["X503_Id"], Parts.Sum(p => (decimal)r[p]) - Pris((int)r["X503_Id"], campagne), r["AdresseActive"]);
            return ds;
        }

        /// <summary>Remaining days of the earlier campaigns: none here.</summary>
        [WebMethod]
        public DataSet Get_CongesRestantAnterieur(int[] idsSalaries, string campagne, int x503_IdAdh, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            NewTable(ds, "CongesRestantAnterieur", "x503_id", typeof(int), "DroitsPayablesRestant", typeof(decimal));
            return ds;
        }

        /// <summary>Days entered on the extranet and waiting for the fund's validation, per employee.</summary>
        [WebMethod]
        public DataSet GetDepartsExtranet(int[] idsSalaries, string campagne, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var t = NewTable(ds, "DepartsExtranet", "x503_id", typeof(int), "nbJours", typeof(int));
            foreach (var g in Rows("DepartsConges", "Extranet = true AND Campagne = " + Q(campagne)).GroupBy(r => (int)r["X503_Id"]))
                if (idsSalaries.Contains(g.Key)) t.Rows.Add(g.Key, g.Sum(r => (int)r["NbJours"]));
            return ds;
        }

        /// <summary>Splits the days over the remaining rights, in order principal, 5th week, seniority, split, mother of family; Erreur rows otherwise.</summary>
        [WebMethod]
        public DataSet CongesIndividuel_RetourVentilation_Batiment(int x503_Id, int x503IdSal, string campagne, DateTime dateDepart, int nombreJours, string type, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var err = NewTable(ds, "Erreur", "Libelle", typeof(string));
            var v = NewTable(ds, "Ventilation", "P", typeof(decimal), "5s", typeof(decimal), "A", typeof(decimal), "F", typeof(decimal), "Mdf", typeof(decimal), "NbreJoursEntreDates", typeof(int));
            var s = Row("SalarieConges", "X503_IdAdh = " + x503_Id + " AND X503_Id = " + x503IdSal + " AND Campagne = " + Q(campagne));
            if (s == null) { err.Rows.Add("Salarié sans droits sur la campagne " + campagne + "."); return ds; }
            if (nombreJours <= 0) { err.Rows.Add("Le nombre de jours doit être positif."); return ds; }
            // Leave of campaign N is taken from 1 May N+1 to 30 April N+2; NbreJoursEntreDates = days left in that period.
            var fin = new DateTime(int.Parse(campagne) + 2, 4, 30);
            if (dateDepart.Date < fin.AddYears(-1).AddDays(1) || dateDepart.Date > fin) { err.Rows.Add("La date de départ est hors de la période de congés de la campagne " + campagne + "."); return ds; }
            decimal pris = Pris(x503IdSal, campagne), reste = nombreJours;
            var split = new object[6];
            for (int i = 0; i < Parts.Length; i++)
            {
                decimal libre = Math.Max(0, (decimal)s[Parts[i]] - pris);
                pris = Math.Max(0, pris - (decimal)s[Parts[i]]);
                decimal d = Math.Min(libre, reste);
                split[i] = d; reste -= d;
            }
            if (reste > 0) { err.Rows.Add("Le nombre de jours dépasse les droits restants."); return ds; }
            split[5] = (int)(fin - dateDepart.Date).TotalDays + 1;
            v.Rows.Add(split);
            return ds;
        }

        /// <summary>Stores the departure (waiting for validation) when it fits the period: the employee's remaining days go down.</summary>
        [WebMethod]
        public bool EnregistreCongesIndividuel_Batiment(int x503_Id, int x503IdSal, string campagne, DateTime dateDepart, int nombreJours, string type, string token)
        {
            var v = CongesIndividuel_RetourVentilation_Batiment(x503_Id, x503IdSal, campagne, dateDepart, nombreJours, type, token);
            if (v.Tables["Erreur"].Rows.Count > 0 || (int)v.Tables["Ventilation"].Rows[0]["NbreJoursEntreDates"] < nombreJours) return false;
            Insert("DepartsConges", "X503_IdAdh", x503_Id, "X503_Id", x503IdSal, "Campagne", campagne, "DateDepart", dateDepart, "NbJours", nombreJours, "Extranet", true);
            return true;
        }

        // ------------------------------------------------------------------ DNA

        /// <summary>The firm of the session's firm user: the one chosen (GetProfil).</summary>
        static int SessionFirm(string token) => (int)Row("Visiteur", "E201_Id = " + CheckToken(token).Id)["X503_IdAdh"];

        /// <summary>The firm's employees of the campaign of a DNA (none without a DNA).</summary>
        static DataRow[] DnaSalaries(int x503_Id, DataRow dna) => dna == null ? new DataRow[0]
            : Rows("SalarieConges", "X503_IdAdh = " + x503_Id + " AND Campagne = " + Q(dna["Campagne"].ToString()), "X530_Nom");

        [WebMethod]
        public DataSet GetListeSelectionCampagne(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "DNA", "X503_Id = " + x503_Id, "Campagne DESC", asName: "SelectionCampagne", except: new[] { "X503_Id", "NbAjustNum" });
            return ds;
        }

        /// <summary>Rapprochement: the firm's employees of the DNA of campaign idCampagne, provisional (EstTemp) or not.</summary>
        [WebMethod]
        public DataSet GetDNARapprochement(int x503_Id, int idCampagne, bool isProvisoire, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            var dna = Row("DNA", "X503_Id = " + x503_Id + " AND D010_Id = " + idCampagne + " AND EstTemp = " + (isProvisoire ? "true" : "false"));
            CopyRows(ds, DnaSalaries(x503_Id, dna), Data.Tables["SalarieConges"], "Rapprochement", only: new[] { "NoSecu", "X530_Nom", "X530_Prenom", "CodeConvention" });
            return ds;
        }

        [WebMethod]
        public DataSet GetDNAListeSalarieSaisie(string idCampagne, string token)
        {
            int firm = SessionFirm(token);
            var ds = NewReply();
            var dna = Row("DNA", "X503_Id = " + firm + " AND D010_Id = " + int.Parse(idCampagne));
            var t = NewTable(ds, "Saisie", "Campagne", typeof(string), "Nom", typeof(string), "Prenom", typeof(string));
            foreach (var r in DnaSalaries(firm, dna))
                t.Rows.Add(dna["Campagne"].ToString(), r["X530_Nom"], r["X530_Prenom"]);
            return ds;
        }

        /// <summary>1 when the recap PDF is written into the firm's "fund → firm" files, 0 when the set lacks the firm or the campaign.</summary>
        [WebMethod]
        public int Get_DNA_Recapitulatif(int x503_Id, DataSet ds, string token)
        {
            CheckToken(token);
            var saisie = ds.Tables["Saisie"];
            if (ds.Tables["Adherent"]?.Rows.Count != 1 || saisie == null || saisie.Rows.Count == 0) return 0;
            var name = "Récapitulatif D.N.A. " + saisie.Rows[0]["Campagne"];
            var pdf = Pdf(name, ds);
            Insert("Fichier", "IdDoc", NextId("Fichier", "IdDoc"), "X503_Id", x503_Id, "RefDyn", "CheminCaisseVersAdh",
                   "NomFichier", name + ".pdf", "DateCreation", DateTime.Now, "Taille", (decimal)pdf.Length, "Type", "EXTRANET",
                   "DateEnvoiNotif", DateTime.Now, "Extension", "pdf", "Contenu", Convert.ToBase64String(pdf));
            return 1;
        }

        [WebMethod]
        public bool GetNbAjustementsNumeriques(int idCampagne, string token)
        {
            var r = Row("DNA", "X503_Id = " + SessionFirm(token) + " AND D010_Id = " + idCampagne);
            return r != null && (int)r["NbAjustNum"] > 0;
        }

        [WebMethod]
        public bool EnvoiNotificationAjustementNumerique_Adherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string token)
        {
            CheckToken(token);
            SendMail(Row("Adherent", "X503_Id = " + x503_Id)?["Mail"]?.ToString(), "Ajustement numérique de votre D.N.A.",
                raisonSociale + " (" + matricule + "/" + cleMatricule + "), votre ajustement numérique a été transmis à la Caisse pour validation.");
            return true;
        }

        [WebMethod]
        public bool EnvoiMailCaisse_AjustementNumerique(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string campagne, string token)
        {
            CheckToken(token);
            SendMail(Rows("ParamMail")[0]["MailContact"].ToString(), "Ajustement numérique D.N.A. " + campagne,
                raisonSociale + " (" + matricule + "/" + cleMatricule + ") a transmis un ajustement numérique pour la campagne " + campagne + ".");
            return true;
        }
    }
}
