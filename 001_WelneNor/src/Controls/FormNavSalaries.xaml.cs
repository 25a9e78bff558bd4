/*
 * Content view that creates its own navigation bar view model and binds its XAML-defined controls
 * to it.
 */
using WelneNor.ViewModels.Communs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormNavSalaries : ContentView
    {
        public FormNavBarViewModel ViewModel { get; set; }

        public FormNavSalaries()
        {
            this.ViewModel = new FormNavBarViewModel();

            // Assigning ViewModel later does not change this binding context.
            this.BindingContext = this.ViewModel;

            this.InitializeComponent();
        }
    }
}
