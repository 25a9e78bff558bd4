namespace WelneNor.ViewModels.Salaries
{
    /// <summary>
    /// Permet de savoir par quel voix nous devons avertir le salarié (Soit par le téléphone professionnel ou soit personnel)
    /// </summary>
    public enum TelephoneNotification
    {
        /// <summary>
        /// Personnel comes first, so it is the default value, 0.
        /// </summary>
        Personnel,
        Professionnel
    }
}
