/*
 * Wraps the calls that this part of the app makes to the mobile web service. AuthenticateUser runs
 * first: it stores an E201_Id and a Token in Session, and every other method then sends
 * Session.Token along with its own arguments. GetSessionInformations turns the profile DataSet
 * into an AdherentSession and returns it without storing it. The methods that read
 * Session.AdherentSession (its X503_Id, NumCaisse or DateMinAffichage) therefore fail until a
 * caller has put that object into Session. Every method builds a fresh ApplicationMobileCaisse
 * from Session.Caisse, which picks the service address, and returns the service's answer
 * unchanged.
 */
using WelneNor.Models;
using WelneNor.Models.Adherents;
using WelneNor.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using WelneNor.Droid.Application_Mobile;
using System.Data;

namespace WelneNor.Droid
{
    /// <summary>
    /// Holds no state of its own. Everything it shares between calls goes through the inherited
    /// Session: Caisse selects the endpoint, Token authorises the calls, and AdherentSession
    /// supplies the current company's identifiers.
    /// </summary>
    public class AdherentManager : CommunManager, IAdherentManager
    {
        /// <summary>
        /// Sends the credentials with a user id of 0 and reads the answer's first table, its "Adh"
        /// table and its "Auth" table. The result is (success, number of "Adh" rows); for example,
        /// a login that returns three "Adh" rows yields (true, 3).
        /// </summary>
        public (bool IsOk, int NombreProfils) AuthenticateUser(string login, string password)
        {
            // The constructor keeps the base service Url for most Caisse values and rewrites
            // "martinique" in it for Guadeloupe and Guyane. A new client is built on every call,
            // so a change to Session.Caisse takes effect on the next call.
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);

            (bool, int) returnValue = (false, 0);
            DataSet ds = appliMobile.GetListeEntreprises(login, password, 0);

            // A null DataSet, a null first table or an empty first table all mean failure. In that
            // case the tuple stays (false, 0) and Session is left exactly as it was.
            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
                returnValue.Item1 = false;
            else
            {
                // The profile count comes from the "Adh" table, while the user id below comes from
                // the first table. They are two different tables of the same answer.
                returnValue.Item2 = ds.Tables["Adh"].Rows.Count;

                // Only the first row of the first table is used, even when several rows came back.
                Session.E201_Id = Convert.ToInt32(ds.Tables[0].Rows[0]["E201_Id"]);
                returnValue.Item1 = true;
                // This token is what every later method passes to the service. If this line were
                // skipped, all other calls would go out with whatever token Session held before.
                Session.Token = ds.Tables["Auth"].Rows[0]["Token"].ToString();
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same service call as AuthenticateUser, but with empty login and password and a
        /// real user id. GetSessionInformations relies on it to recount the user's profiles.
        /// </summary>
        public DataSet GetListeEntreprises(int idUser)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetListeEntreprises(string.Empty, string.Empty, idUser);
        }

