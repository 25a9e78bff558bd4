/*
 * Reusable content view whose layout comes from compiled XAML and is built on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Entries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdentifiantEntry : ContentView
    {
        public IdentifiantEntry()
        {
            InitializeComponent();
        }
    }
}
