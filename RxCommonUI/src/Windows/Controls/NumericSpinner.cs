/*
 * A whole-number box with up and down buttons. Value is kept between Minimum and Maximum; the
 * template's text box binds to Value and its buttons run IncreaseCommand and DecreaseCommand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Valletra.WPF.Windows.Controls
{
    /// <summary>
    /// A spin box for whole numbers. Setting Value always clamps it to the range Minimum..Maximum,
    /// and the two commands step it by one.
    /// </summary>
    public class NumericSpinner : Control
    {
        #region Constructors

        static NumericSpinner()
        {
            // The defaults are a range of 1 to 99 and a Value of 1. Changing Minimum or Maximum
            // does not re-clamp a Value that is already set.
            MinimumProperty = DependencyProperty.Register("Minimum", typeof(int), typeof(NumericSpinner), new PropertyMetadata(1));
            MaximumProperty = DependencyProperty.Register("Maximum", typeof(int), typeof(NumericSpinner), new PropertyMetadata(99));
            // Value binds two-way by default. Its coerce callback clamps every incoming value,
            // including values written through a binding.
            ValueProperty = DependencyProperty.Register("Value", typeof(int), typeof(NumericSpinner),
                new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, new CoerceValueCallback(CoerceValue)));

            IncreaseCommand = new RoutedCommand("IncreaseCommand", typeof(NumericSpinner));
            DecreaseCommand = new RoutedCommand("DecreaseCommand", typeof(NumericSpinner));
            // These are class bindings, so every spinner handles both commands itself and is the
            // sender in the handlers.
            CommandManager.RegisterClassCommandBinding(typeof(NumericSpinner), new CommandBinding(IncreaseCommand, OnIncreaseCommand));
            CommandManager.RegisterClassCommandBinding(typeof(NumericSpinner), new CommandBinding(DecreaseCommand, OnDecreaseCommand));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericSpinner), new FrameworkPropertyMetadata(typeof(NumericSpinner)));
        }

        #endregion

        #region Dependency Properties

        public static DependencyProperty ValueProperty;
        public static DependencyProperty MinimumProperty;
        public static DependencyProperty MaximumProperty;

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public decimal DecimalValue
        {
            get { return (decimal)Value; }
        }

        public int Minimum
        {
            get { return (int)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public int Maximum
        {
            get { return (int)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        /// <summary>
        /// For example, with the range 1..99, 120 becomes Min(99,120)=99 and then Max(1,99)=99,
        /// while -5 becomes 1. If Minimum is greater than Maximum, Minimum wins: with 10..5, the
        /// value 7 becomes 10.
        /// </summary>
        private static object CoerceValue(DependencyObject d, object value)
        {
            NumericSpinner spinner = (NumericSpinner)d;
            return Math.Max(spinner.Minimum, Math.Min(spinner.Maximum, (int)value));
        }

        #endregion

        #region Commands

        public static RoutedCommand IncreaseCommand;
        public static RoutedCommand DecreaseCommand;

        /// <summary>
        /// At the limit, the step is coerced straight back. At 99 the increment gives 100, which is
        /// clamped to 99, so the button has no visible effect.
        /// </summary>
        private static void OnIncreaseCommand(object sender, ExecutedRoutedEventArgs e)
        {
            ((NumericSpinner)sender).Value++;
        }

        private static void OnDecreaseCommand(object sender, ExecutedRoutedEventArgs e)
        {
            ((NumericSpinner)sender).Value--;
        }

        #endregion
    }
}
