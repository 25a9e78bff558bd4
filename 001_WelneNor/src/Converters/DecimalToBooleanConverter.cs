using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    /// <summary>
    /// True when the bound number (decimal or int) is greater than zero; null or a non-number
    /// gives false.
    /// </summary>
    public class DecimalToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return EstPositif(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Null and values that are not numbers count as zero, so they are not positive.
        /// </summary>
        internal static bool EstPositif(object value)
        {
            switch (value)
            {
                case decimal d:
                    return d > 0;
                case int i:
                    return i > 0;
                default:
                    return false;
            }
        }
    }
}
