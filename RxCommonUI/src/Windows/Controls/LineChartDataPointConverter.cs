/*
 * Turns the chart's point list into a frozen PointCollection that closes the line into a fillable
 * shape: it drops to the baseline under the last point and returns to the origin. For example,
 * [(0,5),(10,8)] becomes [(0,5),(10,8),(10,0),(0,0)]. An empty list yields an empty collection,
 * and a value of any other type yields null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Collections.ObjectModel;

namespace Valletra.WPF.Windows.Controls
{
    public class LineChartDataPointConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ObservableCollection<Point> points = value as ObservableCollection<Point>;
            PointCollection returnPoints = null;
            if (points != null)
            {
                returnPoints = new PointCollection(points);
                if (points.Count > 0)
                {
                    returnPoints.Add(new Point(points[points.Count - 1].X, 0));
                    returnPoints.Add(new Point(0, 0));
                }
                returnPoints.Freeze();
            }
            return returnPoints;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
