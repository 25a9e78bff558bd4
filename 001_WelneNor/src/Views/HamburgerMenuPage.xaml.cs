/*
 * Creates a HamburgerMenuPageViewModel, binds the page to it and runs the chosen menu item's
 * command when the list selection changes. Each selection is appended to the view model's
 * NavigationHistory, which GoBackInHistory uses to step back.
 */
using WelneNor.Models;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Syncfusion.ListView.XForms;

namespace WelneNor.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HamburgerMenuPage : ContentPage
    {
		public HamburgerMenuPageViewModel ViewModel { get; set; }
		
		public HamburgerMenuPage () 
		{
            ViewModel = new HamburgerMenuPageViewModel(TypeApplication.Inconnu);
			InitializeComponent ();
            BindingContext = ViewModel;
		}
		
		public HamburgerMenuPage (TypeApplication typeApplication = TypeApplication.Inconnu) 
		{
			InitializeComponent ();
            ViewModel = new HamburgerMenuPageViewModel(typeApplication);
            BindingContext = ViewModel;
		}

		public void ListView_SelectionChanged(object sender, Syncfusion.ListView.XForms.ItemSelectionChangedEventArgs e) 
		{
            // The selection is recorded before its command runs, so the history's last entry is
            // always the menu just opened.
            ViewModel.NavigationHistory.Add(ViewModel.SelectedMenu);
			ViewModel.SelectedMenu.Command.Execute(null);
		}

        public void GoBackInHistory() 
		{
			// Requiring more than one entry keeps the current page in the history, so Last() never
			// runs on an empty list. For example, [A, B, C] becomes [A, B], and B's command runs
			// again; with only [A], nothing happens.
			if(ViewModel.NavigationHistory.Count > 1) {
                ViewModel.NavigationHistory.RemoveAt(ViewModel.NavigationHistory.Count - 1);
                ViewModel.SelectedMenu = ViewModel.NavigationHistory.Last();
				ViewModel.SelectedMenu.Command.Execute(null);
			}
		}
    }
}
