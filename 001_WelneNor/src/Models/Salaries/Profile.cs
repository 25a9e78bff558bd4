using System;

namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// The employee's profile as shown and edited on the employee ProfilePage.
    /// </summary>
    public class Profile
    {
        public int X503_Id { get; set; }
        public string NumSS { get; set; }
        public string Matricule { get; set; }
        public string CleMatricule { get; set; }
        public string Nom { get; set; }
        public string NomJeuneFille { get; set; }
        public string Prenom { get; set; }
        public string PrenomSecond { get; set; }
        public string Adresse { get; set; }
        public DateTime DateNaissance { get; set; }
        public string LieuNaissance { get; set; }
        public string CodePaysNaissance { get; set; }
        public string CodeDeptNaissance { get; set; }
        public string CodeNationalite { get; set; }
        public string CodePostal { get; set; }
        public string Ville { get; set; }
        public string MailPerso { get; set; }
        public string MailPro { get; set; }
        public string TelephonePortablePerso { get; set; }
        public string TelephonePortablePro { get; set; }

        /// <summary>
        /// Stored as the service gives it (an int), not as the TelephoneNotification enum.
        /// </summary>
        public int TelephoneNotification { get; set; }

        public string TauxPas { get; set; }
        public RIB RIB { get; set; }

        /// <summary>
        /// "mailto:" link used to send a bank statement to the fund, or "#" when none is set.
        /// </summary>
        public string Mailto { get; set; }
    }
}
