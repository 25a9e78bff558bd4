namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// Everything known about the signed-in employee, as built by LoginPage. Caisse and Droits
    /// are the same types as in the member session.
    /// </summary>
    public class SalarieSession
    {
        public Salarie Salarie { get; set; }

        /// <summary>
        /// Written in full: a bare Caisse here would name the enum WelneNor.Models.Caisse.
        /// </summary>
        public WelneNor.Models.Adherents.Caisse Caisse { get; set; }

        public WelneNor.Models.Adherents.Droits Droits { get; set; }
    }
}
