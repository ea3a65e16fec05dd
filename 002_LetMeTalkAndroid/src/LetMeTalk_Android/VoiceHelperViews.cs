/*
 * Small view helpers for the voice helper screen. They inflate header, text and spacer layouts and
 * append them to a LinearLayout, fill or wire views already in the activity layout by resource id,
 * create wrap-content buttons, and toggle visibility. StartAppStore opens one link with a view
 * intent and falls back to a second link when the first start throws.
 */
using System;

using Android.App;
using Android.Content;
using Android.Widget;
using Android.Views;

using Core.Shared;
using Core.Droid;
using Android.Net;
using Android.Speech.Tts;

namespace LetMeTalk_Android
{
	public class VoiceHelperViews
	{
		const string TAG = "VoiceHelperViews";

		/// <summary>
		/// Applied as the background alpha, whose range is 0 to 255.
		/// </summary>
		private const int SpacerOpacity = 0; // 0 == transparent

		internal static void ShowHeaderView(Activity activity, LinearLayout linearLayout, string text)
		{
			TextView textview = (TextView)activity.LayoutInflater.Inflate(Resource.Layout.HeadLine, null);
			textview.Text = text;
			linearLayout.AddView(textview);	
		}


		internal static void ShowTextView(Activity activity, LinearLayout linearLayout, string text)
		{
			TextView textview = (TextView) activity.LayoutInflater.Inflate(Resource.Layout.Textview, null);
			textview.Text = text;
			linearLayout.AddView(textview);
		}

		/// <summary>
		/// Sets the text of a view that already exists in the activity layout instead of adding a
		/// new one.
		/// </summary>
		internal static void ShowTextView(Activity activity, string text, int resourceId)
		{
			TextView textview = activity.FindViewById<TextView>(resourceId);
			textview.Text = text;
		}


		/// <summary>
		/// Creates a new wrap-content button that the caller must add to a layout itself.
		/// </summary>
		internal static Button GetButton(Activity activity, string text, EventHandler eventHandler)
		{
			Button button = new Button(activity);
			button.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			return GetButton(button, text, eventHandler);
		}

		/// <summary>
		/// build in button
		/// </summary>
		internal static Button GetButton(Activity activity, string text, EventHandler eventHandler, int resourceId)
		{
			Button button = activity.FindViewById<Button>(resourceId);
			return GetButton(button, text, eventHandler);
		}

		internal static Button GetButton(Button button, string text, EventHandler eventHandler)
		{
			button.Text = text;
			// Adds one handler per call, so wiring the same button twice makes each click run the
			// handler twice.
			button.Click += eventHandler;

			return button;
		}

		/// <summary>
		/// Adds a gap between engine blocks. The background color is set and then made fully
		/// transparent, and the single space keeps the height of one text line.
		/// </summary>
		internal static void GetSpacer(Activity activity, LinearLayout linearLayout)
		{
			Logger.Debug(TAG, "GetSpacer");
			TextView textview = (TextView) activity.LayoutInflater.Inflate(Resource.Layout.Spacer, null);
			// make it transparent
			textview.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);
			textview.Background.Alpha = VoiceHelperViews.SpacerOpacity; 
			textview.Text = " ";
			linearLayout.AddView(textview);
		}
		internal static void ToggleViewVisibility(View view)
		{
			// Any state other than Gone, including Invisible, becomes Gone.
			if (view.Visibility == ViewStates.Gone)
			{
				view.Visibility = ViewStates.Visible;
			}
			else
			{
				view.Visibility = ViewStates.Gone;
			}
		}
	}

	public class StartAppStore
	{
		const string TAG = "StartAppStore";

		/// <summary>
		/// Tries the market link first. If StartActivity throws, for example when no app handles
		/// that link, the web link is opened instead. An exception from the second start is not
		/// caught.
		/// </summary>
		public static void StartStore(string appMarketLink, string appWebLink)
		{
			try
			{
				Logger.Debug(TAG, "StartAppStore start via appStore: link = " + appMarketLink);
				
				DalviraActivity.CurrentActivity.StartActivity(
					new Intent(Intent.ActionView,
							   Android.Net.Uri.Parse(appMarketLink)));
			}
			catch (System.Exception )
			{
				Logger.Debug(TAG, "StartAppStore start via web browser: link = " + appWebLink);
				
				DalviraActivity.CurrentActivity.StartActivity(new Intent(Intent.ActionView,
							   Android.Net.Uri.Parse(appWebLink)));									
			}
		}
	}
}
