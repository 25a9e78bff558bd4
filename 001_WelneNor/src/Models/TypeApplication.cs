/*
 * Distinguishes Adherent from Salarie; Inconnu is 0, so an unset TypeApplication field defaults to
 * it.
 */
namespace WelneNor.Models
{
    public enum TypeApplication
    {
        Inconnu = 0,
        Adherent = 1,
        Salarie = 2
    }
}
