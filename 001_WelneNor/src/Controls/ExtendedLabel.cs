using Xamarin.Forms;

namespace WelneNor.Controls
{
    /// <summary>
    /// A Label whose text can be justified. JustifyText is only carried here; applying it is left
    /// to a platform renderer, so without one the text keeps the normal alignment.
    /// </summary>
    public class ExtendedLabel : Label
    {
        public static readonly BindableProperty JustifyTextProperty =
            BindableProperty.Create(nameof(JustifyText), typeof(bool), typeof(ExtendedLabel), false);

        public bool JustifyText
        {
            get => (bool)GetValue(JustifyTextProperty);
            set => SetValue(JustifyTextProperty, value);
        }
    }
}
