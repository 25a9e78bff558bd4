/*
 * Holds the member company's record as kept in AdherentSession: identifiers, legal data, three
 * address sets, contact details and account settings, with no logic of its own.
 */
using System;

namespace WelneNor.Models.Adherents
{
    /// <summary>
    /// The member company (adhérent). X503_Id is the identifier sent to the service calls.
    /// </summary>
    public class Adherent
    {
        public int X503_Id { get; set; }
        public int X510_Id { get; set; }
        /// <summary>
        /// The CommunManager mails that identify the company from the session send Matricule and
        /// CleMatricule together with RaisonSociale and X503_Id.
        /// </summary>
        public string Matricule { get; set; }
        public string CleMatricule { get; set; }
        public string FormeJuridique { get; set; }
        public string LibelleFJ { get; set; }
        public string RaisonSociale { get; set; }
        public string Siren { get; set; }
        public string ModeRegl { get; set; }
        public string ModeReglLibelle { get; set; }
        public string NIC { get; set; }
        public string Gerant { get; set; }
        public bool Gerant_HasDynRef { get; set; }
        /// <summary>
        /// Three address sets follow, Postale, Geo and Siege, each split into address, CP and town.
        /// </summary>
        public string AdressePostale { get; set; }
        public string CPPostale { get; set; }
        public string VillePostale { get; set; }
        public string AdresseGeo { get; set; }
        public string CPGeo { get; set; }
        public string VilleGeo { get; set; }
        public string AdresseSiege { get; set; }
        public string CPSiege { get; set; }
        public string VilleSiege { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string MailPlaceDeMarche { get; set; }
        public string TelSMS { get; set; }
        public string ConventionCollective { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateAdhesion { get; set; }
        public string HoraireHebdo { get; set; }
        public string InscritTESE { get; set; }
        /// <summary>
        /// A decimal, so DecimalToBooleanConverter accepts it: above zero gives true, zero or less
        /// gives false.
        /// </summary>
        public decimal Dette { get; set; }
        public bool UseCentime { get; set; }
        public bool HasLogo { get; set; }
        /// <summary>
        /// Kept as a string, the same form SetTypeNotif sends as its value.
        /// </summary>
        public string TypeNotif { get; set; }
    }
}
