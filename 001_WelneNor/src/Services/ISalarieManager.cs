using WelneNor.Helpers;
using WelneNor.Models.Salaries;
using WelneNor.ViewModels.Salaries;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelneNor.Services
{
    /// <summary>
    /// Employee operations on top of ICommunManager. Unlike IAdherentManager, several members here
    /// return typed models instead of DataSets.
    /// </summary>
    public interface ISalarieManager : ICommunManager
    {
        /// <summary>
        /// Returns an Authentification object, whereas the member-firm login returns a tuple of
        /// success flag and number of profiles.
        /// </summary>
        Authentification Authentification(string login, string password);

        List<CertificatConges> GetListeCertificatsConges();

        DetailsCertificatConges GetDetailsCertificatsConges(string numCertificat);

        DataSet GetQuestionsSecretes();

        /// <summary>
        /// The values are typed object, so callers must cast each answer.
        /// </summary>
        Dictionary<string, object> GetReponsesQuestionsPersonnelles(int IdSalarie);

        /// <summary>
        /// Fetches one payment by C430_Id. GetPaiements returns the whole list.
        /// </summary>
        Payment GetPaiementsDetails(int c430_Id);

        List<Payment> GetPaiements();

        Profile GetSalarieProfile(int IdSalarie);

        /// <summary>
        /// Met à jour la variable session 'NewMailandLandLine', qui est sauvegardé en mémoire et contient les mails du salarie ainsi que son numéros de téléphone.
        /// </summary>
        int EnregistreModificationSalarie(Profile salarie);

        DataSet GetListeDesCampagnes();

        SituationCongesDetail GetDetailsConges(int idDossier, int idAdherent);

        /// <returns>Dictionnaire [Codification, Intitulé]</returns>
        Dictionary<string, string> GetQuestionSecrete(int idSalarie);

        bool HasChangedPassword(int x503_Id);

        bool IsMailLoginExtUnique(string email);

        /// <summary>
        /// Takes eight positional parameters, six of them strings. telNotification chooses which of
        /// the two phone numbers is used to notify the employee.
        /// </summary>
        ThingResult<string> EnvoiMailValidationConnexion(int x503_id, string password, string email, string telephonePro, string telephonePerso, TelephoneNotification telNotification, string codifQuestionSecrete, string reponseQuestionSecrete);

        /// <summary>
        /// 2.3.1.2.3 Get_Structure_Documents	Liste des arborescences des documents (personnels et partagés) au format Treefolder Telerik
        /// </summary>
        DataSet GetStructureDocuments(string type);

        /// <summary>
        /// 2.3.1.2.4Get_Documents_N3
        /// </summary>
        /// <param name="id">id du document N4 ou N5</param>
        byte[] GetDocumentsN3(int id);

        /// <summary>
        /// 2.1.1.Get_Conge_Restants	OUTIL - Recherche des congés restants par saisie des congés acquis <> 0, de plus de 1 an et non épuisés entre deux dates
        /// </summary>
        DataSet GetCongesRestants(int[] idsSalaries, string campagne);

        /// <summary>
        /// 2.1.2Get_Conge_Restants_Anterieurs	OUTIL - Recherche des congés restants par saisie des soldes <> 0, de plus de 1 an et non épuisés
        /// </summary>
        DataSet GetCongesRestantsAnterieurs(int[] idsSalaries, string campagne);

        /// <summary>
        /// 2.1.3	Get_Departs_Extranet	OUTIL - Liste des départs en congés à partir des saisies DU 1er JUIN AU 31 MAI demandés
        /// </summary>
        DataSet GetDepartsExtranet(int[] idsSalaries, string campagne);

        /// <returns>Une liste d'années civiles dont le salarié est concerné</returns>
        DataSet GetAnneesCumulFiscal();

        /// <returns>Le certificat cumul fiscal dont l'année est spécifié en paramètre</returns>
        byte[] Get_Cumul_Fiscal(int annee);

        /// <summary>
        /// This returns a DataSet for the same id for which GetSalarieProfile returns a typed
        /// Profile.
        /// </summary>
        DataSet GetProfileSalarie(int IdSalarie);

        DataSet GetLastYearCivile();

        /// <summary>
        /// This overload has nullable dates. The overload of the same name takes a report path and
        /// a DataSet and returns bytes.
        /// </summary>
        DataSet GetAttestationDePaiements(DateTime? dateDu, DateTime? dateAu, string annee, string campagne, int idSalarie);

        byte[] GetAttestationDePaiements(string rptPath, DataSet ds);

        byte[] GetPhoto();
    }
}
