/*
 * Formats a percentage value on a 0 to 100 scale, such as FillPercent, as whole-number percent
 * text for one-way bindings.
 */
using System;
using System.Windows.Data;

namespace Valletra.RCPlugin.RcBurnSupport
{
    public class DoubleToPercentageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (!(value is double))
                return string.Empty;

            // P0 multiplies by 100, hence the division: 37.6 becomes 0.376 and is shown as 38
            // percent in the current culture, not the culture argument.
            return String.Format("{0:P0}", ((double)value / 100));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { 
            throw new Exception("ConvertBack should never be called.");
        }
    }
}
