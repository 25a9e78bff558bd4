// Stand-in for the Syncfusion.Xamarin.Core package's SfTextInputLayout (assembly Syncfusion.Core.XForms); no registry serves it.
using Xamarin.Forms;

namespace Syncfusion.XForms.TextInputLayout
{
    /// <summary>A labelled field: Hint is the label of its InputView (Entry, Picker, DatePicker, Editor…),
    /// which becomes its Content, a real child, so bindings reach it.</summary>
    [ContentProperty(nameof(InputView))]
    public class SfTextInputLayout : ContentView
    {
        public static readonly BindableProperty HintProperty =
            BindableProperty.Create(nameof(Hint), typeof(string), typeof(SfTextInputLayout), null);
        public static readonly BindableProperty InputViewProperty =
            BindableProperty.Create(nameof(InputView), typeof(View), typeof(SfTextInputLayout), null,
                propertyChanged: (b, o, n) => ((SfTextInputLayout)b).Content = (View)n);

        public string Hint { get => (string)GetValue(HintProperty); set => SetValue(HintProperty, value); }
        public View InputView { get => (View)GetValue(InputViewProperty); set => SetValue(InputViewProperty, value); }
    }
}
