/*
 * Shows information about the current text-to-speech voice. Each resume fetches fresh voice
 * information and rebuilds the whole layout from it. The static Current field keeps the most
 * recently created instance, so RestartVoiceHelper can recreate the screen from outside the
 * activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Views.Accessibility;

using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
    [Activity(Label = "VoiceHelper", Theme = "@style/Theme.LetMeTalk")]
    public class VoiceHelperActivity : DalviraActivity
    {
        private const string TAG = "VoiceHelperActivity";
        /// <summary>
        /// Drawable alpha runs from 0 to 255, so 210 keeps the background about 82% opaque.
        /// </summary>
        private const int Opacity = 210;
        /// <summary>
        /// Current is set in OnCreate and is never cleared. RestartVoiceHelper dereferences it, so
        /// call that only after an instance has been created.
        /// </summary>
        internal static Activity Current = null;

        public VoiceHelperActivity() { }

        protected override void OnCreate(Bundle bundle)
        {
            Logger.Debug(TAG, "OnCreate");           
            base.OnCreate(TAG, bundle);
            Current = this;
        }

        /// <summary>
        /// Sets the layout first, then passes the single info object fetched here to both helpers,
        /// so the two sections show the same snapshot.
        /// </summary>
        void BuildScreen()
        {
            VoiceInformations info = Text2Speech.GetInformations();
            SetContentViewHelper.SetContentView(this, Resource.Layout.VoiceHelper);
            VoiceHelperBasic.SetBasicInformations(this, info);
            VoiceHelperSolutions.WriteSolutions(this, info);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Building the screen here rather than in OnCreate rereads the voice information each
            // time the activity returns to the foreground.
            BuildScreen();
        }

        internal static void RestartVoiceHelper()
        {
            Current.Recreate();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The Up arrow enabled in BuildScreen simply finishes this activity instead of
                // navigating to a parent.
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        void SetColorAlpha(VoiceHelperActivity activity, int resourceId)
        {
            View fragmentContainer = activity.FindViewById(resourceId);
            fragmentContainer.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);
            fragmentContainer.Background.Alpha = Opacity;
        }
    }
}
