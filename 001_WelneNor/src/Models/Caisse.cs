/*
 * Names three Caisse values with fixed integers 0 to 2, so conversions to and from int keep the
 * same mapping.
 */
namespace WelneNor.Models
{
    public enum Caisse
    {
        Guadeloupe = 0,
        Guyane = 1,
        Martinique = 2
    }
}
