using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace WelneNor.Services
{
    /// <summary>
    /// Operations shared by IAdherentManager and ISalarieManager, which both extend this interface.
    /// </summary>
    public interface ICommunManager
    {
        /// <summary>
        /// Récupère une liste des mentions légales
        /// </summary>
        Dictionary<string, string> GetMentionsLegales();

        /// <summary>
        /// Changé le mot de passe d'un salarié ou d'un adhérent
        /// </summary>
        bool ChangePassword(int x503_Id, string password);

        /// <summary>
        /// Obtien la liste des types de notification disponible
        /// </summary>
        DataSet GetListTypesNotif();

        /// <summary>
        /// Obtien les paramètres de l'envoi de mail (SMTP)
        /// </summary>
        DataSet GetParametresEnvoiMail();

        // eCongés BTP - 4.7.2.3.	EnvoiNotification_Ajustement_Numerique_Adherent
        bool EnvoiNotificationAjustementNumerique_Adherent();

        /// <summary>
        /// 4.7.2.9     EnvoiMail_Caisse_AjustementNumerique
        /// </summary>
        bool EnvoiMailCaisse_AjustementNumerique(string sCampagne);

        /// <summary>
        /// fichierPour and selectedDocument are plain ints, so this interface does not constrain
        /// their values.
        /// </summary>
        DataSet GetListeDesFichier(int id, string refDynChemin, int fichierPour, int selectedDocument);

        /// <summary>
        /// Obtien la liste des documents sur une persone (8XXXXXXXX)
        /// </summary>
        DataSet GetListeDocuments(int idPersonne);

        /// <summary>
        /// This is the only asynchronous member. Callers should await it rather than block on it,
        /// especially from the Xamarin.Forms UI thread.
        /// </summary>
        Task<string> SaveFiles(string filename, byte[] bytes);

        /// <summary>
        /// Obtient le contenu du fichier corresponant au idDocN4
        /// </summary>
        /// <param name="provenance"> "EXTRANET - Pour les fichiers provenant de l'extranet" / "COMMUNS - Pour les fichiers provenant du dossier 'Communs'"</param>
        byte[] GetFile(string nomFichier, string refDynChemin, int idDocN4, string provenance);

        /// <summary>
        /// Envoie un mail au support eCoges qui contient le contenu du message et nom/prénom/email du demandeur
        /// </summary>
        bool SendContact(string nom, string prenom, string email, string message);

        /// <summary>
        /// Obtention de la date télé-réglement
        /// </summary>
        DateTime GetDateTeleReglement();

        // eCongés BTP - 2.2.9.3.	EnvoiNotification_Changement_Moratoires_Adherent
        bool EnvoiNotificationChangementMoratoires_Adherent(int[] idsMoratoires);

        /// <summary>
        /// Turns a period code into a label. The EcartDecl mail methods take a periodeLibelle,
        /// while EnvoiMailCaisseDeclarationEffectue takes the raw periode.
        /// </summary>
        string GetLibellePeriode(string periode);

        /// <summary>
        /// The setting is a free string, so the compiler does not check its format.
        /// </summary>
        bool SetTypeNotif(int x503_Id, string valeur);

        // eCongés BTP - 2.2.10.2 Envoi mail à l'adhérent si détection d'écart
        bool EnvoiMailEcartDeclAdherent(string periodeLibelle, string[] list);

        // eCongés BTP - 4.7.2.7.5	Envoi Mail Confirmation Déclaration à la Caisse
        bool EnvoiMailCaisseDeclarationEffectue(string periode);

        // eCongés BTP - 4.7.2.7.7	EnvoiMail_Caisse_EcartDecl
        bool EnvoiMailEcartDeclCaisse(string periodeLibelle, string[] list);

        /// <summary>
        /// selectedFile and refDynFichier are both strings, so passing them in swapped order still
        /// compiles.
        /// </summary>
        bool EnregistreFile(int personneId, byte[] data, string selectedFile, string refDynFichier, bool isPro);

        // eCongés BTP - Notifier à la caisse qu'un adhérent ou un salarié à déposé un fichier ou plus

        /// <param name="nomExpediteur">Nom + Prénom</param>
        /// <param name="typeExtranet">"Adhérent ou Salarié"</param>
        bool EnvoiNotificationDepotDocumentAdherent(string nomExpediteur, string numeroPersonne, string nomPersonne, string typeExtranet);
    }
}
