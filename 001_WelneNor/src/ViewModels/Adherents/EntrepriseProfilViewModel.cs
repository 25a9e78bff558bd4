using System;

namespace WelneNor.ViewModels.Adherents
{
    /// <summary>
    /// Company profile values. It has no change notification, so values must be filled in before
    /// the page binds to it.
    /// </summary>
    public class EntrepriseProfilViewModel
    {
        /// <summary>
        /// Numéro adhérent
        /// </summary>
        public string NumeroEntreprise { get; set; }

        /// <summary>
        /// Forme juridique
        /// </summary>
        public string FormeJuridique { get; set; }

        /// <summary>
        /// Raison sociale
        /// </summary>
        public string RaisonSociale { get; set; }

        /// <summary>
        /// Siren
        /// </summary>
        public string Siren { get; set; }

        /// <summary>
        /// Mode de paiement
        /// </summary>
        public string ModePaiement { get; set; }

        /// <summary>
        /// Gerant
        /// </summary>
        public string Gerant { get; set; }

        /// <summary>
        /// HasDynRef Gerant
        /// </summary>
        public bool Gerant_HasDynRef { get; set; }

        /// <summary>
        /// Champ d'adresse
        /// </summary>
        public string AdresseSiege { get; set; }

        /// <summary>
        /// Champ de code postal
        /// </summary>
        public string CodePostalSiege { get; set; }

        /// <summary>
        /// Champ de ville
        /// </summary>
        public string VilleSiege { get; set; }

        /// <summary>
        /// Concaténation code postal / ville
        /// </summary>
        public string CpVilleSiege { get; set; }

        /// <summary>
        /// Adresse postale
        /// </summary>
        public string AdressePostale { get; set; }

        /// <summary>
        /// Code postal postale
        /// </summary>
        public string CodePostalPostale { get; set; }
        
        /// <summary>
        /// Ville postale
        /// </summary>
        public string VillePostale { get; set; }

        /// <summary>
        /// Concaténation cp / ville en cas d'adresse étrangère
        /// </summary>
        public string CpVillePostale { get; set; }

        /// <summary>
        /// Téléphone
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// Fax
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Mail
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// Téléphone pour les sms
        /// </summary>
        public string TelSms { get; set; }

        /// <summary>
        /// Matricule
        /// </summary>
        public string Matricule { get; set; }

        /// <summary>
        /// Nic
        /// </summary>
        public string Nic { get; set; }
        /// <summary>
        /// Adresse géographique
        /// </summary>
        public string AdresseGeographique { get; set; }

        /// <summary>
        /// Code postal Géographique
        /// </summary>
        public string CodePostalGeographique { get; set; }

        /// <summary>
        /// Ville géographique
        /// </summary>
        public string VilleGeographique { get; set; }

        /// <summary>
        /// Convention collectivée
        /// </summary>
        public string ConventionCollective { get; set; }

        /// <summary>
        /// Mail to    
        /// </summary>
        public string Mailto { get; set; }

        /// <summary>
        /// Type Notif
        /// </summary>
        public string TypeNotif { get; set; }
    }

    /// <summary>
    /// Pairs a stored value with its display label for the notification type choice.
    /// </summary>
    public class TypeNotif
    {
        public string Valeur { get; set; }
        public string Libelle { get; set; }
    }
}
