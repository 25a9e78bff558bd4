// Stand-in for the Syncfusion.Xamarin.Buttons package (assembly Syncfusion.Buttons.XForms); no registry serves it.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>A button. Text, Command, CommandParameter, Clicked, CornerRadius and the font and colour
    /// properties come from Xamarin.Forms.Button; a host clicks it with IButtonController.SendClicked.</summary>
    public class SfButton : Button
    {
        public static readonly BindableProperty VerticalTextAlignmentProperty =
            BindableProperty.Create(nameof(VerticalTextAlignment), typeof(TextAlignment), typeof(SfButton), TextAlignment.Center);

        public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
    }

    /// <summary>A check box: each click toggles IsChecked.</summary>
    public class SfCheckBox : SfButton
    {
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(SfCheckBox), false, BindingMode.TwoWay);

        public SfCheckBox()
        {
            Clicked += (sender, e) => IsChecked = !IsChecked;
        }

        public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
    }
}
