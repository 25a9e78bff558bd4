/*
 * Holds FAQ entries: ListeFaqViewModel starts with an empty FaqList, and each FaqViewModel carries
 * Section, Question and Reponse strings as plain properties.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels
{
    public class ListeFaqViewModel :  BaseViewModel
    {
        public List<FaqViewModel> FaqList { get; set; }

        public ListeFaqViewModel()
        {
            FaqList = new List<FaqViewModel>();
        }
    }

    public class FaqViewModel
    {
        public string Section { get; set; }
        public string Question { get; set; }
        public string Reponse { get; set; }
    }


}
