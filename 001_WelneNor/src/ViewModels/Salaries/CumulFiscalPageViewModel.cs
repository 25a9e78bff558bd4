/*
 * Holds the CumulFiscalViewModel entries for a page. The list starts empty rather than null, and a
 * replacement goes through the SetValue-backed setter.
 */
using WelneNor.Services;
using WelneNor.Views;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace WelneNor.ViewModels.Salaries
{
    public class CumulFiscalPageViewModel : BaseViewModel
    {
        private List<CumulFiscalViewModel> _cumulFiscal;
        public List<CumulFiscalViewModel> CumulFiscal
        {
            get => _cumulFiscal;
            set
            {
                SetValue(ref _cumulFiscal, value);
            }
        }

        public CumulFiscalPageViewModel() : base()
        {
            CumulFiscal = new List<CumulFiscalViewModel>();
        }
    }
}
