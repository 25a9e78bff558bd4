namespace WelneNor.ViewModels.Adherents
{
    /// <summary>
    /// Aucune is -1, so the default value 0 is Axinod_Memoire, not "no error".
    /// </summary>
    public enum AisxTypeErreur
    {
        Aucune = -1,
        Axinod_Memoire = 0, // Si l'Id / le rowguid du document a déjà été transmis
        Axinod_Forcable = 1,
        Custom_Level_0 = 2, // Intra (?)
        Custom_Level_1 = 3, // Monétaire (?)
        Custom_Level_2 = 4, // Contrôle (?)
        Custom_Level_3 = 5, // Interservices (?)
        Axinod_Rejet = 6    // Si la date de lot est invalide, si de date_validité est déjà passé
    }
}
