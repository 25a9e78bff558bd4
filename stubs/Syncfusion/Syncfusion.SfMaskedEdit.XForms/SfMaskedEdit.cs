// Stand-in for the Syncfusion.Xamarin.SfMaskedEdit package (assembly Syncfusion.SfMaskedEdit.XForms); no registry serves it.
using Xamarin.Forms;

namespace Syncfusion.XForms.MaskedEdit
{
    /// <summary>A text field whose input follows Mask; Value holds the text (bound TwoWay by default).
    /// The mask is not enforced here.</summary>
    public class SfMaskedEdit : View
    {
        public static readonly BindableProperty MaskProperty =
            BindableProperty.Create(nameof(Mask), typeof(string), typeof(SfMaskedEdit), null);
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(object), typeof(SfMaskedEdit), null, BindingMode.TwoWay);

        public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
        public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
    }
}
