namespace WelneNor.Models.Adherents
{
    /// <summary>
    /// Everything known about the signed-in member company, as built by
    /// IAdherentManager.GetSessionInformations.
    /// </summary>
    public class AdherentSession
    {
        public Adherent Adherent { get; set; }
        public Caisse Caisse { get; set; }
        public Utilisateur Utilisateur { get; set; }
        public Droits Droits { get; set; }
    }
}
