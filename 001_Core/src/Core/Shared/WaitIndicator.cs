/*
 * Carries show and hide requests for a wait indicator from shared code to the platform. Each Show
 * method logs, builds a WaitIndicatorEventArgs and raises one event through Raise. Raise does
 * nothing when no handler is subscribed.
 */
using System;

namespace Core.Shared
{
	/// <summary>
	/// Lets shared code show or hide a wait indicator; the platform shows it by handling these
	/// events (AndroidWaitIndicator).
	/// </summary>
	public class WaitIndicator
	{
		private const string TAG = "WaitIndicator";

		public event EventHandler<WaitIndicatorEventArgs> ShowWaitIndicator;
		public event EventHandler<WaitIndicatorEventArgs> ShowWaitIndicatorWithMessage;
		public event EventHandler<WaitIndicatorEventArgs> ShowWaitIndicatorWithProgress;
		public event EventHandler<WaitIndicatorEventArgs> ShowWaitIndicatorMessage;
		public event EventHandler<WaitIndicatorEventArgs> ShowWaitIndicatorSetPercentage;
		public event EventHandler<WaitIndicatorEventArgs> ShowWaitIndicatorRestoreWaitIndicator;

		public WaitIndicator ()
		{
		}

		public void ShowIndicator (bool showIndicator)
		{
			Logger.Debug (TAG, "ShowIndicator: " + showIndicator);
			// Only show or hide is carried; the title and message go out empty.
			Raise (ShowWaitIndicator, new WaitIndicatorEventArgs (showIndicator, string.Empty, string.Empty));
		}

		public void ShowIndicatorWithMessage (bool showIndicator, string title, string message)
		{
			Logger.Debug (TAG, "ShowIndicatorWithMessage: " + showIndicator + ", title = " + title + ", message = " + message);
			Raise (ShowWaitIndicatorWithMessage, new WaitIndicatorEventArgs (showIndicator, title, message));
		}

		private void Raise (EventHandler<WaitIndicatorEventArgs> handler, WaitIndicatorEventArgs args)
		{
			// The event's delegate was copied into the parameter when it was passed in. So the
			// check and the call use one handler list, even if a handler unsubscribes in between.
			if (handler != null) {
				handler (this, args);
			}
		}
	}

	public class WaitIndicatorEventArgs : EventArgs
	{
		public bool ShowIndicator { get; set; }
		public string Title { get; set; }
		public string Message { get; set; }
		/// <summary>
		/// The constructor leaves these three at 0. A handler sees 0 unless a caller sets them
		/// after construction.
		/// </summary>
		public int Percentage { get; set; }
		public int ProgressCurrentValue { get; set; }
		public int ProgressMaximalValue { get; set; }

		public WaitIndicatorEventArgs (bool showIndicator, string title, string message)
		{
			ShowIndicator = showIndicator;
			Title = title;
			Message = message;
		}
	}
}
