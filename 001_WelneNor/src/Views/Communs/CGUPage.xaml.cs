/*
 * Builds a Xamarin.Forms page that clears the root page's IsPresented flag, then creates a
 * CGUViewModel and binds the page to it.
 */
using System.Threading.Tasks;
using WelneNor.Controls;
using WelneNor.ViewModels.Communs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Communs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CGUPage : ContentPage
    {
        public CGUViewModel ViewModel { get; set; }

        public CGUPage()
        {
            InitializeComponent();
            App.RootPage.IsPresented = false;
            ViewModel = new CGUViewModel();
            // The view model is assigned first, so the XAML bindings resolve against this
            // instance.
            BindingContext = ViewModel;
            InitData();
        }

        public async Task InitData()
        {
        }
    }
}