        /// <summary>
        /// Convert.ToInt32 turns a null idUser into 0 and throws FormatException for non-numeric
        /// text. The profile request depends on the token stored by AuthenticateUser.
        /// </summary>
        public AdherentSession GetSessionInformations(string idUser)
        {
            int idUserInt = 0;

            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            idUserInt = Convert.ToInt32(idUser);
            DataSet ds = appliMobile.GetProfil(idUserInt, Session.Token);


            // Only a null DataSet gets this message. A missing table or an empty table throws from
            // the indexing just below instead.
            if (ds == null)
                throw new InvalidOperationException("Impossible de trouver l'adhérent demandé");


            // Only the first row of each of the three tables is read. Any further rows are
            // ignored.
            DataRow rAdh = ds.Tables["Adherent"].Rows[0];
            DataRow rVis = ds.Tables["Visiteur"].Rows[0];
            DataRow rDroits = ds.Tables["Droits"].Rows[0];


            // String fields use ToString, so a DBNull column becomes an empty string. The
            // Convert.ToBoolean, ToInt32, ToDecimal and ToDateTime fields throw
            // InvalidCastException on DBNull, so those columns must hold values.
            AdherentSession returnValue = new AdherentSession()
            {
                Adherent = new Adherent()
                {
                    X503_Id = Convert.ToInt32(rAdh["X503_Id"]),
                    X510_Id = Convert.ToInt32(rAdh["X510_Id"]),
                    Matricule = rAdh["Matricule"].ToString(),
                    CleMatricule = rAdh["CleMatricule"].ToString(),
                    FormeJuridique = rAdh["FormeJuridique"].ToString(),
                    LibelleFJ = rAdh["LibelleFJ"].ToString(),
                    RaisonSociale = rAdh["RaisonSociale"].ToString(),
                    Siren = rAdh["Siren"].ToString(),
                    ModeRegl = rAdh["ModeRegl"].ToString(),
                    ModeReglLibelle = rAdh["ModeReglLibelle"].ToString(),
                    NIC = rAdh["NIC"].ToString(),
                    Gerant = rAdh["Gerant"].ToString(),
                    Gerant_HasDynRef = Convert.ToBoolean(rAdh["Gerant_HasDynRef"]),
                    AdressePostale = rAdh["AdressePostale"].ToString(),
                    CPPostale = rAdh["CPPostale"].ToString(),
                    VillePostale = rAdh["VillePostale"].ToString(),
                    AdresseGeo = rAdh["AdresseGeo"].ToString(),
                    CPGeo = rAdh["CPGeo"].ToString(),
                    VilleGeo = rAdh["VilleGeo"].ToString(),
                    AdresseSiege = rAdh["AdresseSiege"].ToString(),
                    CPSiege = rAdh["CPSiege"].ToString(),
                    VilleSiege = rAdh["VilleSiege"].ToString(),
                    Telephone = rAdh["Telephone"].ToString(),
                    Fax = rAdh["Fax"].ToString(),
                    Mail = rAdh["Mail"].ToString(),
                    MailPlaceDeMarche = rAdh["MailPlaceDeMarche"].ToString(),
                    TelSMS = rAdh["TelSMS"].ToString(),
                    ConventionCollective = rAdh["ConventionCollective"].ToString(),
                    DateAdhesion = Convert.ToDateTime(rAdh["DateAdhesion"]),
                    HoraireHebdo = rAdh["HoraireHebdo"].ToString(),
                    InscritTESE = rAdh["InscritTESE"].ToString(),
                    Dette = Convert.ToDecimal(rAdh["Dette"]),
                    UseCentime = Convert.ToBoolean(rAdh["UseCentime"]),
                    HasLogo = Convert.ToBoolean(rAdh["HasLogo"]),
                    TypeNotif = rAdh["TypeNotif"].ToString()
                }
            };


            // Almost every field is read from the "Adherent" row; only AfficherDocPersonnel comes
            // from the "Droits" row. AfficherFractionnement is true when its column is DBNull and
            // otherwise takes the column's value: null gives true, false gives false.
            returnValue.Caisse = new WelneNor.Models.Adherents.Caisse()
            {
                NumCaisse = Convert.ToInt32(rAdh["NumCaisse"]),
                ActiverPrelevementSEPA = Convert.ToBoolean(rAdh["ActivationPrelevementSEPA"]),
                Entete = Convert.ToString(rAdh["EnteteCaisse"]),
                Telephone = Convert.ToString(rAdh["TelCaisse"]),
                EstECP = Convert.ToBoolean(rAdh["EstECP"]),
                AfficherFractionnement = rAdh["C040_RC_GestAutoFract"] == DBNull.Value || Convert.ToBoolean(rAdh["C040_RC_GestAutoFract"]),
                AfficherDocPersonnel = Convert.ToBoolean(rDroits["AfficherDocPersonnel"]),
                ModificationCertificat = Convert.ToBoolean(rAdh["ModificationCertificat"]),
                IsLogin = Convert.ToBoolean(rAdh["IsLogin"])
            };


            // The nullable columns fall back to fixed values: a null salaried id gives 0, a null
            // answer date gives DateTime.MinValue, and a null certificate number gives 0.
            // NombreProfils makes a second service call through GetListeEntreprises with the
            // parsed id and counts its "Adh" rows.
            returnValue.Utilisateur = new Utilisateur()
            {
                E201_Id = Convert.ToInt32(rVis["E201_Id"]),
                E201_IdX503_Sal = rVis["E201_IdX503_Sal"] != DBNull.Value ? Convert.ToInt32(rVis["E201_IdX503_Sal"]) : 0,
                X503_Matricule = rVis["X503_Matricule"].ToString(),
                X503_CleMatricule = rVis["X503_CleMatricule"].ToString(),
                NumeroSS_Formater = rVis["NumeroSS_Formater"].ToString(),
                X530_Nom = rVis["X530_Nom"].ToString(),
                E201_Password = rVis["E201_Password"].ToString(),
                X530_Prenom = rVis["X530_Prenom"].ToString(),
                E201_Mail = rVis["E201_Mail"].ToString(),
                E201_IsAdministrateur = Convert.ToBoolean(rVis["E201_IsAdministrateur"]),
                E201_HasChangePassword = Convert.ToBoolean(rVis["E201_HasChangePassword"]),
                E201_Login = rVis["E201_Login"].ToString(),
                E201_DateDemande = Convert.ToDateTime(rVis["E201_DateDemande"]),
                E201_DateReponse = rVis["E201_DateReponse"] != DBNull.Value ? Convert.ToDateTime(rVis["E201_DateReponse"]) : DateTime.MinValue,
                E201_NumCertificat = rVis["E201_NumCertificat"] != DBNull.Value ? Convert.ToInt32(rVis["E201_NumCertificat"]) : 0,
                NombreProfils = GetListeEntreprises(idUserInt).Tables["Adh"].Rows.Count
            };


            // Every flag is converted from the "Droits" row except SiteDNA, which is always false
            // here. GetListeDesCampagnes and GetSituation_DesConges_Nom_NIR later read
            // DateMinAffichage from the session.
            returnValue.Droits = new Droits()
            {
                MenuCarteBtp = Convert.ToBoolean(rDroits["menuCarteBTP"]),
                MenuDnaCertifBleus = Convert.ToBoolean(rDroits["menuDNACertificats"]),
                MenuDocuments = Convert.ToBoolean(rDroits["menuDocuments"]),
                MenuRbtEnt = Convert.ToBoolean(rDroits["menuRbtEnt"]),
                MenuPrevoyance = Convert.ToBoolean(rDroits["menuPrevoyance"]),
                MenuPlaceDeMarche = Convert.ToBoolean(rDroits["menuPlaceDeMarche"]),
                Profil = Convert.ToBoolean(rDroits["profil"]),
                MenuEmisEnc = Convert.ToBoolean(rDroits["menuEmisEnc"]),
                MenuEtatsDisposition = Convert.ToBoolean(rDroits["menuEtatsDisposition"]),
                MenuGestionPersonnel = Convert.ToBoolean(rDroits["menuGestionPersonnel"]),
                MenuGestionConges = Convert.ToBoolean(rDroits["menuGestionConges"]),
                MenuSituationCompte = Convert.ToBoolean(rDroits["menuSituationCompte"]),
                SousMenuAttestationMpMPr = Convert.ToBoolean(rDroits["sousMenuMP_MPr"]),
                SousMenuRegulRetraite = Convert.ToBoolean(rDroits["sousMenuRegulRetraite"]),
                CategorieOuvrier = Convert.ToBoolean(rDroits["Categorie_Ouvrier"]),
                CategorieCadre = Convert.ToBoolean(rDroits["Categorie_Cadre"]),
                CategorieEtam = Convert.ToBoolean(rDroits["Categorie_Etam"]),
                DateMinAffichage = Convert.ToDateTime(rDroits["Date_Min_Affichage"]),
                SiteDNA = false
            };

            return returnValue;
        }

