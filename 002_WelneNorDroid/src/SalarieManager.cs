/*
 * Maps the caisse's remote service onto app-side models for an employee (salarié) session: login,
 * leave certificates, leave balances, payments, profile, secret questions and downloadable
 * documents. Each public method builds a fresh ApplicationMobileCaisse for Session.Caisse, makes
 * one or a few calls, and turns the returned DataSet tables and columns into Profile, Payment,
 * DetailsCertificatConges or SituationCongesDetail objects, or returns the DataSet or bytes as
 * they are. Almost every call passes Session.Token, which only Authentification stores, so a
 * successful login has to come before the other calls. The employee id comes from
 * Settings.SalarieID or from Session.SalarieSession, depending on the method. Many methods wrap
 * their work in a catch-all that turns any failure into null, while the others let exceptions
 * reach the caller.
 */
using WelneNor.Droid;
using WelneNor.Helpers;
using WelneNor.Models.Adherents;
using WelneNor.Models.Salaries;
using WelneNor.Services;
using WelneNor.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelneNor.ViewModels.Salaries;
using System.Globalization;


namespace WelneNor.Droid
{
    /// <summary>
    /// Android implementation of ISalarieManager. It keeps no instance state: everything it needs
    /// is read from the static Session and Settings at call time.
    /// </summary>
    class SalarieManager : CommunManager, ISalarieManager
    {

