namespace WelneNor.Models.Adherents
{
    /// <summary>
    /// One company profile offered on ChoixEntitePage; Id becomes Session.E201_Id when chosen.
    /// </summary>
    public class ChoixEntite
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
