using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    /// <summary>
    /// The opposite of DecimalToBooleanConverter: true when the bound number is zero or less
    /// (null or a non-number counts as zero).
    /// </summary>
    public class InverterDecimalToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !DecimalToBooleanConverter.EstPositif(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
