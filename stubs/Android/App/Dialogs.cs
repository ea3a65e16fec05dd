// Stands in for Android.App.Dialog, AlertDialog (+Builder), ProgressDialog and ActionBar (Mono.Android):
// shown dialogs are kept by the device, which prints them and presses their buttons and items.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		View contentView;
		Window window;
		internal string TitleText;
		internal bool CancelableFlag = true;

		public Dialog (Context context) { Context = context; OwnerActivity = context as Activity ?? Device.Activities.Top; }

		public Context Context { get; private set; }
		internal Activity OwnerActivity;
		internal bool IsShowing;
		public Window Window { get { return window ?? (window = new Window (Context)); } }
		internal LayoutInflater LayoutInflater { get { return new LayoutInflater (Context); } }
		internal event EventHandler DeviceDismissed;

		public virtual void SetTitle (string title) { TitleText = title; }
		public void SetCancelable (bool flag) { CancelableFlag = flag; }
		// null takes away the dismiss callback (the one DialogFragment listens to)
		public void SetDismissMessage (Message msg) { if (msg == null) DeviceDismissed = null; }
		public void SetContentView (View view) { contentView = view; }
		internal View DeviceContentView { get { return contentView; } set { contentView = value; } }

		public virtual void Show ()
		{
			if (IsShowing) return;
			IsShowing = true;
			Device.Dialogs.Add (this);
		}

		internal void Hide () { IsShowing = false; Device.Dialogs.Remove (this); }

		public virtual void Dismiss ()
		{
			if (!Device.Dialogs.Contains (this) && !IsShowing) return;
			IsShowing = false;
			Device.Dialogs.Remove (this);
			if (DeviceDismissed != null) DeviceDismissed (this, EventArgs.Empty);
		}

		/// <summary>
		/// In this stub, cancelling only dismisses. Android's Dialog first sends its cancel
		/// message, which runs any cancel listener, and then dismisses.
		/// </summary>
		public virtual void Cancel ()
		{
			Dismiss ();
		}

		// ---- the device ----
		internal virtual void DeviceDump (TextWriter w)
		{
			w.WriteLine ("dialog: " + View.Quote (TitleText));
			DeviceDumpBody (w);
			if (contentView != null) contentView.DeviceDump (w, "  ");
		}
		internal virtual void DeviceDumpBody (TextWriter w) { }
		internal virtual string DevicePress (string which) { return "error: the dialog has no " + which; }
		internal bool DeviceCancelable { get { return CancelableFlag; } }
	}

	public partial class AlertDialog : Dialog
	{
		internal string MessageText;
		internal string[] Items;
		internal EventHandler<DialogClickEventArgs> ItemHandler;
		internal readonly SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> (Comparer<int>.Create ((a, b) => b.CompareTo (a)));

		public AlertDialog (Context context) : base (context) { }

		public void SetMessage (string message) { MessageText = message; }
		internal void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler) { Buttons[whichButton] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler); }

		static string ButtonName (int which) { return which == (int) DialogButtonType.Positive ? "ok" : which == (int) DialogButtonType.Negative ? "cancel" : "neutral"; }

		internal override void DeviceDumpBody (TextWriter w)
		{
			if (MessageText != null) w.WriteLine ("  message: " + View.Quote (MessageText));
			if (Items != null) for (int i = 0; i < Items.Length; i++) w.WriteLine ("  " + i + ": " + View.Quote (Items[i]));
			foreach (var b in Buttons) w.WriteLine ("  " + ButtonName (b.Key) + ": " + View.Quote (b.Value.Key));
		}

		internal override string DevicePress (string which)
		{
			int n;
			if (int.TryParse (which, out n)) {
				if (Items == null || n < 0 || n >= Items.Length) return "error: no item " + which;
				if (ItemHandler != null) ItemHandler (this, new DialogClickEventArgs (n));
				Dismiss ();
				return null;
			}
			foreach (var b in Buttons)
				if (ButtonName (b.Key) == which) {
					if (b.Value.Value != null) b.Value.Value (this, new DialogClickEventArgs (b.Key));
					Dismiss ();
					return null;
				}
			return base.DevicePress (which);
		}

		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			string title, message;
			string[] items;
			EventHandler<DialogClickEventArgs> itemHandler;
			View view;
			bool cancelable = true;
			readonly List<Tuple<int, string, EventHandler<DialogClickEventArgs>>> buttons = new List<Tuple<int, string, EventHandler<DialogClickEventArgs>>> ();

			public Builder (Context context) { this.context = context; }
			public Builder SetTitle (string title) { this.title = title; return this; }
			public Builder SetMessage (string message) { this.message = message; return this; }
			public Builder SetView (View view) { this.view = view; return this; }
			public Builder SetItems (string[] items, EventHandler<DialogClickEventArgs> handler) { this.items = items; itemHandler = handler; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add (Tuple.Create ((int) DialogButtonType.Positive, text, handler)); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add (Tuple.Create ((int) DialogButtonType.Negative, text, handler)); return this; }

			public AlertDialog Create ()
			{
				var d = new AlertDialog (context);
				d.SetTitle (title);
				d.MessageText = message;
				d.Items = items; d.ItemHandler = itemHandler;
				d.DeviceContentView = view;
				d.SetCancelable (cancelable);
				foreach (var b in buttons) d.SetButton (b.Item1, b.Item2, b.Item3);
				return d;
			}

			public AlertDialog Show () { var d = Create (); d.Show (); return d; }
		}
	}

	public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

	public partial class ProgressDialog : AlertDialog
	{
		ProgressDialogStyle style;
		string numberFormat = "%1d/%2d";
		public ProgressDialog (Context context) : base (context) { Max = 100; }
		public void SetProgressStyle (ProgressDialogStyle style) { this.style = style; }
		public void SetProgressNumberFormat (string format) { numberFormat = format; }
		public bool Indeterminate { get; set; }
		public int Progress { get; set; }
		public int Max { get; set; }

		internal override void DeviceDumpBody (TextWriter w)
		{
			base.DeviceDumpBody (w);
			if (style == ProgressDialogStyle.Horizontal && !Indeterminate) {
				var text = numberFormat == null ? "" : " " + numberFormat.Replace ("%1d", Progress.ToString ()).Replace ("%2d", Max.ToString ());
				w.WriteLine ("  progress: " + Progress + "/" + Max + (text.Trim () == Progress + "/" + Max ? "" : text));
			} else w.WriteLine ("  progress: spinner");
		}
	}

	public partial class ActionBar : Java.Lang.Object
	{
		readonly Activity activity;
		internal ActionBar (Activity activity) { this.activity = activity; }
		public string Title { get { return activity.Title; } set { activity.Title = value; } }
		internal bool HomeAsUp;
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { HomeAsUp = showHomeAsUp; }
		/// <summary>
		/// Both SetIcon overloads ignore the icon in this stub. Android's ActionBar shows it.
		/// </summary>
		public void SetIcon (int resId) { }
		public void SetIcon (Android.Graphics.Drawables.Drawable icon) { }
	}

	public partial class Activity
	{
		ActionBar actionBar;
		public ActionBar ActionBar { get { return actionBar ?? (actionBar = new ActionBar (this)); } }
		internal ActionBar DeviceActionBar { get { return actionBar; } }
	}
}
