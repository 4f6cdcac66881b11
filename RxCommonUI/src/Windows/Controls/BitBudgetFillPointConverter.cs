/*
 * Maps a gauge percentage, passed in as a boxed double, to the Point where the fill edge sits;
 * both converters share the geometry in BBConstants. A value of exactly 0 goes 5 units below the
 * gauge bottom (27 + 72 + 5 = 104). Above the clip threshold, Y falls linearly from 99 toward 27
 * at 100 percent. The two converters differ only at or below the threshold and in X: the angled
 * view (X = 100) slides along a slope, and the flat view (X = 38) stays pinned.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Valletra.WPF.Windows.Controls
{
    public class BBConstants
    {
        public static double _startY = 27;
        public static double _totalHeight = 72;
        public static double _angleClipThreshold = 32;
        public static double _angleTriangleHeight = 42;
        /// <summary>
        /// Computed once, when the class is initialized, so later assignments to the other public
        /// fields do not move it. With the shown values it is 27 + (72 − 0.32 × 72) = 75.96, the Y
        /// the linear part of the gauge reaches at the threshold.
        /// </summary>
        public static double _clipThresholdY = _startY + (_totalHeight - ((_angleClipThreshold / 100) * _totalHeight));
    }

    #region "Convert for the High Level Angled View"

    public class BitBudgetFillPointConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double FinalX = 100;
            double FinalY = 0;

            // This is an unboxing cast, so a value that is not a boxed double throws
            // InvalidCastException.
            double val = (double)value;
            if (val == 0)
            {
                FinalY = (BBConstants._startY + BBConstants._totalHeight) + 5;

            }
            else if (val <= BBConstants._angleClipThreshold)
            {
                // Rises 42 units as val goes from 0 toward 32. For example, val 16 gives 75.96 +
                // 42 × 0.5 = 96.96, and val 32 gives 75.96, the same Y the linear branch yields at
                // 32, so the fill does not jump. A negative val lands below the zero position.
                FinalY = BBConstants._clipThresholdY +
                        (BBConstants._angleTriangleHeight * (1 - (val / BBConstants._angleClipThreshold)));
            }
            else
            {
                FinalY = BBConstants._startY + (BBConstants._totalHeight * (1 - (val / 100)));
            }

            Point returnPoint = new Point(FinalX, FinalY);
            return returnPoint;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
    #endregion

    #region "Convert for the High Level Flat View"

    public class BitBudgetFillPointConverter2 : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double FinalX = 38;
            double FinalY = 0;

            double val = (double)value;
            if (val == 0)
            {
                FinalY = (BBConstants._startY + BBConstants._totalHeight) + 5;

            }
            else if (val <= BBConstants._angleClipThreshold)
            {
                // Every nonzero value up to the threshold gives the same Y of 75.96, so the flat
                // fill holds still across that range.
                FinalY = BBConstants._clipThresholdY;
            }
            else
            {
                FinalY = BBConstants._startY + (BBConstants._totalHeight * (1 - (val / 100)));
            }

            Point returnPoint = new Point(FinalX, FinalY);
            return returnPoint;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
    #endregion
}
