/*
 * Turns a bound value into a flag: true only when it is a string containing visible characters.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace WelneNor.Converters
{
    public class StringNullOrEmptyBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string value becomes null through as, so it gives false, and so does a blank
            // string such as "  ".
            return !string.IsNullOrWhiteSpace(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
