using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelneNor.ViewModels.Communs;
using WelneNor.Services;
using WelneNor.Views.Communs;
using WelneNor.Views.Adherents;
using WelneNor.Helpers;

namespace WelneNor.Controls
{
    /// <summary>
    /// cette classe définit la barre de navigation du bas représentée par le Binding FormNavBarViewModel
    /// permettant de gérer le code comportement de la navigation du bas
    /// 
    /// 
    /// This class has automatically inherited from the ContentView class
    /// 
    /// This class displays the Form of Bottom Navigation  represented by FormNavBarViewModel class
    /// to handle the code behind of bottom navigation
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormNavAdherents : ContentView
    {
        /// <summary>
        /// Replacing ViewModel later does not update BindingContext, so the tabs keep running the
        /// original instance's commands.
        /// </summary>
        public FormNavBarViewModel ViewModel { get; set; }
        public FormNavAdherents()
        {
            ViewModel = new FormNavBarViewModel();
            BindingContext = ViewModel;
            // BindingContext is set before InitializeComponent, so the TapGestureRecognizer
            // command bindings in the XAML resolve against ViewModel as soon as they are created.
            InitializeComponent();
        }
    }
}
