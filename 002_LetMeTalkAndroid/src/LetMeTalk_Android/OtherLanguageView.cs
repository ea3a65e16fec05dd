/*
 * Activity that shows the additional-language list through OtherLanguageAdapter. It fills the
 * header and title from UI translations and enables up navigation. The title text is the same
 * translation used for the "other languages" row in the main picker.
 */
using Android.App;
using Android.Views;
using Android.Widget;

using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{

    [Activity(Label = "OtherLanguageView", Theme = "@style/Theme.LetMeTalk")]
    public class OtherLanguageView : DalviraActivity
    {
        private const string TAG = "OtherLanguageView";

        private ListView listView;
        private OtherLanguageAdapter otherLanguageAdapter;

        public OtherLanguageView() : base() { }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            OnCreate(TAG, bundle);
            
            SetContentView(Resource.Layout.otherlanguages);
            listView = FindViewById<ListView>(Resource.Id.otherLanguageListView);

            var otherLanguagesHeader = FindViewById<TextView>(Resource.Id.otherLanguagesHeader);

            // The adapter keeps this activity so the language switch can finish it after a choice.
            otherLanguageAdapter = new OtherLanguageAdapter(this, AndroidClassStorage.SettingsActivity);
            listView.Adapter = otherLanguageAdapter;

            otherLanguagesHeader.Text = UiTranslations.GetText(172);

            Title = UiTranslations.GetText(171);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }


        /// <summary>
        /// Every menu item is forwarded to DoUpNavigation, and its result is returned unchanged.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");
            IconMenu iconMenu = new IconMenu();

            return iconMenu.DoUpNavigation(item, this);
        }
    }
}
