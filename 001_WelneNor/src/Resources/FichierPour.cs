namespace WelneNor.Resources
{
    /// <summary>
    /// Direction of a file exchange, sent as the fichierPour int of GetListeDesFichier. Consts,
    /// not an enum, so they can be switched on and passed as int directly.
    /// </summary>
    public static class FichierPour
    {
        /// <summary>
        /// Files the fund sent to the user (CheminCaisseVersAdh / CheminCaisseVersSal).
        /// </summary>
        public const int Adherent = 0;

        /// <summary>
        /// Files the user sent to the fund (CheminAdhVersCaisse / CheminSalVersCaisse).
        /// </summary>
        public const int Caisse = 1;

        /// <summary>
        /// Personal documents (AccesDocPerso).
        /// </summary>
        public const int Aubtp = 2;
    }
}
