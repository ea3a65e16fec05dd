/*
 * Shows the feedback screen: a fixed layout whose root gets the app-wide background colour, titled
 * with the app title, with an up arrow whose menu presses are handed to IconMenu for navigation.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;

namespace LetMeTalk_Android
{
	[Activity(Label = "Feedback", Theme = "@style/Theme.LetMeTalk")]			
	public class Feedback : Core.Droid.DalviraActivity
	{
		const string TAG = "Feedback";

		public Feedback ()
		{
		}

		protected override void OnCreate (Bundle bundle)
		{
			Core.Shared.Logger.Debug (TAG, "OnCreate");
			base.OnCreate (TAG, bundle);

			Title = Core.Shared.LmtConstants.APP_TITLE;
			// The layout must be set before FindViewById, or the lookup of the main layout finds
			// nothing.
			SetContentView (Resource.Layout.FeedbackLayout);
			LinearLayout mainLayout = FindViewById<LinearLayout> (Resource.Id.feedbackMainLayout);
			mainLayout.SetBackgroundColor (Core.Droid.AndroidConstants.BACKGROUND_COLOR);
			ActionBar.SetDisplayHomeAsUpEnabled (true);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			Core.Shared.Logger.Debug (TAG, "OnOptionsItemSelected");
			IconMenu iconMenu = new IconMenu ();
			return iconMenu.DoUpNavigation (item, this);
		}
	}
}
