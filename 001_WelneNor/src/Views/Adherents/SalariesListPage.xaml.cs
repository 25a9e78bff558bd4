/*
 * Code-behind for a Xamarin.Forms content page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SalariesListPage : ContentPage
    {
        public SalariesListPage()
        {
            // Builds the controls declared in XAML; named elements are null until this runs.
            InitializeComponent();
        }
        private void ListeSalaries_ItemTapped(object sender, ItemTappedEventArgs e)
        {
        }
    }
}
