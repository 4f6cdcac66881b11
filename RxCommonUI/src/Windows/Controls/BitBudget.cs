/*
 * WPF control with no drawing code of its own: a style keyed by its type supplies the look. It
 * exposes a Percent value and a ShowError flag as dependency properties. A change to either
 * property goes through a static callback to a virtual instance method. That method raises a
 * matching bubbling routed event carrying the old and new values, so ancestors in the element tree
 * can handle it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;

using Microsoft.Win32;


using Valletra.WPF;

namespace Valletra.WPF.Windows.Controls
{
    public class BitBudget : Control
    {
        #region Constructors

        /// <summary>
        /// Percent is registered without an explicit default, so it starts at 0.0, and ShowError
        /// starts false. The DefaultStyleKey override makes WPF look up the control's template in a
        /// style keyed by typeof(BitBudget).
        /// </summary>
        static BitBudget()
        {
            PercentProperty = DependencyProperty.Register(
                "Percent", typeof(double), typeof(BitBudget),
                new PropertyMetadata(new PropertyChangedCallback(OnPercentChanged))
                );
            PercentChangedEvent = EventManager.RegisterRoutedEvent(
                "PercentChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(BitBudget)
                );
            ShowErrorProperty = DependencyProperty.Register(
                "ShowError", typeof(bool), typeof(BitBudget),
                new PropertyMetadata(false, new PropertyChangedCallback(OnShowErrorChanged))
                );
            ShowErrorChangedEvent = EventManager.RegisterRoutedEvent(
                "ShowErrorChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(BitBudget)
                );           

            DefaultStyleKeyProperty.OverrideMetadata(typeof(BitBudget),
                new FrameworkPropertyMetadata(typeof(BitBudget)));
        }

        #endregion


        #region Dependency Properties

        #region Percent

        public static DependencyProperty PercentProperty;
        public static readonly RoutedEvent PercentChangedEvent;


        /// <summary>
        /// Handlers go through AddHandler and RemoveHandler, so the routed event can also be
        /// handled on ancestors.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<double> PercentChanged
        {
            add { AddHandler(PercentChangedEvent, value); }
            remove { RemoveHandler(PercentChangedEvent, value); }
        }

        /// <summary>
        /// WPF calls this only when the effective value changes, so setting the same Percent twice
        /// raises one event.
        /// </summary>
        static void OnPercentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((BitBudget)obj).OnPercentChanged((double)e.OldValue, (double)e.NewValue);
        }


        /// <summary>
        /// An override that does not call the base method stops PercentChanged from being raised.
        /// </summary>
        protected virtual void OnPercentChanged(double oldValue, double newValue)
        {
            RoutedPropertyChangedEventArgs<double> e = new RoutedPropertyChangedEventArgs<double>(oldValue, newValue);
            e.RoutedEvent = BitBudget.PercentChangedEvent;
            RaiseEvent(e);
        }

        public double Percent
        {
            get { return (double)GetValue(PercentProperty); }
            set { SetValue(PercentProperty, value); }
        }
        #endregion

        #region ShowError
        public static DependencyProperty ShowErrorProperty;

        public static readonly RoutedEvent ShowErrorChangedEvent;

        public event RoutedPropertyChangedEventHandler<bool> ShowErrorChanged
        {
            add { AddHandler(ShowErrorChangedEvent, value); }
            remove { RemoveHandler(ShowErrorChangedEvent, value); }
        }

        static void OnShowErrorChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((BitBudget)obj).OnShowErrorChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// As with OnPercentChanged, an override that skips the base method suppresses
        /// ShowErrorChanged.
        /// </summary>
        protected virtual void OnShowErrorChanged(bool oldValue, bool newValue)
        {
            RoutedPropertyChangedEventArgs<bool> e = new RoutedPropertyChangedEventArgs<bool>(oldValue, newValue);
            e.RoutedEvent = BitBudget.ShowErrorChangedEvent;
            RaiseEvent(e);
        }

        public bool ShowError
        {
            get { return (bool)GetValue(ShowErrorProperty); }
            set { SetValue(ShowErrorProperty, value); }
        }
        #endregion

        #endregion

    }
}
