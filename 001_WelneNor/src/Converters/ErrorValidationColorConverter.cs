using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    /// <summary>
    /// Colour of an entry border from its "invalid" flag: the ErrorColor resource when true,
    /// otherwise the parameter colour (or transparent). Declared by IdentifiantEntry but not used
    /// by any binding.
    /// </summary>
    public class ErrorValidationColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool invalide && invalide)
            {
                object couleur;
                if (Application.Current != null
                    && Application.Current.Resources.TryGetValue("ErrorColor", out couleur)
                    && couleur is Color erreur)
                {
                    return erreur;
                }
                return Color.Red;
            }
            return parameter is Color normale ? normale : Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
