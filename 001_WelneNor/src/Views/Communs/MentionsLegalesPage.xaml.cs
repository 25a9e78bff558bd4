/*
 * Shows the legal notices page by hiding the root page's presented pane, binding a fresh
 * MentionsLegalesViewModel, loading the XAML, then disabling the PDF viewer's toolbar and bookmark
 * navigation.
 */
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Web;
using System.Runtime.CompilerServices;
using WelneNor.ViewModels.Communs;

namespace WelneNor.Views.Communs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MentionsLegalesPage : ContentPage
    {
        /// <summary>
        /// Get or set ViewModel : MentionsLegalesViewModel
        /// </summary>
        public MentionsLegalesViewModel ViewModel { get; set; }

        public MentionsLegalesPage()
	    {
            App.RootPage.IsPresented = false;

            ViewModel = new MentionsLegalesViewModel();
            BindingContext = ViewModel;
            InitializeComponent();
            // pdfViewerControl is assigned inside InitializeComponent, so these settings must come
            // after that call or the field is still null.
            pdfViewerControl.Toolbar.Enabled = false;
            pdfViewerControl.BookmarkNavigationEnabled = false;
        }
    }
}