        /// <summary>
        /// Returns the employee id from the first row of the "Auth" table and, as a side effect,
        /// stores that row's Token in Session.Token for every later call. Any failure (service
        /// error, missing table, no row, non-numeric id) returns null, and in those cases
        /// Session.Token is left unchanged.
        /// </summary>
        public Authentification Authentification(string login, string password)
        {
            try
            {
                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);
                DataSet dsAuthentification;
                Authentification authentification = new Authentification();

                dsAuthentification = wcfCaisse.Authentification(login, password);
                // The id is converted before the token is stored, so if x503_Id cannot be parsed
                // the token is never written.
                authentification.SalarieId = Convert.ToInt32(dsAuthentification.Tables["Auth"].Rows[0]["x503_Id"].ToString());
                Session.Token = dsAuthentification.Tables["Auth"].Rows[0]["Token"].ToString();

                return authentification;
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Builds the display model for one leave certificate from three tables, using the first
        /// row of each, plus three more service lookups for labels. If the service returns null,
        /// the result is an empty DetailsCertificatConges, not null. There is no try/catch, so a
        /// missing table or row, or an unparsable date or number, propagates to the caller.
        /// </summary>
        public DetailsCertificatConges GetDetailsCertificatsConges(string numCertificat)
        {
            ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);
            DetailsCertificatConges certiDetails = new DetailsCertificatConges();

            DataSet listesDetails = wcfCaisse.GetDetailCertificatTravail(numCertificat, Session.Token);

            if (listesDetails != null)
            {

                DataRow infosCertif = listesDetails.Tables["Infos_Certificat"].Rows[0];
                DataRow adhesion = listesDetails.Tables["Adherent_Adresse"].Rows[0];
                DataRow salarie = listesDetails.Tables["Salarie_Adresse"].Rows[0];

                // Stays empty when the birth date is DBNull; otherwise it is shown as a short date
                // in the current culture.
                string dateNaissance = "";
                if (salarie["DatNais"] != DBNull.Value)
                {
                    dateNaissance = DateTime.Parse(salarie["DatNais"].ToString()).ToShortDateString();
                }
                // Both employment dates are parsed with the current culture. They are used only in
                // the seniority title and the period text further down.
                DateTime deb = DateTime.Parse(infosCertif["DebutEmploi"].ToString());
                DateTime fin = DateTime.Parse(infosCertif["FinEmploi"].ToString());
                string numSS = salarie["NumSS"].ToString();
                // Splits the social security number into dot-separated groups. For example
                // "1234567890123" becomes "1.23.45.67.890.123". The length test keeps Insert(14)
                // in range, because after four dots a 10-digit string is already 14 characters
                // long. Shorter values are shown without dots.
                if (numSS.Length >= 10)
                {
                    numSS = numSS.Insert(1, ".");
                    numSS = numSS.Insert(4, ".");
                    numSS = numSS.Insert(7, ".");
                    numSS = numSS.Insert(10, ".");
                    numSS = numSS.Insert(14, ".");
                }
                string adresse = salarie["Adresse"].ToString();
                string CommuneDepNaissance = "";
                string communeNaissance = salarie["LieuNais"].ToString();
                string deptNaissance = salarie["DeptNais"].ToString();

                // Joins the birth commune and department with " - " when both are present, or uses
                // whichever one is non-empty. When both are empty the text stays "".
                if (communeNaissance.Length > 0 && deptNaissance.Length > 0)
                {
                    CommuneDepNaissance = communeNaissance + " - " + deptNaissance;
                }
                else if (communeNaissance.Length > 0 && deptNaissance.Length == 0)
                {
                    CommuneDepNaissance = communeNaissance;
                }
                else if(communeNaissance.Length == 0 && deptNaissance.Length >0)
                {
                    CommuneDepNaissance = deptNaissance;
                }

                decimal salaireTotalBrut;
                decimal salMensuel;
                decimal travailPaye;
                decimal accidentTravail;
                decimal accidentTrajet;
                decimal maladieProf;
                decimal matAdPat;
                decimal malNonProf;
                decimal chomPartiel;

                // Each numeric field uses the same rule: an empty text value, which includes
                // DBNull because its ToString() is "", becomes 0; anything else goes through
                // Convert.ToDecimal, which throws on text that is not numeric.
                if (infosCertif["Stb"].ToString().Length > 0)
                {
                    salaireTotalBrut = Convert.ToDecimal(infosCertif["Stb"]);
                }
                else
                {
                    salaireTotalBrut = 0;
                }
                if (infosCertif["DernSalr_Dna"].ToString().Length > 0)
                {
                    salMensuel = Convert.ToDecimal(infosCertif["DernSalr_Dna"]);
                }
                else
                {
                    salMensuel = 0;
                }
                if (infosCertif["TpsTrav"].ToString().Length > 0)
                {
                    travailPaye = Convert.ToDecimal(infosCertif["TpsTrav"]);
                }
                else
                {
                    travailPaye = 0;
                }
                if (infosCertif["TpsAt_C"].ToString().Length > 0)
                {
                    accidentTravail = Convert.ToDecimal(infosCertif["TpsAt_C"]);
                }
                else
                {
                    accidentTravail = 0;
                }
                if (infosCertif["TpsAt_T"].ToString().Length > 0)
                {
                    accidentTrajet = Convert.ToDecimal(infosCertif["TpsAt_T"]);
                }
                else
                {
                    accidentTrajet = 0;
                }
                if (infosCertif["TpsMp"].ToString().Length > 0)
                {
                    maladieProf = Convert.ToDecimal(infosCertif["TpsMp"]);
                }
                else
                {
                    maladieProf = 0;
                }
                if (infosCertif["TpsMat"].ToString().Length > 0)
                {
                    matAdPat = Convert.ToDecimal(infosCertif["TpsMat"]);
                }
                else
                {
                    matAdPat = 0;
                }
                if (infosCertif["TpsMnp"].ToString().Length > 0)
                {
                    malNonProf = Convert.ToDecimal(infosCertif["TpsMnp"]);
                }
                else
                {
                    malNonProf = 0;
                }
                if (infosCertif["TpsChom"].ToString().Length > 0)
                {
                    chomPartiel = Convert.ToDecimal(infosCertif["TpsChom"]);
                }
                else
                {
                    chomPartiel = 0;
                }

                certiDetails.CertificatNum = infosCertif["NumCertificat"].ToString();
                // The ?. operators have no effect on DataRow indexers, which return DBNull rather
                // than null, so absent values show as empty text around the " / " separator.
                certiDetails.AdherentNum = adhesion["NumAdh"]?.ToString() + " / " + adhesion["Cle"]?.ToString();
                certiDetails.NumSS = numSS + " / " + salarie["CleSS"]?.ToString();
                certiDetails.NomPrenom = salarie["Nom"]?.ToString() + " " + salarie["Prenom"]?.ToString();
                certiDetails.DateNaissance = dateNaissance;
                certiDetails.CommuneDepNaissance = CommuneDepNaissance;
                // Nationality, qualification and trade are resolved by separate service calls, so
                // each certificate detail costs three more round trips.
                certiDetails.Nationalite = wcfCaisse.Get_Libelle_Nationalite(salarie["Nationalite"].ToString(), Session.Token);
                certiDetails.NomNaissance = salarie["NomJf"].ToString();
                certiDetails.DomHabituel = adresse;
                // The seniority heading is dated at the end of employment.
                certiDetails.TitreTabAncte = "Nombre d'années d'ancienneté au " + fin.ToShortDateString() ;
                certiDetails.AncDansEntreprise = infosCertif["AncteEnt"].ToString();
                certiDetails.AncDansProfession = infosCertif["AncteProf"].ToString();
                certiDetails.CaisseRetraiteComplementaire = infosCertif["CodeRetraite"].ToString();
                certiDetails.Abattement = infosCertif["CodeAbattement"].ToString();
                certiDetails.CotiseASSEDIC = infosCertif["CodeAssedic"].ToString();
                certiDetails.Qualification = wcfCaisse.GetQualificationByCodeQualification(infosCertif["CodeConvention"].ToString(), infosCertif["CodeQualification"].ToString(), infosCertif["Campagne"].ToString(), Session.Token);
                certiDetails.Metier = wcfCaisse.GetMetierByCodeMetier(infosCertif["CodeConvention"].ToString(), infosCertif["CodeMetier"].ToString(), Session.Token);
                certiDetails.Periode = "Période du " + deb.ToShortDateString() + " au " + fin.ToShortDateString();
                certiDetails.TravailPaye = travailPaye;

                certiDetails.SalaireTotalBrut = salaireTotalBrut;
                certiDetails.AccidentTravail = accidentTravail;
                certiDetails.AccidentTrajet = accidentTrajet;
                certiDetails.MaladieProf = maladieProf;
                certiDetails.MatAdPat = matAdPat;
                certiDetails.MalNonProf = malNonProf;
                certiDetails.ChomPartiel = chomPartiel;
                // Partial activity is filled with the same value as partial unemployment
                // (TpsChom); the certificate row has no separate column for it.
                certiDetails.ActPartielle = chomPartiel;
                // "H" and "M" select a weekly or monthly label and copy the hours. Any other code
                // sets only a generic label and leaves Horaire unset.
                switch (infosCertif["CodeHoraire"].ToString())
                {
                    case "H":
                        certiDetails.LabelHoraire = "Horaire Hebdomadaire : ";
                        certiDetails.Horaire = infosCertif["Horaire"].ToString() ;
                        break;
                    case "M":
                        certiDetails.LabelHoraire = "Horaire Mensuel : ";
                        certiDetails.Horaire = infosCertif["Horaire"]?.ToString();
                        break;
                    default:
                        certiDetails.LabelHoraire = "Horaire : ";
                        break;
                }
                // CodeHM chooses only the salary label. The amount set just below is the same
                // whatever the code is.
                switch (infosCertif["CodeHM"].ToString())
                {
                    case "H":
                        certiDetails.LabelSalMensuel = "Salaire Horaire : ";
                        break;
                    case "M":
                        certiDetails.LabelSalMensuel = "Salaire Mensuel : ";
                        break;
                    default:
                        certiDetails.LabelSalMensuel = "Salaire : ";
                        break;
                }
                certiDetails.SalMensuel = salMensuel;
            }
            return certiDetails;

        }

