using WelneNor.Models.Adherents;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelneNor.Services
{
    /// <summary>
    /// Member-firm operations on top of the shared ones in ICommunManager. Most queries return
    /// untyped DataSets, so the compiler does not check table or column layout.
    /// </summary>
    public interface IAdherentManager : ICommunManager
    {
        (bool IsOk, int NombreProfils) AuthenticateUser(string login, string password);

        AdherentSession GetSessionInformations(string idUser);

        DataSet GetListeEntreprises(int idUser);

        /// <summary>
        /// Every field is a positional string, so swapping two neighbouring arguments still
        /// compiles.
        /// </summary>
        bool EnvoiModifProfil_Adherent(string Theme, string NumAdh, string NumConvention, string FormeJuridique, string RaisonSociale, string Siren, string Nic, string Gerant, string AdressePostale, string CodePostal, string VillePostal,
            string AdresseGeographique, string CodePostalGeographique, string VilleGeographique, string AdresseSiege, string CodePostalSiege, string VilleSiege, string Telephone, string Fax, string eMail, string TelSMS);

        DataSet GetAdherentRib(int x503_Id, bool isTelereglement);

        DataSet GetDeclarations(int adherentId, string where, int anneeOuD010Id, int type);

        DataSet GetAnneesContenantDeclaration(int adherentId);

        DataSet GetListeDnaSaisie();

        byte[] GetLogoActuel();

        DataSet GetDnaRapprochement(int idCampagne, bool isProvisoire);

        /// <summary>
        /// idCampagne is a string here, while GetDnaRapprochement and GetNbAjustementsNumeriques
        /// take it as an int.
        /// </summary>
        DataSet GetDNAListeSalarieSaisie(string idCampagne);

        int GetDnaRecapitulatif(DataSet ds);

        /// <summary>
        /// This returns a bool, not a count, whatever the name suggests.
        /// </summary>
        bool GetNbAjustementsNumeriques(int idCampagne);

        int GetCampagneCourante();

        List<string> GetAllCampagnesSaisieCongesList();

        DateTime GetDateFinCampagnes_SaisieConges(string campagne, int x503_Id_Origine);

        DataSet GetSalaries();

        /// <summary>
        /// 2.4.1.4.5	CongesIndividuels_RetourVentilation_Batiment
        /// Remarque : nombre de colonnes et nombre de lignes sont soumis aux conventions collectives
        ///Paramètres reçus X503_Id_Sal	int
        ///Campagne char(9)
        ///Id_Deb	int
        ///JourDeb	int
        ///MoisDeb	int
        ///AnneeDeb	int
        ///Jour	int
        ///Type char(1)
        /// </summary>
        DataSet CongesIndividuels_RetourVentilation_Batiment(int x503IdSal, string campagne, DateTime dateDepart, int nombreJours, string type);

        /// <summary>
        /// Takes the same parameters as CongesIndividuels_RetourVentilation_Batiment, with id in
        /// place of x503IdSal.
        /// </summary>
        bool EnregistreCongesIndividuels_Batiment(int id, string campagne, DateTime dateDepart, int nombreJours, string type);

        // D'un autre domaine
        DataSet GetAdherentIbans(int adherentId, bool isTeletransmission);

        DataSet GetMoratoires();

        DataSet GetAdherentPrelevementsSEPA(int adherentId, string etape);

        DataSet GetAdherentMandatSEPA(int adherentId, bool isPrelevementSepa);

        decimal GetSolde();

        DataSet GetReglementsEnInstance();

        bool EnregistrePrelevementSEPA(int adherentId, string periode, DataSet ds, DateTime datePaiement);

        bool EnvoiMailCaisse_PrelevementSEPAEffectue(string date, string montant);

        DataSet GetCodesCotisations(int x503_Id, string periode);

        /// <summary>
        /// One day count is passed for the whole listId array.
        /// </summary>
        bool SetMoratoiresDates(int[] listId, int nombreDeJours);

        DataSet GetReleveAdherent();

        DataSet GetPeriodesNonSoldees(int adherentId);

        DataSet GetListeDesCampagnes(int adherentId);

        /// <summary>
        /// Recherche de la situation des congés par Statut, Campagne, Nom et NIR
        /// </summary>
        /// <param name="statut">Code du statut</param>
        /// <param name="campagnes">Chaîne contenant les codes campagnes</param>
        /// <param name="page">Numéro de la page souhaité</param>
        /// <param name="nbResultats">Nombre d'elements par page</param>
        DataSet GetSituation_DesConges_Nom_NIR(string statut, string campagnes, string nom, string nir, int page, int nbResultats);

        /// <summary>
        /// Takes a report path and a DataSet and returns the produced file as bytes.
        /// GetSituationDesCongesExcel and GetIndemnitesDeCongesVersees follow the same pattern.
        /// </summary>
        byte[] GetSituationDesConges(string rptPath, DataSet ds);

        DataSet GetSituation_Campagne_Conges(int x503_id, string campagne);

        /// <summary>
        /// Export Excel des données d'une requête 2.2.5Export Excel de la situation des congés par (le)(la) Statut + Campagne + Nom + NIR + N°ligne
        /// </summary>
        byte[] GetSituationDesCongesExcel(string rptPath, DataSet ds);

        DataSet GetIndemniteCPVerse(DateTime dateDu, DateTime dateAu, int x503Id, string categorie);

        byte[] GetIndemnitesDeCongesVersees(string rptPath, DataSet ds);

        int VerifDemandeDuplicataMP();

        int DemandeMP();

        DataSet CalculeDeclarationAdherent(int x503_Id, string periode, DataSet dsCotisations);

        string GetModeReglement(int x503_Id);

        string GetBanque(int x503_Id);

        /// <summary>
        /// Returns nothing, so any outcome shows only through side effects or exceptions.
        /// </summary>
        void ControleMandatsAdherent36Mois(int x503_Id);

        /// <summary>
        /// Takes a DataSet and returns an int. CalculeDeclarationAdherent has the same
        /// x503_Id-plus-DataSet shape but returns a DataSet.
        /// </summary>
        int EnregistreDeclaration(int x503_Id, DataSet dsDeclarationSaisie);

        byte[] GetFormulaireMandatSEPA();

        /// <summary>
        /// Permet d'obtenir le document pdf de la déclaration des salaires en fonction de la période
        /// </summary>
        /// <param name="periodeValeur">Période de type AAAA ou AAAA01 (Par mois), valeur qui provient du procédure stocké 'GetPeriode', colonne 'PeriodeValeur'</param>
        byte[] GetDeclarationSalaires(int x503_Id, int numCaisse, string periodeValeur);
    }
}
