using System;

namespace WelneNor.Models.Adherents
{
    /// <summary>
    /// Menu and category rights of the signed-in user; shared by the member and employee
    /// sessions.
    /// </summary>
    public class Droits
    {
        public bool MenuCarteBtp { get; set; }
        public bool MenuDnaCertifBleus { get; set; }
        public bool MenuDocuments { get; set; }
        public bool MenuRbtEnt { get; set; }
        public bool MenuPrevoyance { get; set; }
        public bool MenuPlaceDeMarche { get; set; }
        public bool Profil { get; set; }
        public bool MenuEmisEnc { get; set; }
        public bool MenuEtatsDisposition { get; set; }
        public bool MenuGestionPersonnel { get; set; }
        public bool MenuGestionConges { get; set; }
        public bool MenuSituationCompte { get; set; }
        public bool SousMenuAttestationMpMPr { get; set; }
        public bool SousMenuRegulRetraite { get; set; }
        public bool CategorieOuvrier { get; set; }
        public bool CategorieCadre { get; set; }
        public bool CategorieEtam { get; set; }
        public bool SiteDNA { get; set; }

        /// <summary>
        /// Lower date bound sent to the service for the lists shown.
        /// </summary>
        public DateTime DateMinAffichage { get; set; }
    }
}
