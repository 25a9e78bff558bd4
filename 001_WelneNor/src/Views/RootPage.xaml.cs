/*
 * Hosts a master-detail layout whose menu pane is set to open as a popover over the detail
 * content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RootPage : MasterDetailPage
    {
        public RootPage()
        {
            InitializeComponent();

            MasterBehavior = MasterBehavior.Popover;
        }
    }
}
