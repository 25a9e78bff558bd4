/*
 * Builds a content page from its compiled XAML, first setting the app root page's IsPresented to
 * false each time the page is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SituationPage : ContentPage
    {
        public SituationPage()
        {
            App.RootPage.IsPresented = false;

            // Loads the XAML layout; named elements exist only after this call.
            InitializeComponent();
        }

        void DeclarationsManquantes_ItemTapped(object sender, ItemTappedEventArgs e)
        {

        }

        void PeriodesnonSoldees_ItemTapped(object sender, ItemTappedEventArgs e)
        {

        }

        void ReglementsEnInstance_ItemTapped(object sender, ItemTappedEventArgs e)
        {

        }
    }
}
