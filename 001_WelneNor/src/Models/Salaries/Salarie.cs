/*
 * Holds the signed-in employee's record inside SalarieSession: identity, addresses, birth and
 * nationality codes with their labels, contact details, notification phone choice and bank
 * details. It has no logic; the only type it uses from outside the models is the
 * TelephoneNotification enum from ViewModels.Salaries, which is why that namespace is imported.
 */
using WelneNor.ViewModels.Salaries;

namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// The signed-in employee (salarié). X503_Id is the identifier sent to the service calls.
    /// </summary>
    public class Salarie
    {
        public int X503_Id { get; set; }
        public string MailLoginExt { get; set; }
        public string Matricule { get; set; }
        public string CleMatricule { get; set; }
        public string NumSSFormate { get; set; }
        public string Civilite { get; set; }
        public string Nom { get; set; }
        public string NomJeuneFille { get; set; }
        public string Prenom { get; set; }
        public string PrenomSecond { get; set; }
        public string Adresse { get; set; }
        public string CodePostal { get; set; }
        public string Ville { get; set; }
        /// <summary>
        /// A single ready-made address string kept beside the separate parts, so a page can show it
        /// without joining them.
        /// </summary>
        public string AdresseFormatee { get; set; }
        public bool AdresseTmpPresente { get; set; }
        public string Pays { get; set; }
        public string LieuNaissance { get; set; }
        /// <summary>
        /// Each code has a Libelle counterpart further down, whereas Profile carries only the
        /// codes.
        /// </summary>
        public string CodeDeptNaissance { get; set; }
        public string CodePaysNaissance { get; set; }
        public string CodeNationalite { get; set; }
        public string LibelleDeptNaissance { get; set; }
        public string LibellePaysNaissance { get; set; }
        public string LibelleNationalite { get; set; }
        public string MailPerso { get; set; }
        public string MailPro { get; set; }
        public string TelephonePortablePerso { get; set; }
        public string TelephonePortablePro { get; set; }
        /// <summary>
        /// Typed as the enum, while Profile keeps the same setting as a plain int, so copying
        /// between the two needs an explicit cast each way.
        /// </summary>
        public TelephoneNotification TelephoneNotification { get; set; }
        /// <summary>
        /// Bank details are flat here, while Profile nests IBAN, BIC, Domiciliation and Titulaire
        /// in a RIB object.
        /// </summary>
        public string CodeBanque { get; set; }
        public string CodeGuichet { get; set; }
        public string NumCompte { get; set; }
        public string CleRib { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public string Domiciliation { get; set; }
        public string Titulaire { get; set; }
        public bool HasPhoto { get; set; }
        public string TypeNotif { get; set; }
        public string TauxPas { get; set; }
    }
}
