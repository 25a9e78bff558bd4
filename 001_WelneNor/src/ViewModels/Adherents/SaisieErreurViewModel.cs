/*
 * Pairs an error message with its AisxTypeErreur category.
 */
using WelneNor.Services;

namespace WelneNor.ViewModels.Adherents
{
    public class SaisieErreurViewModel
    {
        public string Libelle { get; set; }

        public AisxTypeErreur TypeErreur { get; set; }

        public SaisieErreurViewModel()
        {
        }
    }
}
