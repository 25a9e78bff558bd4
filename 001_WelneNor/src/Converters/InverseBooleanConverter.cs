using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    /// <summary>
    /// Negates a bool; a null or non-bool value counts as false and so gives true.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool valeur && valeur);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
