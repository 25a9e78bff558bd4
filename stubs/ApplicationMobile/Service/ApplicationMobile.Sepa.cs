// Stand-in for the fund's SOAP web service ApplicationMobile.asmx: the firm's SEPA direct debits (mandates, debits by
// step, balance, recording a debit, the mail to the fund) and its moratoria (postponing instalments, the notification).
// Stored tables: ParamPrelevement (day of month of the fund's debits), Mandats, PrelevementsSEPA (the firm's payments by step;
// '010' = pending, the one table of pending payments), Moratoires.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        /// <summary>The fund's next debit date after today (its day of the month, this month or the next).</summary>
        [WebMethod]
        public DateTime GetDateTeleReglement(string token)
        {
            CheckToken(token);
            int day = (int)Rows("ParamPrelevement")[0]["JourPrelevement"];
            var d = new DateTime(DateTime.Today.Year, DateTime.Today.Month, day);
            return d > DateTime.Today ? d : d.AddMonths(1);
        }


        /// <summary>Table PrelevementsSEPA of the firm's debits whose step is in etape, an SQL IN list applied as given ("'040', '090'").</summary>
        [WebMethod]
        public DataSet Get_Adherent_PrelevementsSEPA(int x503_Id, string etape, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "PrelevementsSEPA", "X503_Id = " + x503_Id + " AND A420_Etape IN (" + etape + ")", "A450_DateEffet DESC", except: new[] { "X503_Id" });
            return ds;
        }

        /// <summary>The firm's balance due, as its account situation computes it (GetReleveAdherent).</summary>
        [WebMethod]
        public decimal Get_Solde(int x503_Id, string token)
        {
            CheckToken(token);
            return Solde(x503_Id);
        }

        /// <summary>
        /// Table Reglements: the firm's payments not yet sent to the bank (debits at step 010), one row per payment (A450_Id = A460_IdA450)
        /// with the sum of its lines. The same table for the account situation and the debit entry.
        /// </summary>
        static DataTable AddReglementsEnInstance(DataSet reply, int x503_Id)
        {
            var t = NewTable(reply, "Reglements", "A450_Id", typeof(int), "X503_IdX510", typeof(int), "A420_DateBordereau", typeof(DateTime),
                             "A450_DateEffet", typeof(DateTime), "A430_Libelle", typeof(string), "Sum_A460_Montant", typeof(decimal));
            foreach (var p in Rows("PrelevementsSEPA", "X503_Id = " + x503_Id + " AND A420_Etape = '010'", "A450_DateEffet").GroupBy(r => (int)r["A460_IdA450"]))
                t.Rows.Add(p.Key, x503_Id, p.First()["A420_DateBordereau"], p.First()["A450_DateEffet"], p.First()["A430_Libelle"],
                           p.Sum(r => (decimal)r["A460_Montant"]));
            return t;
        }

        [WebMethod]
        public DataSet GetReglementsEnInstance(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            AddReglementsEnInstance(ds, x503_Id);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Records one payment at step 010 (a line per row of table Prelevement_SEPA (A600_Id, Montant) with an amount above zero), due on
        /// datePaiement: a debit on the firm's mandate A600_Id, or with A600_Id 0 (the télérèglement page's RIB rows) a télérèglement from
        /// the firm's télérèglement RIB. False (nothing recorded) when a mandate is not the firm's, there is no such RIB, or nothing is due.
        /// </summary>
        [WebMethod]
        public bool Enregistre_PrelevementSEPA(int x503_Id, string periode, DataSet ds, DateTime datePaiement, string token)
        {
            CheckToken(token);
            var lines = ds?.Tables["Prelevement_SEPA"]?.Rows.Cast<DataRow>().Where(r => Convert.ToDecimal(r["Montant"]) > 0).ToList();
            if (lines == null || lines.Count == 0) return false;
            var accounts = lines.Select(r => Convert.ToInt32(r["A600_Id"]) == 0
                ? Row("RIB", "X503_Id = " + x503_Id + " AND IsTelereglement = true")
                : Row("Mandats", "X503_Id = " + x503_Id + " AND A600_Id = " + Convert.ToInt32(r["A600_Id"]))).ToList();
            if (accounts.Contains(null)) return false;
            int payment = NextId("PrelevementsSEPA", "A460_IdA450");
            for (int i = 0; i < lines.Count; i++)
            {
                var a = accounts[i];
                bool rib = a.Table.TableName == "RIB";
                Insert("PrelevementsSEPA", "X503_Id", x503_Id, "A460_IdA450", payment, "A450_DateEffet", datePaiement.Date,
                       "X560_NumIban", rib ? null : a["X560_NumIban"], "X560_BIC", rib ? null : a["X560_BIC"],
                       "A450_Banque", rib ? a["X560_CodBanque"] : null, "A450_Guichet", rib ? a["X560_CodGuichet"] : null,
                       "A450_Compte", rib ? a["X560_NumCpte"] : null, "A450_Rib", rib ? a["X560_CleRib"] : null,
                       "A460_Montant", Convert.ToDecimal(lines[i]["Montant"]) + 0.00m, "A420_Etape", "010",   // kept with cents, as stored amounts are
                       "A420_DateBordereau", DateTime.Today, "A430_Libelle", rib ? "Télérèglement" : "Prélèvement SEPA");
            }
            return true;
        }

        /// <summary>Mails the fund that the firm has entered a debit of montant due on date.</summary>
        [WebMethod]
        public bool EnvoiMailCaisse_PrelevementSEPAEffectue(string raisonSociale, int x503_Id, string matricule, string cleMatricule,
                                                            string date, string montant, string token)
        {
            CheckToken(token);
            SendMail((string)Rows("ParamMail")[0]["MailContact"], "Prélèvement SEPA - " + raisonSociale + " " + matricule + "/" + cleMatricule,
                     "L'adhérent " + raisonSociale + " (matricule " + matricule + "/" + cleMatricule + ") a saisi un prélèvement SEPA de "
                     + montant + " € au " + date + ".");
            return true;
        }

        /// <summary>Table Moratoires (A510_Id, A510_Echeance, A510_EcheanceAnc, A510_ExecuteLe, A510_Montant, A510_NumChq) of the firm.</summary>
        [WebMethod]
        public DataSet GetMoratoires(int x503_Id, string token)
        {
            CheckToken(token);
            var ds = NewReply();
            Copy(ds, "Moratoires", "X503_Id = " + x503_Id, "A510_Echeance", except: new[] { "X503_Id" });
            return ds;
        }

        /// <summary>
        /// Moves the due date of each listed instalment by nombreDeJours, keeping the old one in A510_EcheanceAnc.
        /// False (nothing changed) when one is not the firm's, already executed or already moved.
        /// </summary>
        [WebMethod]
        public bool RepousserDatesMoratoires(int x503_Id, int[] listId, int nombreDeJours, string token)
        {
            CheckToken(token);
            if (listId == null || listId.Length == 0) return false;
            string filter = "X503_Id = " + x503_Id + " AND A510_ExecuteLe IS NULL AND A510_EcheanceAnc IS NULL AND A510_Id IN ("
                            + string.Join(", ", listId) + ")";
            return Write(d =>
            {
                var rows = d.Tables["Moratoires"].Select(filter);
                if (rows.Length != listId.Distinct().Count()) return false;
                foreach (var r in rows)
                {
                    r["A510_EcheanceAnc"] = r["A510_Echeance"];
                    r["A510_Echeance"] = ((DateTime)r["A510_Echeance"]).AddDays(nombreDeJours);
                }
                return true;
            });
        }

        /// <summary>Mails the fund the new and old due dates of the firm's instalments idsMoratoires.</summary>
        [WebMethod]
        public bool EnvoiNotificationChangementMoratoires_Adherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule,
                                                                  int[] idsMoratoires, string token)
        {
            CheckToken(token);
            var rows = Rows("Moratoires", "X503_Id = " + x503_Id + " AND A510_Id IN (" + string.Join(", ", (idsMoratoires ?? new int[0]).DefaultIfEmpty(0)) + ")");
            SendMail((string)Rows("ParamMail")[0]["MailContact"], "Changement de moratoires - " + raisonSociale + " " + matricule + "/" + cleMatricule,
                     string.Join("\n", rows.Select(r => "Échéance n° " + r["A510_Id"] + " de " + r["A510_Montant"] + " € : "
                         + ((DateTime)r["A510_Echeance"]).ToString("dd/MM/yyyy") + " (au lieu du "
                         + (r["A510_EcheanceAnc"] is DateTime anc ? anc.ToString("dd/MM/yyyy") : "-") + ")")));
            return true;
        }
    }
}
