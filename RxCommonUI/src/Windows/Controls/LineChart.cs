/*
 * A templated chart control whose look comes from a theme style keyed to its own type. It exposes
 * the axis totals and the line brush as dependency properties and the plotted points as an
 * observable collection. A change to TotalX, TotalY or LineBrush passes through a static callback
 * to a virtual instance method, which raises a bubbling routed event carrying the old and new
 * values. Changes inside the point collection leave the property's value unchanged, so the control
 * relays them as a PropertyChanged notification; this makes bindings on DataPoints, such as the
 * point converter, evaluate again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;

namespace Valletra.WPF.Windows.Controls
{
    public class LineChart : Control, INotifyPropertyChanged
    {
        /// <summary> Helper structure for "line" anotation.</summary>
        public struct Segment
        {
            /// <summary> Value of anotation. </summary>
            public double value;
            /// <summary> Descriptive text for the anotation. </summary>
            public string text;
        };

        /// <summary>
        /// Registered with only a change callback, so its default is 0.0 and the forwarder's casts
        /// to double always receive a number.
        /// </summary>
        public static DependencyProperty TotalXProperty =
            DependencyProperty.Register(
        "TotalX",
         typeof(double),
         typeof(LineChart),
         new PropertyMetadata(OnTotalXChanged));

        // Provide a dependency event so that the XAML that hosts this control can detect when the TotalX
        // property value changes so that binding can refresh.
        public static readonly RoutedEvent TotalXChangedEvent = EventManager.RegisterRoutedEvent
        ("TotalXChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(LineChart));

        // Provide a CLR event wrapper for the dependency event so that it can be wired using +=
        public event RoutedPropertyChangedEventHandler<double> TotalXChanged
        {
            add { AddHandler(TotalXChangedEvent, value); }
            remove { RemoveHandler(TotalXChangedEvent, value); }
        }

        // Forward the dp change to the instance handler
        private static void OnTotalXChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((LineChart)obj).OnTotalXChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// Virtual so a derived chart can react to the change; an override that skips the base call
        /// stops TotalXChanged from being raised.
        /// </summary>
        protected virtual void OnTotalXChanged(double oldValue, double newValue)
        {
            RoutedPropertyChangedEventArgs<Double> args = new
                RoutedPropertyChangedEventArgs<Double>(oldValue, newValue);
            // RaiseEvent needs the RoutedEvent set on the arguments before it can route them, so
            // this assignment must come before the call.
            args.RoutedEvent = LineChart.TotalXChangedEvent;
            RaiseEvent(args);
        }

        public double TotalX
        {
            get { return (double)GetValue(TotalXProperty); }
            set { SetValue(TotalXProperty, value); }
        }

        public static DependencyProperty TotalYProperty =
    DependencyProperty.Register(
        "TotalY",
        typeof(double),
        typeof(LineChart),
        new PropertyMetadata(OnTotalYChanged));

        // Provide a dependency event so that the XAML that hosts this control can detect when the TotalY
        // property value changes so that binding can refresh.
        public static readonly RoutedEvent TotalYChangedEvent = EventManager.RegisterRoutedEvent
        ("TotalYChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(LineChart));

        // Provide a CLR event wrapper for the dependency event so that it can be wired using +=
        public event RoutedPropertyChangedEventHandler<double> TotalYChanged
        {
            add { AddHandler(TotalYChangedEvent, value); }
            remove { RemoveHandler(TotalYChangedEvent, value); }
        }

        // Forward the dp change to the instance handler
        private static void OnTotalYChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((LineChart)obj).OnTotalYChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnTotalYChanged(double oldValue, double newValue)
        {
            RoutedPropertyChangedEventArgs<Double> args = new
                RoutedPropertyChangedEventArgs<Double>(oldValue, newValue);
            // Same pattern as TotalX: the routed event is attached to the arguments before raising
            // so that handlers of TotalYChanged receive it.
            args.RoutedEvent = LineChart.TotalYChangedEvent;
            RaiseEvent(args);
        }

        public double TotalY
        {
            get { return (double)GetValue(TotalYProperty); }
            set { SetValue(TotalYProperty, value); }
        }

        public static DependencyProperty LineBrushProperty =
    DependencyProperty.Register(
        "LineBrush",
        typeof(Brush),
        typeof(LineChart),
        new PropertyMetadata(OnLineBrushChanged));

        // Provide a dependency event so that the XAML that hosts this control can detect when the line
        // brush property value changes so that binding can refresh.
        public static readonly RoutedEvent LineBrushChangedEvent = EventManager.RegisterRoutedEvent
            ("LineBrushChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Brush>), typeof(LineChart));

        // Provide a CLR event wrapper for the dependency event so that it can be wired using +=
        public event RoutedPropertyChangedEventHandler<Brush> LineBrushChanged
        {
            add { AddHandler(LineBrushChangedEvent, value); }
            remove { RemoveHandler(LineBrushChangedEvent, value); }
        }

        // Forward the dp change to the instance handler
        private static void OnLineBrushChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((LineChart)obj).OnLineBrushChanged((Brush)e.OldValue, (Brush)e.NewValue);
        }

        /// <summary>
        /// LineBrush has no default value, so the first assignment reports a null old value to
        /// handlers.
        /// </summary>
        protected virtual void OnLineBrushChanged(Brush oldValue, Brush newValue)
        {
            RoutedPropertyChangedEventArgs<Brush> args = new
                RoutedPropertyChangedEventArgs<Brush>(oldValue, newValue);
            args.RoutedEvent = LineChart.LineBrushChangedEvent;
            RaiseEvent(args);
        }

        public Brush LineBrush
        {
            get { return (Brush)GetValue(LineBrushProperty); }
            set { SetValue(LineBrushProperty, value); }
        }


        /// <summary>
        /// The CLR wrapper exposes only a getter, so callers add and remove points on the returned
        /// collection instead of assigning a new one.
        /// </summary>
        public static DependencyProperty DataPointsProperty =
            DependencyProperty.Register(
        "DataPoints", typeof(ObservableCollection<Point>), typeof(LineChart), new PropertyMetadata(new ObservableCollection<Point>()));

        public ObservableCollection<Point> DataPoints
        {
            get
            {
                return (ObservableCollection<Point>)GetValue(DataPointsProperty);
            }
        }

        static LineChart()
        {
            // Makes WPF look up a theme style keyed to LineChart, which supplies the control's
            // template; without it the base Control style would apply.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(LineChart),
                new FrameworkPropertyMetadata(typeof(LineChart)));
        }


        #region INotifyPropertyChanged Interface

        /// <summary>
        /// Tell the rest of the UI that the UI as changed
        /// </summary>
        /// <param name="strName">the name of the changed property</param>
        protected void NotifyPropertyChanged(string strName)
        {
            // Checking for subscribers first makes raising the event a no-op when nothing is
            // listening.
            if (PropertyChanged != null)
            {
                var e = new PropertyChangedEventArgs(strName);
                PropertyChanged(this, e);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public LineChart() : base()
        {
            // The subscription is made once, on the collection the getter returns when the control
            // is constructed.
            SetValue(DataPointsProperty, new ObservableCollection<Point>());
            DataPoints.CollectionChanged += new NotifyCollectionChangedEventHandler(DataPoints_CollectionChanged);
        }

        void DataPoints_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Adding, removing or replacing a point leaves the DataPoints reference unchanged, so
            // the dependency property system sends no change of its own. This name-based
            // notification is what prompts bindings to read the collection again and rebuild the
            // chart's geometry.
            NotifyPropertyChanged("DataPoints");
        }
    }
}
