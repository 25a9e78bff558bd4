/*
 * Holds the extranet account used to sign in for the member company: ids, the linked person's
 * matricule and names, login, password, mail, flags and request dates, with no logic.
 */
using System;

namespace WelneNor.Models.Adherents
{
    /// <summary>
    /// The extranet account (E201) used to sign in for the member company.
    /// </summary>
    public class Utilisateur
    {
        public int E201_Id { get; set; }
        public int E201_IdX503_Sal { get; set; }
        public string X503_Matricule { get; set; }
        public string X503_CleMatricule { get; set; }
        public string NumeroSS_Formater { get; set; }
        public string X530_Nom { get; set; }
        public string X530_Prenom { get; set; }
        public string E201_Password { get; set; }
        public string E201_Mail { get; set; }
        public bool E201_IsAdministrateur { get; set; }
        public bool E201_HasChangePassword { get; set; }
        public string E201_Login { get; set; }
        /// <summary>
        /// Both dates are not nullable, so either one reads as DateTime.MinValue when the service
        /// leaves it unset.
        /// </summary>
        public DateTime E201_DateDemande { get; set; }
        public DateTime E201_DateReponse { get; set; }
        public int E201_NumCertificat { get; set; }
        public int NombreProfils { get; set; }
    }
}
