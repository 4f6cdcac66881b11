/*
 * One-way WPF binding converter that turns a sector count into display text through
 * DiscTaskHelper.FormatTime.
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
    public class SectorsToTimeStringConverter : IValueConverter
    {
        //////////////////////////////////////////////////////////////////////
        // Interface method
        //////////////////////////////////////////////////////////////////////
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is unboxed as a long. A null throws NullReferenceException and a boxed int
            // throws InvalidCastException, so bind this only to long values.
            return DiscTaskHelper.FormatTime((long)value);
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
