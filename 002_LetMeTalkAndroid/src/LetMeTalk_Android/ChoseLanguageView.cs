/*
 * Activity that shows the selectable languages and turns a tapped row into a stored language
 * choice. A fresh ChoseLanguageAdapter is built on every resume, so availability icons and the
 * current-language highlight are recomputed each time. A row position is resolved back to a
 * LanguageList and handed to LanguageHelper.SetLanguage. The global CurrentChoseLanguageView
 * reference is cleared when the activity is destroyed.
 */
using Android.App;
using Android.Views;
using Android.Widget;


using Core.Droid;
using Core.Shared;

using DataClasses;

using Debug = System.Diagnostics.Debug;

namespace LetMeTalk_Android
{
    [Activity(Label = "ChoseLanguageView", Theme = "@style/Theme.LetMeTalk")]
    public class ChoseLanguageView : DalviraActivity
    {
        private ChoseLanguageAdapter languageAdapter;

        public ChoseLanguageView(): base() { }

        private const string TAG = "ChoseLanguageView";

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            OnCreate(TAG, bundle);

            SetContentView(Resource.Layout.choselanguage);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnResume()
        {
            base.OnResume();
            
            var listView = FindViewById<ListView>(Resource.Id.choseLanguageListView);
            // A new adapter on every resume means its availability cache starts empty and is
            // rebuilt from the speech engine.
            this.languageAdapter = new ChoseLanguageAdapter(this, AndroidClassStorage.SettingsActivity);
            listView.Adapter = languageAdapter;

            this.Title = UiTranslations.GetText(152);
        }


        /// <summary>
        /// Called by the adapter on a row tap. The adapter handles the extra "other languages" row
        /// itself before reaching here.
        /// </summary>
        public void SetLanguageByPosition(int position)
        {
            var language = languageAdapter.GetItemOnPosition(position);

            var languageId = language.id;
            var langFullName = language.langFullName;
            var iso3Code = language.iso3Code;

            Logger.Debug(TAG, "SetLanguageByPosition: languageId = " + languageId + ", position = " + position + ", langFullName = " + langFullName);

            // SetLanguage queues background work that finishes this activity once the language
            // change has been applied.
            LanguageHelper.SetLanguage(this, languageId, langFullName, iso3Code);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");
            IconMenu iconMenu = new IconMenu();

            return iconMenu.DoUpNavigation(item, this);
        }

        
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Cleared so that OtherLanguageAdapter's null-conditional Finish call does nothing
            // after this picker is gone.
            AndroidClassStorage.CurrentChoseLanguageView = null;
        }
    }


}
