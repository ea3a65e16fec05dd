/*
 * Fragment that hosts the sentence bar. On view creation it inflates its layout and wraps the
 * layout and horizontal scroll view in a SentenceBarContent. That object is published through the
 * static CategoryImageControllerFragment.SentenceBarContent so other code can reach it. Image
 * sizing and scrolling to the last view run after creation and again on every resume.
 */
using Android.OS;

using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
	using System;

	using Android.Util;
    using Android.Views;
    using Android.Widget;

    public class SentenceFragment : DalviraFragment
	{
		private const string TAG = "SentenceFragment";

	    public SentenceFragment(): base() 
        {
            
        }

	    public override void OnCreate(Bundle savedInstanceState)
		{
		    OnCreate(TAG, savedInstanceState);
            // Keeps the fragment instance across configuration changes. Its view is still
            // recreated, which builds a new SentenceBarContent.
            RetainInstance = true;
		    Logger.Debug(TAG, "OnCreate");
		}

	    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	    {
            Logger.Debug(TAG, "OnCreateView");
	        if (container == null)
	        {
                // Currently in a layout without a container, so no reason to create our view.
                Logger.Debug(TAG, "OnCreateView: container == null, no need to create a view");
	            return null;
	        }
	        // attachToRoot is false because the fragment framework adds the returned view to the
	        // container itself.
	        View currentView = inflater.Inflate(Resource.Layout.fragment_sentence, container, false);
            var sentenceLayout = currentView.FindViewById<LinearLayout>(Resource.Id.sentenceLayout);
            var sentenceScroll = currentView.FindViewById<HorizontalScrollView>(Resource.Id.sentenceScroll);

            // Replaces any earlier static instance each time a view is created, so holders of the
            // old one see stale views.
            CategoryImageControllerFragment.SentenceBarContent = new SentenceBarContent(Activity, sentenceLayout, sentenceScroll);
            SetSizeHandleBitmaps();
            sentenceLayout.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);
            return currentView;
	    }

	    /// <summary>
	    /// Relies on the static SentenceBarContent having been set, which OnCreateView does only
	    /// when a container exists.
	    /// </summary>
	    private void SetSizeHandleBitmaps()
	    {
		    CategoryImageControllerFragment.SentenceBarContent.SetImageDpSize();
            CategoryImageControllerFragment.SentenceBarContent.ScrollToLastView();
		}

		private void HandleSentenceGridLongClick(object sender, EventArgs args)
		{
        }

		private void HandleSentenceGridClick(object sender, EventArgs args)
		{
		}

		public override void OnResume()
		{
			base.OnResume();
			Logger.Debug(TAG, "OnResume:");
			// Re-applies sizing and scrolls to the end so the newest sentence item is in view
			// after returning.
			SetSizeHandleBitmaps();
		}
	}
}
