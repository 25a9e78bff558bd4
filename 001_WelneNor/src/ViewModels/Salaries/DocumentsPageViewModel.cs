/*
 * Holds a page's documents. DocumentsPageViewModel starts with an empty Documents list, and each
 * DocumentViewModel carries LibelleGroupe, E103Id, Libelle and a ShowPdfCommand that none of this
 * code assigns.
 */
using System.Collections.Generic;
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using WelneNor.Views;
using Plugin.Settings;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Salaries
{
    public class DocumentsPageViewModel : BaseViewModel
    {
        private List<DocumentViewModel> _documents;
        public List<DocumentViewModel> Documents
        {
            get => _documents;
            set { SetValue(ref _documents, value); }
        }

        public DocumentsPageViewModel() : base()
        {
            Documents = new List<DocumentViewModel>();
        }
    }

    public class DocumentViewModel
    {
        public string LibelleGroupe { get; set; }

        public int E103Id { get; set; }

        public string Libelle { get; set; }
        public Command ShowPdfCommand { get; set; }
    }
}
