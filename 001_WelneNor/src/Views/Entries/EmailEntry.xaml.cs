using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Entries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmailEntry : ContentView
    {
        /// <summary>
        /// No own bindings: the entry takes whatever BindingContext it inherits and binds nothing
        /// from it.
        /// </summary>
        public EmailEntry()
        {
            // Builds the XAML tree; named elements are null before this call.
            InitializeComponent();
        }
    }
}
