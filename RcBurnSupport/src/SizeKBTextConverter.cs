/*
 * One-way WPF binding converter that turns a size in KB into display text through
 * DiscTaskHelper.FormatKB.
 */
using System;
using RCEngineLib;

//required for IValueConverter
using System.Windows.Data;

namespace Valletra.RCPlugin.RcBurnSupport
{
    //////////////////////////////////////////////////////////////////////
    // Converter used by
    // Calls DiscTaskHelper method to do conversion
    //////////////////////////////////////////////////////////////////////
    public class SizeKBTextConverter : IValueConverter
    {
        //////////////////////////////////////////////////////////////////////
        // Interface method
        //////////////////////////////////////////////////////////////////////
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            long KBToUse = 0;
            // Anything that is not a boxed long, including null or an int, is passed to FormatKB
            // as 0 rather than throwing.
            if (value is long)
            {
                KBToUse = (long)value;
            }
            return DiscTaskHelper.FormatKB(KBToUse);
        }

        //////////////////////////////////////////////////////////////////////
        // Interface method
        //////////////////////////////////////////////////////////////////////
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Every call throws, so bindings that use this converter must not write back.
            throw new System.Exception("ConvertBack should never be called.");
        }

    }
}
