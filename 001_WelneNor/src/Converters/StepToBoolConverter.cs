using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    /// <summary>
    /// True when the bound number (a step or the application type) equals the parameter; the
    /// parameter may be an int or its text, e.g. "2".
    /// </summary>
    public class StepToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int? valeur = ToInt(value);
            int? attendu = ToInt(parameter);
            return valeur.HasValue && attendu.HasValue && valeur.Value == attendu.Value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        private static int? ToInt(object value)
        {
            if (value is int entier)
            {
                return entier;
            }
            if (value is Enum)
            {
                return System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            int result;
            if (value is string texte && int.TryParse(texte.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            // Null and anything else never match, so the element stays hidden.
            return null;
        }
    }
}
