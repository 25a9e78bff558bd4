namespace WelneNor.Models.Adherents
{
    /// <summary>
    /// Settings of the regional fund for the signed-in user. Not to be confused with the enum
    /// WelneNor.Models.Caisse, which only says which fund's service to call.
    /// </summary>
    public class Caisse
    {
        public int NumCaisse { get; set; }
        public bool ActiverPrelevementSEPA { get; set; }
        public string Entete { get; set; }
        public string Telephone { get; set; }
        public bool EstECP { get; set; }
        public bool AfficherFractionnement { get; set; }
        public bool AfficherDocPersonnel { get; set; }
        public bool AfficheChargePatronale { get; set; }
        public bool ModificationCertificat { get; set; }
        public bool IsLogin { get; set; }
    }
}
