/*
 * Carries the rejected text of a failed entry with a routed event. It makes WPF call each handler
 * through the typed InvalidEntryEventHandler delegate rather than through generic dynamic
 * invocation.
 */
using System;
using System.Windows;

namespace Valletra.WPF.Windows.Controls.Date
{
	/// <summary>
	/// Provides data when an control handles an entry resulting
	/// in a parse failure.
	/// </summary>
	public class InvalidEntryEventArgs : RoutedEventArgs
	{
		#region Private Members

		/// <summary>
		/// Represents a string entry.
		/// </summary>
		string _entry;

		#endregion

		#region Public Methods

		/// <summary>
		/// Initializes new instance of InvalidEntryEventArgs.
		/// </summary>
		/// <param name="id">
		/// The routed event reprsenting the event with which
		/// this event argument is associated.
		/// </param>
		/// <param name="entry">
		/// The string entry.
		/// </param>
		/// <exception cref="System.ArgumentNullException">
		/// Thrown if the id parameter is null.
		/// </exception>
		public InvalidEntryEventArgs(RoutedEvent id, string entry)
		{
			if (id == null)
			{
				throw new ArgumentNullException("id");
			}

			// Setting RoutedEvent here ties the args to their event up front, so the code that
			// raises the event need not set it. The entry may be null and is stored as given.
			RoutedEvent = id;
			_entry = entry;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the string entry.
		/// </summary>
		public string Entry
		{
			get
			{
				return _entry;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Casts the entry generic handler to an InvalidEntryEventHandler then
		/// calls it.
		/// </summary>
		/// <param name="genericHandler">
		/// </param>
		/// <param name="genericTarget">
		/// </param>
		protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
		{
			// The cast throws InvalidCastException if a handler of another delegate type was
			// registered for the event. Every handler of an event using these args must therefore
			// be an InvalidEntryEventHandler.
			InvalidEntryEventHandler handler = (InvalidEntryEventHandler)genericHandler;
			handler.Invoke(genericTarget, this);
		}

		#endregion
	}

	/// <summary>
	/// Handles an entry that failed to parse.
	/// </summary>
	public delegate void InvalidEntryEventHandler(object sender, InvalidEntryEventArgs e);
}
