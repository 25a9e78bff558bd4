using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    /// <summary>
    /// True gives the parameter colour (or white when there is none), false gives transparent.
    /// Declared by LoginPage and ResetPasswordPage but not used by any binding.
    /// </summary>
    public class BooleanToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool valeur && valeur)
            {
                return parameter is Color couleur ? couleur : Color.White;
            }
            return Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