        /// <summary>
        /// Forwards the 21 profile fields positionally in the order received, then adds the token.
        /// Swapping two string arguments at the call site would not be caught by the compiler.
        /// </summary>
        public bool EnvoiModifProfil_Adherent(string Theme, string NumAdh, string NumConvention, string FormeJuridique, string RaisonSociale, string Siren, string Nic, string Gerant, string AdressePostale, string CodePostal, string VillePostal, string AdresseGeographique, string CodePostalGeographique, string VilleGeographique, string AdresseSiege, string CodePostalSiege, string VilleSiege, string Telephone, string Fax, string eMail, string TelSMS)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);

            return appliMobile.EnvoiModifProfil_Adherent(Theme,
                NumAdh,
                NumConvention,
                FormeJuridique,
                RaisonSociale,
                Siren,
                Nic,
                Gerant,
                AdressePostale,
                CodePostal,
                VillePostal,
                AdresseGeographique,
                CodePostalGeographique,
                VilleGeographique,
                AdresseSiege,
                CodePostalSiege,
                VilleSiege,
                Telephone,
                Fax,
                eMail,
                TelSMS, Session.Token);
        }

        /// <summary>
        /// The same service method also backs GetAdherentIbans; only the meaning given to the
        /// boolean differs by name.
        /// </summary>
        public DataSet GetAdherentRib(int x503_Id, bool isTelereglement)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_AdherentRib(x503_Id, isTelereglement, Session.Token);
        }


        public DataSet GetPeriodesNonSoldees(int adherentId)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetPeriodesNonSoldees(adherentId, Session.Token);
        }

        /// <summary>
        /// Takes the company id from Session.AdherentSession. It throws NullReferenceException if
        /// that session object, or its Adherent, has not been set.
        /// </summary>
        public DataSet GetReleveAdherent()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetReleveAdherent(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        /// <summary>
        /// The where text and the year-or-id value are forwarded as given. How they are interpreted
        /// is up to the service.
        /// </summary>
        public DataSet GetDeclarations(int adherentId, string where, int anneeOuD010Id, int type)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetDeclarations_Where(adherentId, where, anneeOuD010Id, type, Session.Token);
        }

        /// <summary>
        /// Keyed on the session company's X503_Id, as GetDnaRapprochement and GetDnaRecapitulatif
        /// are.
        /// </summary>
        public DataSet GetListeDnaSaisie()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetListeSelectionCampagne(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        public DataSet GetDnaRapprochement(int idCampagne, bool isProvisoire)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetDNARapprochement(Session.AdherentSession.Adherent.X503_Id, idCampagne, isProvisoire, Session.Token);
        }

        public DataSet GetDNAListeSalarieSaisie(string idCampagne)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetDNAListeSalarieSaisie(idCampagne, Session.Token);
        }

        /// <summary>
        /// Sends the whole DataSet together with the session company id and returns the service's
        /// integer result unchanged.
        /// </summary>
        public int GetDnaRecapitulatif(DataSet ds)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_DNA_Recapitulatif(Session.AdherentSession.Adherent.X503_Id, ds, Session.Token);
        }

        /// <summary>
        /// The name says Get, but the result is the service's boolean answer, not a count.
        /// </summary>
        public bool GetNbAjustementsNumeriques(int idCampagne)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetNbAjustementsNumeriques(idCampagne, Session.Token);
        }
        /// <summary>
        /// The etape text is passed through unchanged to pick the step of the SEPA direct-debit
        /// data.
        /// </summary>
        public DataSet GetAdherentPrelevementsSEPA(int adherentId, string etape)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_Adherent_PrelevementsSEPA(adherentId, etape, Session.Token);
        }

        public DataSet GetAdherentMandatSEPA(int adherentId, bool isPrelevementSepa)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_AdherentMandatSEPA(adherentId, isPrelevementSepa, Session.Token);
        }

        public decimal GetSolde()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_Solde(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        public DataSet GetReglementsEnInstance()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetReglementsEnInstance(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        /// <summary>
        /// The caller supplies the DataSet and the payment date. Success or failure is reported
        /// only through the returned bool.
        /// </summary>
        public bool EnregistrePrelevementSEPA(int adherentId, string periode, DataSet ds, DateTime datePaiement)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Enregistre_PrelevementSEPA(adherentId, periode, ds, datePaiement, Session.Token);
        }

        /// <summary>
        /// The company's name, id, matricule and key come from the session. The date and amount are
        /// sent as preformatted strings, so their format is the caller's responsibility.
        /// </summary>
        public bool EnvoiMailCaisse_PrelevementSEPAEffectue(string date, string montant)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.EnvoiMailCaisse_PrelevementSEPAEffectue(
                Session.AdherentSession.Adherent.RaisonSociale,
                Session.AdherentSession.Adherent.X503_Id,
                Session.AdherentSession.Adherent.Matricule,
                Session.AdherentSession.Adherent.CleMatricule,
                date,
                montant,
                Session.Token);
        }

        public int GetCampagneCourante()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetCampagneCourante(Session.Token);
        }

        /// <summary>
        /// Needs both the company id and Caisse.NumCaisse from the session; ToList copies the
        /// service's answer into a List&lt;string&gt;.
        /// </summary>
        public List<string> GetAllCampagnesSaisieCongesList()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetAllCampagnes_SaisieConges(Session.AdherentSession.Adherent.X503_Id, Session.AdherentSession.Caisse.NumCaisse, Session.Token).ToList();
        }


        /// <summary>
        /// The parameters arrive as (campagne, x503_Id_Origine) but are forwarded in the reverse
        /// order that the service method expects. The origin id is taken from the caller, not from
        /// the session.
        /// </summary>
        public DateTime GetDateFinCampagnes_SaisieConges(string campagne, int x503_Id_Origine)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetDateFinCampagnes_SaisieConges(x503_Id_Origine, campagne, Session.Token);
        }

        // Liste des salariés de l'adhérent
        public DataSet GetSalaries()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetSalaries(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        // Retour de la ventilation des congés individuels
        public DataSet CongesIndividuels_RetourVentilation_Batiment(int x503IdSal, string campagne, DateTime dateDepart, int nombreJours, string type)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.CongesIndividuel_RetourVentilation_Batiment(Session.AdherentSession.Adherent.X503_Id, x503IdSal, campagne, dateDepart, nombreJours, type, Session.Token);
        }

        // Enregistrement des congés 
        public bool EnregistreCongesIndividuels_Batiment(int id, string campagne, DateTime dateDepart, int nombreJours, string type)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.EnregistreCongesIndividuel_Batiment(Session.AdherentSession.Adherent.X503_Id, id, campagne, dateDepart, nombreJours, type, Session.Token);
        }


        /// <summary>
        /// Calls the same Get_AdherentRib as GetAdherentRib, with isTeletransmission in the boolean
        /// position.
        /// </summary>
        public DataSet GetAdherentIbans(int adherentId, bool isTeletransmission)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_AdherentRib(adherentId, isTeletransmission, Session.Token);
        }

        public DataSet GetMoratoires()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetMoratoires(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        /// <summary>
        /// The ids and the day count go to RepousserDatesMoratoires for the session company; the
        /// bool is the service's answer.
        /// </summary>
        public bool SetMoratoiresDates(int[] listId, int nombreDeJours)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.RepousserDatesMoratoires(Session.AdherentSession.Adherent.X503_Id, listId, nombreDeJours, Session.Token);
        }

        /// <summary>
        /// Limits the campaigns by the session's Droits.DateMinAffichage, so
        /// GetSessionInformations' result must already be in the session.
        /// </summary>
        public DataSet GetListeDesCampagnes(int adherentId)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetListe_DesCampagnes(adherentId, Session.AdherentSession.Droits.DateMinAffichage, Session.Token);
        }


        /// <summary>
        /// Combines the session company id and DateMinAffichage with the caller's filters. Page and
        /// nbResultats are forwarded unchanged for paging.
        /// </summary>
        public DataSet GetSituation_DesConges_Nom_NIR(string statut, string campagnes, string nom, string nir, int page, int nbResultats)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetSituation_DesConges_Nom_NIR(Session.AdherentSession.Adherent.X503_Id, statut, campagnes, Session.AdherentSession.Droits.DateMinAffichage, nom, nir, page, nbResultats, Session.Token);
        }

        /// <summary>
        /// Sends a report path and a DataSet and returns the bytes the service produces. The Excel
        /// and indemnity variants below follow the same pattern.
        /// </summary>
        public byte[] GetSituationDesConges(string rptPath, DataSet ds)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_Situation_Des_Conges(rptPath, ds, Session.Token);
        }

        /// <summary>
        /// Unlike most methods here, takes the company id from the caller rather than from the
        /// session.
        /// </summary>
        public DataSet GetSituation_Campagne_Conges(int x503_id, string campagne)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetSituation_Campagne_Conges(x503_id, campagne, Session.Token);
        }

        public byte[] GetSituationDesCongesExcel(string rptPath, DataSet ds)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_Situation_Des_CongesExcel(rptPath, ds, Session.Token);
        }

        public DataSet GetIndemniteCPVerse(DateTime dateDu, DateTime dateAu, int x503Id, string categorie)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetIndemniteCP_Verse(dateDu, dateAu, x503Id, categorie, Session.Token);
        }

        public byte[] GetIndemnitesDeCongesVersees(string rptPath, DataSet ds)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_Indemnites_De_Conges_Versees(rptPath, ds, Session.Token);
        }

        /// <summary>
        /// Checks first and then requests, both for the session company. The int each one returns
        /// is passed back as is.
        /// </summary>
        public int VerifDemandeDuplicataMP()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.VerifDemandeMP(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }
        public int DemandeMP()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.DemandeMP(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }

        /// <summary>
        /// The cotisation codes DataSet supplied by the caller is sent with the period, and the
        /// computed DataSet is returned.
        /// </summary>
        public DataSet CalculeDeclarationAdherent(int x503_Id, string periode, DataSet dsCotisations)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.CalculeDeclarationAdherent(x503_Id, periode, dsCotisations, Session.Token);
        }

        public string GetModeReglement(int x503_Id)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_ModeReglement(x503_Id, Session.Token);
        }

        public string GetBanque(int x503_Id)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_Banque(x503_Id, Session.Token);
        }

        /// <summary>
        /// Returns nothing; whatever the service answers is not kept.
        /// </summary>
        public void ControleMandatsAdherent36Mois(int x503_Id)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            appliMobile.Controle_Mandats_Adherent_36Mois(x503_Id, Session.Token);
        }

        public DataSet GetCodesCotisations(int x503_Id, string periode)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetCodesCotisations(x503_Id, periode, Session.Token);
        }

        /// <summary>
        /// The int returned by the service is passed straight back to the caller.
        /// </summary>
        public int EnregistreDeclaration(int x503_Id, DataSet dsDeclarationSaisie)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.EnregistreDeclaration(x503_Id, dsDeclarationSaisie, Session.Token);
        }

        /// <summary>
        /// Combines the session company id with the session Caisse's NumCaisse to ask for the
        /// mandate form bytes.
        /// </summary>
        public byte[] GetFormulaireMandatSEPA()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.Get_Formulaire_Mandat_SEPA(Session.AdherentSession.Adherent.X503_Id, Session.AdherentSession.Caisse.NumCaisse, Session.Token);
        }

        /// <summary>
        /// Unlike GetFormulaireMandatSEPA, the company id and fund number come from the caller
        /// here.
        /// </summary>
        public byte[] GetDeclarationSalaires(int x503_Id, int numCaisse, string periodeValeur)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);

            return appliMobile.Get_Declaration_Salaires(x503_Id, numCaisse, periodeValeur, Session.Token);
        }

        public DataSet GetAnneesContenantDeclaration(int adherentId)
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetAnneesContenantDeclaration(adherentId, Session.Token);
        }

        /// <summary>
        /// Returns the logo bytes for the session company. Adherent.HasLogo, filled in
        /// GetSessionInformations, tells whether one exists.
        /// </summary>
        public byte[] GetLogoActuel()
        {
            ApplicationMobileCaisse appliMobile = new ApplicationMobileCaisse(Session.Caisse);
            return appliMobile.GetLogoActuel(Session.AdherentSession.Adherent.X503_Id, Session.Token);
        }
    }
}
