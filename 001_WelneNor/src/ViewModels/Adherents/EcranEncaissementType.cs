/*
 * Lists two EcranEncaissementType cases; implicit numbering makes Telereglement 0, the default,
 * and PrelevementSEPA 1.
 */
namespace WelneNor.ViewModels.Adherents
{
    public enum EcranEncaissementType
    {
        Telereglement,
        PrelevementSEPA
    }
}