        /// <summary>
        /// Lists the current employee's leave certificates (Settings.SalarieID), newest campaign
        /// first. A null DataSet gives an empty list, not null, and there is no try/catch, so
        /// conversion errors propagate.
        /// </summary>
        public List<CertificatConges> GetListeCertificatsConges()
        {
            List<CertificatConges> listeCertificatsConges = new List<CertificatConges>();


            ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);

            int iIdSalarie = Settings.SalarieID;

            DataSet listesCertificats = wcfCaisse.GetListeDesCertificatTravail(iIdSalarie, false, Session.Token);
            if (listesCertificats != null)
            {                

                DataRow[] rows;
                // An empty filter keeps every row; only the sort expression matters here.
                rows = listesCertificats.Tables["Certificats"].Select("", "Campagne desc" );

                foreach (var row in rows)
                {
                    string situation = row["Situation"].ToString();
                    listeCertificatsConges.Add(new CertificatConges
                    {
                        Campagne = row["Campagne"].ToString(),
                        Certificat = row["Certificat"].ToString(),
                        Adherent= row["Adherent"].ToString(),
                        DateDu = Convert.ToDateTime(row["DateDu"]),
                        DateAu = Convert.ToDateTime(row["DateAu"]),
                        Situation = situation,

                    });
                }
            }

            return listeCertificatsConges;
        }

        /// <summary>
        /// Returns the secret-question catalogue DataSet unchanged, or null if the call throws.
        /// </summary>
        public DataSet GetQuestionsSecretes()
        {
            try
            {
                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);
                return wcfCaisse.GetQuestionsSecretes();
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Copies the first row of the first table into a dictionary keyed by column name. A null
        /// DataSet returns null. An empty table makes Rows[0] throw, and there is no catch here.
        /// DBNull values are stored as DBNull, not null.
        /// </summary>
        public Dictionary<string, object> GetReponsesQuestionsPersonnelles(int IdSalarie)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            DataSet ds = wcf.GetReponsesQuestionsPersonnelles(IdSalarie);
            if (ds is null)
            {
                return null;
            }
            Dictionary<string, object> result = new Dictionary<string, object>();
            foreach (DataColumn col in ds.Tables[0].Columns)
            {
                object value = ds.Tables[0].Rows[0][col];

                result.Add(col.ColumnName, value);
            }

            return result;
        }

