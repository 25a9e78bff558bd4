using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CareerPage : ContentPage
    {
        /// <summary>
        /// The XAML layout is loaded first; the constructor takes no arguments.
        /// </summary>
        public CareerPage()
        {
            InitializeComponent();
            // Clearing IsPresented on the shared root page hides its side menu once this page is
            // constructed.
            App.RootPage.IsPresented = false;
        }
    }
}
