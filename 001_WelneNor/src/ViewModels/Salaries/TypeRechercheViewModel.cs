/*
 * Key and label of one search type; AttestationPaiementsPageViewModel switches on Key values 1, 2
 * and 3.
 */
namespace WelneNor.ViewModels.Salaries
{
    public class TypeRechercheViewModel
    {
        public int Key { get; set; }
        public string Libelle { get; set; }

        public TypeRechercheViewModel(int key, string value)
        {
            Key = key;
            Libelle = value;
        }
    }
}
