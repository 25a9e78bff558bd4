using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    /// <summary>
    /// True when the bound number (a step or the application type) equals the int parameter.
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
            // Null and anything else never match, so the element stays hidden.
            return null;
        }
    }
}
