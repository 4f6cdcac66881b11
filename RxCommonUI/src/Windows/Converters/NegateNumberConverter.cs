/*
 * A one-way binding converter that negates a double, so 12.5 becomes -12.5; any other value,
 * including null or a boxed int, throws ArgumentException, and ConvertBack always throws.
 */
using System;
using System.Windows.Data;

namespace Valletra.WPF.Windows.Converters
{
    public class NegateNumberConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is Double)
            {
                return (System.Convert.ToDouble(value) * -1.0);
            }

            throw new ArgumentException();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