        /// <summary>
        /// Builds one payment's detail: the "Informations" row gives the date and a label chosen by
        /// settlement type, and the "Decompte" rows give the breakdown lines. Any exception returns
        /// null.
        /// </summary>
        public Payment GetPaiementsDetails(int c430_Id)
        {
            try
            {
                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);

                DataSet dsVir = wcfCaisse.GetPaiementsDetails(c430_Id, Session.Token);
                DataRowCollection drDecompte = dsVir.Tables["Decompte"].Rows;

                Payment paiementDetails = new Payment();

                if (dsVir != null)
                {
                    DataRow drVir = dsVir.Tables["Informations"].Rows[0];

                    paiementDetails.DateOperation = Convert.ToDateTime(drVir["C420_DateJournal"]);

                    // Settlement codes are grouped by the label they produce: cheque, bank
                    // transfer, payment date, or cancellation date. Codes that are not listed
                    // leave LabelInfoPaiement unset.
                    switch (drVir["TypeReglement"].ToString())
                    {
                        case "010":
                        case "041":
                        case "042":
                        case "043":
                        case "044":
                        case "045":
                        case "046":
                        case "051":
                            paiementDetails.LabelInfoPaiement = "Paiement par chèque bancaire ";
                            // The CMC7 cheque number is added only when present, for example
                            // "Paiement par chèque bancaire numéro 123 le 05/03/2021".
                            if(drVir["C440_Chq_Num_Cmc7"].ToString().Length > 0)
                            {
                                paiementDetails.LabelInfoPaiement += "numéro " + drVir["C440_Chq_Num_Cmc7"].ToString() + " ";
                            }
                            paiementDetails.LabelInfoPaiement += "le " + Convert.ToDateTime(drVir["C420_DateJournal"]).ToShortDateString();
                            break;
                        case "020":
                        case "052":
                            string codeBanque = drVir["X560_CodBanque"].ToString();
                            string codGuichet = drVir["X560_CodGuichet"].ToString();
                            string codeCompte = drVir["X560_NumCpte"].ToString();
                            string cleRib = drVir["X560_CleRib"].ToString();
                            string iban = drVir["X560_NumIban"].ToString();
                            string bic = drVir["X560_Bic"].ToString();

                            // An IBAN takes priority over the older bank/branch/account/key
                            // fields. If both are empty no transfer label is built, and the
                            // last-operation suffix is skipped too.
                            if (iban.Length > 0 || codeBanque.Length>0)
                            {
                                if (iban.Length > 0)
                                {
                                    paiementDetails.LabelInfoPaiement = "Paiement par virement sur le compte numéro " + iban + " " + bic + " le " + Convert.ToDateTime(drVir["C440_DateOperation"]).ToShortDateString();
                                }
                                else if (codeBanque.Length > 0)
                                {
                                    paiementDetails.LabelInfoPaiement = "Paiement par virement sur le compte numéro " + codeBanque + " " + codGuichet + " " + codeCompte + " " + cleRib + " le " + Convert.ToDateTime(drVir["C440_DateOperation"]).ToShortDateString();

                                }
                                paiementDetails.LabelInfoPaiement += " (" + drVir["DerniereOperation"].ToString() +")";
                            }
                            break;

                        case "050":
                        case "059":
                            paiementDetails.LabelInfoPaiement = "Paiement du " + Convert.ToDateTime(drVir["DatePaiement"]).ToShortDateString();
                            break;
                        case "080":
                        case "081":
                        case "099":
                            paiementDetails.LabelInfoPaiement = "Annulation paiement du " + Convert.ToDateTime(drVir["DatePaiement"]).ToShortDateString();
                            break;
                        default:
                            break;
                    }



                    foreach (DataRow row in drDecompte)
                    {
                        Decompte ligne = new Decompte()
                        {
                            Base = row["Base"].ToString(),
                            Taux = row["Taux"].ToString(),
                            Rubrique = row["Code"].ToString() + " - " + row["Intitule"].ToString(),
                            ADeduire = row["A_Deduire"].ToString(),
                            APayer = row["A_Payer"].ToString(),
                        };

                        // Lines with both amounts empty (including DBNull) are dropped, so rows
                        // with only a base or a rate do not show.
                        if (ligne.ADeduire != "" || ligne.APayer != "")
                        {
                            paiementDetails.Decomptes.Add(ligne);

                        }


                    }
                    // Ordinal-style string ordering on "Code - Intitule" puts the lines in code
                    // order as long as the codes have the same width.
                    paiementDetails.Decomptes = paiementDetails.Decomptes.OrderBy(o => o.Rubrique).ToList();
                    return paiementDetails;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Lists the current employee's payments from the last three years (counted from now) for
        /// the "Batiment" breakdown type and the session's caisse number. Zero amounts and a fixed
        /// set of operation codes are skipped, and any exception returns null.
        /// </summary>
        public List<Payment> GetPaiements()
        {
            try
            {
                List<Payment> paiements = new List<Payment>();

                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);

                int iIdSalarie = Settings.SalarieID;

                string typeDecompte = "Batiment";

                DateTime dateDu = DateTime.Now.AddYears(-3);

                DataSet dsPaiement = wcfCaisse.GetPaiements(iIdSalarie, dateDu, typeDecompte, Session.SalarieSession.Caisse.NumCaisse, Session.Token);

                DataRowCollection drPaiement = dsPaiement.Tables["Paiements"].Rows;

                if (dsPaiement != null)
                {

                    DataRow[] rows;
                    // Rows are read from the first table sorted by DatePaiement, newest first.
                    rows = dsPaiement.Tables[0].Select("", "DatePaiement DESC");

                    foreach (DataRow row in rows)
                    {
                        // decimal.Parse uses the current culture, so a separator that does not
                        // match, or an empty Montant, throws and the whole list becomes null.
                        if (decimal.Parse(row["Montant"].ToString()) != 0)
                        {
                            // These operation codes are excluded from the list; they include the
                            // cancellation codes that GetPaiementsDetails labels "Annulation".
                            if (!(row["CodeOperation"].ToString().Equals("080") || row["CodeOperation"].ToString().Equals("081") || row["CodeOperation"].ToString().Equals("099")
                                || row["CodeOperation"].ToString().Equals("046") || row["CodeOperation"].ToString().Equals("047") || row["CodeOperation"].ToString().Equals("059")))
                            {
                                Payment paiement = new Payment()
                                {
                                    PaymentId = Convert.ToInt32(row["C430_Id"]),
                                    DateOperation = Convert.ToDateTime(row["DatePaiement"]),
                                    CodeOperation = row["CodeOperation"].ToString(),
                                    LibelleOperation = row["LibelleOpération"].ToString(),
                                    Montant = Convert.ToDecimal(row["Montant"]),
                                    TypeOperation = row["TypeReglement"].ToString(),
                                    LabelInfoPaiement = row["LibelleOpération"].ToString() + " " + String.Format("{0:d/M/yyyy}", Convert.ToDateTime(row["DateOperation"])),
                                };
                                paiements.Add(paiement);

                            }

                        }

                    }
                    // The final order is by DateOperation, newest first; the ThenBy on the same
                    // key does not change that order.
                    paiements = paiements.OrderByDescending(p => p.DateOperation).ThenBy(p => p.DateOperation).ToList();
                    return paiements;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Sends profile edits as a one-row "Embauche" table through the hiring-save call and
        /// returns that call's integer result. Only identity, birth, address and contact columns
        /// are filled. Contract, salary and seniority columns stay DBNull. There is no try/catch.
        /// </summary>
        public int EnregistreModificationSalarie(Profile salarie)
        {
            ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);
            DataSet dsEmbauche = new DataSet();
            dsEmbauche.Tables.Add("Embauche");
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_IdX503", typeof(int));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Nom", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_NumSS", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_NomJF", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Prenom", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Prenom2", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_DatNais", typeof(DateTime));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_PaysNais", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_DeptNais", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_ComNais", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Nationalite", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Adresse", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_CodPost", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Commune", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_NumTel", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_NumTelPro", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_TelNotification", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Mail", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_MailPro", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_DateEmbauche", typeof(DateTime));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_AnctPro", typeof(int));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_AnctEnt", typeof(int));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Qualification", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Metier", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_TypeContrat", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Apprenti", typeof(int));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Categorie", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_CodeHorMens", typeof(string));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_Salaire", typeof(int));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_NonCarteBTP", typeof(bool));
            dsEmbauche.Tables["Embauche"].Columns.Add("D210_DatNaisSaisie", typeof(string));

            DataRow row = dsEmbauche.Tables["Embauche"].NewRow();
            row["D210_IdX503"] = salarie.X503_Id;
            row["D210_Nom"] = salarie.Nom;
            row["D210_NumSS"] = salarie.NumSS;
            row["D210_NomJF"] = salarie.NomJeuneFille;
            row["D210_Prenom"] = salarie.Prenom;
            row["D210_Prenom2"] = salarie.PrenomSecond;
            row["D210_DatNais"] = salarie.DateNaissance;
            // Blank or whitespace-only codes are left as DBNull instead of being written as empty
            // strings.
            if (!string.IsNullOrWhiteSpace(salarie.CodePaysNaissance))
            {
                row["D210_PaysNais"] = salarie.CodePaysNaissance;
            }
            if (!string.IsNullOrWhiteSpace(salarie.CodeDeptNaissance))
            {
                row["D210_DeptNais"] = salarie.CodeDeptNaissance;
            }
            row["D210_ComNais"] = salarie.LieuNaissance;
            if (!string.IsNullOrWhiteSpace(salarie.CodeNationalite))
            {
                row["D210_Nationalite"] = salarie.CodeNationalite;
            }
            row["D210_Adresse"] = salarie.Adresse;
            row["D210_CodPost"] = salarie.CodePostal;
            row["D210_Commune"] = salarie.Ville;
            row["D210_NumTel"] = salarie.TelephonePortablePerso;
            row["D210_NumTelPro"] = salarie.TelephonePortablePro;
            row["D210_TelNotification"] = salarie.TelephoneNotification;
            row["D210_Mail"] = salarie.MailPerso;
            row["D210_MailPro"] = salarie.MailPro;
            // The only column given a fixed value instead of a profile field.
            row["D210_NonCarteBTP"] = false;

            dsEmbauche.Tables["Embauche"].Rows.Add(row);

            return wcfCaisse.EnregistreEmbauches(dsEmbauche, Session.Token);

        }

        /// <summary>
        /// Loads the employee profile, with bank details and withholding rate, from the first
        /// "Salarie" row. Any exception, including a DBNull TelephoneNotification or a missing row,
        /// returns null.
        /// </summary>
        public Profile GetSalarieProfile(int IdSalarie)
        {
            try
            {
                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);

                DataSet dsProfilSalarie = wcfCaisse.GetProfilSalarie(IdSalarie, Session.Token);
                DataRow drSalarie = dsProfilSalarie.Tables["Salarie"].Rows[0];

                if (dsProfilSalarie != null)
                {
                    RIB rib = new RIB()
                    {
                        IBAN = drSalarie["IBAN"].ToString(),
                        BIC = drSalarie["BIC"].ToString(),
                        Domiciliation = drSalarie["Domiciliation"].ToString(),
                        Titulaire = drSalarie["Titulaire"].ToString(),
                    };
                    DateTime dateNaissance = DateTime.Today;
                    // Tries the exact "dd/MM/yyyy HH:mm:ss" invariant format first, then a
                    // current-culture parse. Each TryParse overwrites the out value even when it
                    // fails, so if both fail the birth date becomes DateTime.MinValue, not today.
                    if (!DateTime.TryParseExact(drSalarie["DateNaissance"].ToString(), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateNaissance))
                    {
                        DateTime.TryParse(drSalarie["DateNaissance"].ToString(), out dateNaissance);
                    }
                    return new Profile()
                    {
                        X503_Id = Convert.ToInt32(drSalarie["X503_Id"]),
                        NumSS = drSalarie["MatSSFormater"].ToString(),
                        Matricule = drSalarie["X503_Matricule"].ToString(),
                        CleMatricule = drSalarie["X503_CleMatricule"].ToString(),
                        Nom = drSalarie["Nom"].ToString(),
                        NomJeuneFille = drSalarie["NomJeuneFille"].ToString(),
                        Prenom = drSalarie["Prenom"].ToString(),
                        PrenomSecond = drSalarie["PrenomSecond"].ToString(),
                        Adresse = drSalarie["Adresse"].ToString(),
                        DateNaissance = dateNaissance,
                        LieuNaissance = drSalarie["LieuNaiss"].ToString(),
                        CodePostal = drSalarie["CP"].ToString(),
                        Ville = drSalarie["Ville"].ToString(),
                        MailPerso = drSalarie["AdresseMailPerso"].ToString(),
                        MailPro = drSalarie["AdresseMailPro"].ToString(),
                        TelephonePortablePerso = drSalarie["TelephonePortablePerso"].ToString(),
                        TelephonePortablePro = drSalarie["TelephonePortablePro"].ToString(),
                        TelephoneNotification = Convert.ToInt32(drSalarie["TelephoneNotification"]),
                        TauxPas = drSalarie["TauxPAS"].ToString().Length > 0 ? drSalarie["TauxPAS"].ToString() + " %" : "Aucun taux personnalisé connu.",
                        RIB = rib,

                    };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Same service call as GetSalarieProfile, but returns the raw DataSet, or null if the call
        /// throws.
        /// </summary>
        public DataSet GetProfileSalarie(int IdSalarie)
        {
            try
            {
                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);
                return wcfCaisse.GetProfilSalarie(IdSalarie, Session.Token);
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Returns the leave campaigns of the employee in Settings.SalarieID as a DataSet, or null
        /// on any exception.
        /// </summary>
        public DataSet GetListeDesCampagnes()
        {
            try
            {
                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);
                int iIdSalarie = Settings.SalarieID;
                return wcfCaisse.GetListeDesCampagnes(iIdSalarie, Session.Token);
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Builds the leave situation for one file: acquired and payable rights from the first
        /// "SuiviDroits" row, one line per consumption row, a remaining-balance line from "Reste",
        /// and optional estimate lines. Null from the service or any exception returns null.
        /// </summary>
        public SituationCongesDetail GetDetailsConges(int c210_Id, int idAdh)
        {
            try
            {
                ApplicationMobileCaisse wcfCaisse = new ApplicationMobileCaisse(Session.Caisse);
                DataSet dsSituation = wcfCaisse.GetDossier_N2_RowDefault( Settings.SalarieID, c210_Id, idAdh, Session.Token);
                if (dsSituation != null)
                {

                    SituationCongesDroits droitsAcquis = new SituationCongesDroits()
                    {
                        Principal = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtAcquis_Pr"]),
                        CinquiemeSemaine = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtAcquis_5s"]),
                        Anciennete = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtAcquis_AE"]),
                        Fractionnement = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtAcquis_Fr"]),
                        Mdf = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtAcquis_Mdf"])
                    };

                    SituationCongesDroits droitsPayable = new SituationCongesDroits()
                    {
                        Principal = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtPayable_Pr"]),
                        CinquiemeSemaine = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtPayable_5s"]),
                        Anciennete = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtPayable_AE"]),
                        Fractionnement = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtPayable_Fr"]),
                        Mdf = Convert.ToDecimal(dsSituation.Tables["SuiviDroits"].Rows[0]["C211_DrtPayable_Mdf"])
                    };

                    SituationCongesDetail congeDetail = new SituationCongesDetail()
                    {
                        Campagne = dsSituation.Tables["Campagne"].Rows[0]["Campagne"].ToString(),
                        NumeroDossier = dsSituation.Tables["Campagne"].Rows[0]["NumDossier"].ToString(),
                        DroitsAcquis = droitsAcquis,
                        DroitsPayables = droitsPayable,
                    };

                    bool estAfficheDetailFractionnement = false;
                    decimal jours5emeSemaine = 0;
                    decimal joursFractionnement = 0;
                    foreach (DataRow row in dsSituation.Tables["Consommations"].Rows)
                    {
                        // Consumption lines are built with fractioning display on, so each one
                        // shows its own JrsFract value.
                        congeDetail.LignesConges.Add(ajouteLigneTableau(row, false, true, false, 0));

                        decimal valeurFractionnement = 0;
                        // Only positive, parsable fractioning values count. They turn the
                        // fractioning detail on and add up to the total that replaces the rights
                        // figures below.
                        if(decimal.TryParse(row["JrsFract"].ToString(), out valeurFractionnement) && valeurFractionnement>0) {
                            estAfficheDetailFractionnement = true;
                            joursFractionnement = joursFractionnement + valeurFractionnement;
                        }

                        // decimal.Parse throws on an empty Jrs5s, which sends the whole method to
                        // the null return.
                        jours5emeSemaine = jours5emeSemaine + decimal.Parse(row["Jrs5s"].ToString());
                    }

                    // When 6 fifth-week days were acquired but only part of them were used, the
                    // acquired figure is shown as 5 and the remaining line shows 5 minus the days
                    // used. For example, 2 days used gives an acquired 5 and a remaining 3. With 0
                    // or 6 or more used, the service values are kept.
                    if (congeDetail.DroitsAcquis.CinquiemeSemaine == 6 && jours5emeSemaine < 6 && jours5emeSemaine >0) {
                        congeDetail.DroitsAcquis.CinquiemeSemaine = 5;
                        congeDetail.LignesConges.Add(ajouteLigneTableau(dsSituation.Tables["Reste"].Rows[0], true, estAfficheDetailFractionnement, true, 5 - jours5emeSemaine));
                    } else
                    {
                        congeDetail.LignesConges.Add(ajouteLigneTableau(dsSituation.Tables["Reste"].Rows[0], true, estAfficheDetailFractionnement, false, 0));
                    }

                    // The fractioning rights shown are the sum of consumed fractioning days, or 0
                    // when none were positive, replacing the SuiviDroits values in both rights
                    // objects.
                    if(estAfficheDetailFractionnement)
                    {
                        congeDetail.DroitsAcquis.Fractionnement = joursFractionnement;
                        congeDetail.DroitsPayables.Fractionnement = joursFractionnement;

                    } else
                    {
                        congeDetail.DroitsAcquis.Fractionnement = 0;
                        congeDetail.DroitsPayables.Fractionnement = 0;
                    }

                    // The estimate section is switched on only when at least one "Estimation" row
                    // exists.
                    foreach(DataRow rowEstimation in dsSituation.Tables["Estimation"].Rows)
                    {
                        congeDetail.AfficherCongesEstime = true;
                        LigneCongesEstime ligneEstimation = new LigneCongesEstime();
                        ligneEstimation.Code = rowEstimation["Code"].ToString();
                        ligneEstimation.Libelle = rowEstimation["Libelle"].ToString();
                        ligneEstimation.Montant = Convert.ToDecimal(rowEstimation["APayer"]);
                        congeDetail.LignesCongesEstime.Add(ligneEstimation);
                    }

                    return congeDetail;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            { return null; }
        }

        /// <summary>
        /// Turns one consumption or remaining row into a table line. Fractioning is filled only for
        /// consumption rows with fractioning display on, and 0 otherwise, so the remaining line
        /// never shows it. The fifth-week value is either taken from the row or replaced by the
        /// given value.
        /// </summary>
        private LigneConge ajouteLigneTableau(DataRow row, bool resteAPrendre, bool afficheConsoFractionnement, bool modifie5emeSemaine, decimal valeur5emeSemaine)
        {
            LigneConge ligne = new LigneConge();
            ligne.ResteAPrendre = resteAPrendre;
            ligne.Principal = Convert.ToDecimal(row["JrsPrinc"]);
            ligne.Anciennete = Convert.ToDecimal(row["JrsAnct"]);
            ligne.Designation = row["Designation"].ToString();
            if (modifie5emeSemaine) { ligne.CinquiemeSemaine = valeur5emeSemaine; } else { ligne.CinquiemeSemaine = Convert.ToDecimal(row["Jrs5s"]); }
            if (!resteAPrendre && afficheConsoFractionnement) { ligne.Fractionnement = Convert.ToDecimal(row["JrsFract"]); } else { ligne.Fractionnement = 0; }
            ligne.MereDeFamille = Convert.ToDecimal(row["JrsMdf"]);
            // A consumption row with no observation gets the default "paid within the usual time"
            // text. Otherwise every ",0" is removed from the observation, so "3,0" becomes "3". An
            // empty observation on the remaining line stays "".
            ligne.PayeLe = row["Observation"].ToString() == "" && !resteAPrendre ? "Paiement dans les délais habituels" : row["Observation"].ToString().Replace(",0", "");

            return ligne;
        }

        /// <summary>
        /// Returns the employee's secret question and stored answer under the keys "Question" and
        /// "Reponse", from the first "QuestionSecrete" row. A null DataSet returns null; a missing
        /// table or row throws.
        /// </summary>
        public Dictionary<string, string> GetQuestionSecrete(int idSalarie)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            DataSet ds = wcf.GetQuestionSecrete(idSalarie);
            if (ds is null)
            {
                return null;
            }
            DataRow dr = ds.Tables["QuestionSecrete"].Rows[0];
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("Question", dr["X320_Libelle"].ToString());
            result.Add("Reponse", dr["X510_ExtQstSecrete_Rep"].ToString());
            return result;
        }

        /// <summary>
        /// Passes the service's answer on unchanged; there is no error handling.
        /// </summary>
        public bool HasChangedPassword(int x503_Id)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            return wcf.X510_HasChangedPassword(x503_Id, Session.Token);
        }

        /// <summary>
        /// This check needs no session token, unlike most calls here.
        /// </summary>
        public bool IsMailLoginExtUnique(string email)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            return wcf.IsMailLoginExtUnique(email);
        }

        /// <summary>
        /// Packs the account-setup values into one newline-separated text in a fixed order
        /// (password, e-mail, work phone, personal phone, notification choice, question code,
        /// answer) and asks the service to send the validation e-mail. An empty error string means
        /// success.
        /// </summary>
        public ThingResult<string> EnvoiMailValidationConnexion(int x503_id, string password, string email,string telephonePro,
            string telephonePerso,TelephoneNotification telNotification, string codifQuestionSecrete, string reponseQuestionSecrete)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            ThingResult<string> result = new ThingResult<string>();
            // The order of the values is the contract with the service; reordering these parts
            // changes what it reads.
            string donnees = password+"\n"+email+ "\n" + telephonePro + "\n" + telephonePerso + "\n" + telNotification.ToString()
                + "\n" + codifQuestionSecrete + "\n" + reponseQuestionSecrete;
            string messageErreur = wcf.EnvoiTokenValidationEmail(x503_id,donnees,email, Session.Token);
            // Any other reply, including null, leaves Success at its default and copies the reply
            // into ErrorMessage.
            if (messageErreur == string.Empty)
            {
                result.Success = true;
            }
            else
            {
                result.ErrorMessage = messageErreur;
                return result;
            }

            return result;
        }

        #region TimbreN3

        /// <summary>
        /// Returns the document structure DataSet for the given type, as the service sends it.
        /// </summary>
        public DataSet GetStructureDocuments(string type)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            return wcf.GetStructure_Documents(type, Session.Token);
        }

        /// <summary>
        /// Returns the bytes of one document by id, as the service sends them.
        /// </summary>
        public byte[] GetDocumentsN3(int id)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);

            return wcf.Get_Documents_N3(id, Session.Token);
        }

        /// <summary>
        /// Remaining leave for several employees in one campaign, with the request scoped to the
        /// logged-in adherent's id, so it needs an adherent session, not an employee one.
        /// </summary>
        public DataSet GetCongesRestants(int[] idsSalaries, string campagne)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);

            return wcf.Get_CongesRestant(idsSalaries, campagne, Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        /// <summary>
        /// Same scoping as GetCongesRestants, but for leave left over from earlier periods.
        /// </summary>
        public DataSet GetCongesRestantsAnterieurs(int[] idsSalaries, string campagne)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            return wcf.Get_CongesRestantAnterieur(idsSalaries, campagne, Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        /// <summary>
        /// Unlike the two calls above, no adherent id is passed, only the ids, the campaign and the
        /// token.
        /// </summary>
        public DataSet GetDepartsExtranet(int[] idsSalaries, string campagne)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            return wcf.GetDepartsExtranet(idsSalaries, campagne, Session.Token);
        }

        /// <summary>
        /// Lists the years with a fiscal total for the employee in Session.SalarieSession, which
        /// must be set.
        /// </summary>
        public DataSet GetAnneesCumulFiscal()
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);

            return wcf.GetAnneesCumulFiscal(Session.SalarieSession.Salarie.X503_Id, Session.Token);
        }

        /// <summary>
        /// Returns the fiscal total document for one year as bytes.
        /// </summary>
        public byte[] Get_Cumul_Fiscal(int annee)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            return wcf.Get_Cumul_Fiscal(Session.SalarieSession.Salarie.X503_Id, annee, Session.Token);
        }

        /// <summary>
        /// The service also receives the earliest display date from the session's rights.
        /// </summary>
        public DataSet GetLastYearCivile()
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);

            return wcf.GetLastYearCivile(Session.SalarieSession.Salarie.X503_Id, Session.SalarieSession.Droits.DateMinAffichage, Session.Token);
        }

        /// <summary>
        /// Null bounds are sent as null. Given dates are sent as current-culture short date text,
        /// so the service must read that format.
        /// </summary>
        public DataSet GetAttestationDePaiements(DateTime? dateDu, DateTime? dateAu, string annee, string campagne, int idSalarie)
        {
            string dateDuTexte = null;
            string dateAuTexte = null;
            if (dateDu != null)
            {
                dateDuTexte = dateDu.Value.ToShortDateString();
            }
            if (dateAu != null)
            {
                dateAuTexte = dateAu.Value.ToShortDateString();
            }
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);
            return wcf.Get_AttestationDePaiements(dateDuTexte,dateAuTexte, annee, campagne, idSalarie, Session.Token);
        }

        /// <summary>
        /// Overload that sends a report path and a prepared DataSet and receives the generated
        /// attestation as bytes.
        /// </summary>
        public byte[] GetAttestationDePaiements(string rptPath, DataSet ds)
        {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);

            return wcf.Get_Attestation_De_Paiements(rptPath, ds, Session.Token);
        }

        /// <summary>
        /// Returns the photo bytes of the employee in Session.SalarieSession, as the service sends
        /// them.
        /// </summary>
        public byte[] GetPhoto() {
            ApplicationMobileCaisse wcf = new ApplicationMobileCaisse(Session.Caisse);

            return wcf.GetPhoto(Session.SalarieSession.Salarie.X503_Id, Session.Token);
        }
        #endregion
    }
}
