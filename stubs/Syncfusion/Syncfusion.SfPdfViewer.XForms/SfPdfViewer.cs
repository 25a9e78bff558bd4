// Stand-in for the Syncfusion.Xamarin.SfPdfViewer package (assembly Syncfusion.SfPdfViewer.XForms); no registry serves it.
using System.IO;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    /// <summary>Shows the PDF document in InputFileStream. It draws nothing: a host reads the stream.</summary>
    public class SfPdfViewer : View
    {
        public static readonly BindableProperty InputFileStreamProperty =
            BindableProperty.Create(nameof(InputFileStream), typeof(Stream), typeof(SfPdfViewer), null);
        public static readonly BindableProperty BookmarkNavigationEnabledProperty =
            BindableProperty.Create(nameof(BookmarkNavigationEnabled), typeof(bool), typeof(SfPdfViewer), true);

        public Stream InputFileStream { get => (Stream)GetValue(InputFileStreamProperty); set => SetValue(InputFileStreamProperty, value); }
        public bool BookmarkNavigationEnabled { get => (bool)GetValue(BookmarkNavigationEnabledProperty); set => SetValue(BookmarkNavigationEnabledProperty, value); }
        public ToolbarSettings Toolbar { get; } = new ToolbarSettings();
    }

    public class ToolbarSettings
    {
        public bool Enabled { get; set; } = true;
    }
}
