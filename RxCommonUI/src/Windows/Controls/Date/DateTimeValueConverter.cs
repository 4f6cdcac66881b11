/*
 * Formats DateTime values as short-date text for a WPF binding and parses text back into DateTime,
 * using the culture that the binding passes in. Convert never throws for a value that is not a
 * date and returns an empty string instead. ConvertBack lets parse errors reach the caller.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Valletra.WPF.Windows.Controls.Date
{
	/// <summary>
	/// Converts a DateTime value to a localized string, and vice versa.
	/// </summary>
	public sealed class DateTimeValueConverter : IValueConverter
	{
		#region IValueConverter Members

		/// <summary>
		/// Converts a DateTime to a string.
		/// </summary>
		/// <param name="value">
		/// The value to convert.
		/// </param>
		/// <param name="targetType">
		/// The type of the target.
		/// </param>
		/// <param name="parameter">
		/// The converter parameter.
		/// </param>
		/// <param name="culture">
		/// The culture info.  This parameter cannot be null.
		/// </param>
		/// <returns>
		/// Returns the converted value if the value argument is a valid DateTime;
		/// returns string.Empty otherwise.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// If the culture argument is null.
		/// </exception>
		public object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			if (culture == null)
			{
				throw new ArgumentNullException("culture");
			}

			// The culture's DateTimeFormat supplies both the pattern and the format provider, so
			// the same value renders differently for each culture.
			DateTimeFormatInfo dateTimeFormatInfo = culture.DateTimeFormat;

			if (dateTimeFormatInfo == null)
			{
				throw new ArgumentNullException("culture.DateTimeFormat");
			}

			// The is test already rejects null. The short date pattern leaves out the time of day,
			// so the time part is lost on a round trip through ConvertBack.
			if (value != null && value is DateTime)
			{
				return ((DateTime)value).ToString(dateTimeFormatInfo.ShortDatePattern, dateTimeFormatInfo);
			}

			return String.Empty;
		}

		/// <summary>
		/// Converts a string to a DateTime.
		/// </summary>
		/// <param name="value">
		/// The value to convert.
		/// </param>
		/// <param name="targetType">
		/// The type of the target.
		/// </param>
		/// <param name="parameter">
		/// The converter parameter.
		/// </param>
		/// <param name="culture">
		/// The culture info.  This cannot be null.
		/// </param>
		/// <returns>
		/// Returns the converted value if the value argument is a valid date string;
		/// returns null otherwise.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// If the culture argument is null.
		/// </exception>
		/// <exception cref="System.FormatException">
		/// If the value argument is a string that is not a valid date.
		/// </exception>
		public object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			if (culture == null)
			{
				throw new ArgumentNullException("culture");
			}

            // DateTime.Parse accepts any date form the culture recognises, not only the short
            // pattern. An empty or invalid string throws FormatException instead of returning
            // null. Non-string values, including null, fall through to null.
            if (value != null && value is string)
			{
                return DateTime.Parse((string)value, culture.DateTimeFormat);
			}

			return null;
		}

		#endregion
	}
}
