/*
 * Shared helpers for the two language lists. They map voice availability to an icon, colour a row
 * whose language is current, and switch the app language. A switch records the previous and new
 * image-language ids and queues a thread-pool job that changes the image translation and speech
 * language and then finishes the given activity. On the calling thread it also rebuilds the UI
 * translations from the ISO 639-3 code.
 */
using Android.Views;
using Android.Widget;
using Core.Droid;
using Core.Shared;
using System;
using Android.App;
using System.Threading;

namespace LetMeTalk_Android
{
    public static class LanguageHelper
    {
        private const string TAG = "LanguageHelper";

        /// <summary>
        /// Volume icon means the voice is present, repeat means it can be downloaded, and
        /// not-important means it is missing. Any other value leaves resource at 0, and the view
        /// keeps its current image.
        /// </summary>
        public static void SetImageResource(ImageView view, VoiceAvailable isLanguageAvailable)
        {
            int resource = 0;

            switch (isLanguageAvailable)
            {
                case VoiceAvailable.VoiceIsAvailable:
                    resource = Resource.Drawable.ic_action_volume_up;
                    break;
                case VoiceAvailable.VoiceCanBeDownloaded:
                    resource = Resource.Drawable.ic_action_repeat;
                    break;
                case VoiceAvailable.VoiceNotAvailable:
                    resource = Resource.Drawable.ic_action_not_important;
                    break;
            }

            if (resource > 0)
            {
                view.SetImageResource(resource);
            }
        }

        public static void SetImageResourceTransparance(ImageView view)
        {
            view.SetImageResource(Resource.Drawable.transparent);
        }

        /// <summary>
        /// Looks up name and ISO 639-3 code from the id, then delegates to the full overload.
        /// </summary>
        public static void SetLanguage(Activity activity, int languageId)
        {
            string newLanguageName = ArasaacLanguageIds.GetLanguageName(languageId);
            string newLanguageIso3Code = ArasaacLanguageIds.GetLanguageIso3Code(languageId);

            SetLanguage(activity, languageId, newLanguageName, newLanguageIso3Code);
        }

        public static void SetLanguage(Activity activity, int languageId, string languageFullName, string iso3Code)
        {

            // The old value is read before it is overwritten. It is saved as the fast-switch
            // language only when it differs, so re-picking the current language keeps the previous
            // fast-switch value.
            var fastSwitchLanguage = ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.IMAGE_LANGUAGE);
            if (fastSwitchLanguage != languageId) ReadWriteSettings.WriteValueInt(ReadWriteSettingsKeys.FAST_LANGUAGE_SWITCH, fastSwitchLanguage);

            ReadWriteSettings.WriteValueInt(ReadWriteSettingsKeys.IMAGE_LANGUAGE, languageId);

            LanguageIdObject languageIdObject = new LanguageIdObject(languageId, activity);
            // The worker thread updates the data layer and speech engine, then finishes the
            // activity. The menu-language steps below run on this thread meanwhile, so they may
            // complete before the worker does.
            ThreadPool.QueueUserWorkItem(ChangeArasaacLanguage, languageIdObject);

            // The menu language is derived from the ISO 639-3 code, not from the image-language
            // id.
            var menuLanguageId = UiTranslations.Iso3CodeToLanguageId(iso3Code, LmtConstants.DEFAULT_MENU_LANGUAGE);

            Logger.Debug(TAG, "SetLanguageByPosition: iso3Code = " + iso3Code + ", menuLanguageId = " + menuLanguageId);
            
            DataStorage.UiTranslations = new UiTranslations(menuLanguageId, LmtConstants.DEFAULT_MENU_LANGUAGE);
            ReadWriteSettings.WriteValueInt("MENU_LANGUAGE", menuLanguageId);
            Logger.Debug(TAG, "SetLanguageByPosition is finished!");
        }

        /// <summary>
        /// Bundles the id and activity because QueueUserWorkItem passes a single state object.
        /// </summary>
        private class LanguageIdObject
        {
            public LanguageIdObject(int languageId, Activity activity)
            {
                LanguageId = languageId;
                Activity = activity;
            }

            public int LanguageId { get; private set; }
            public Activity Activity { get; private set; }
        }
        
        /// <summary>
        /// Runs on a thread-pool thread. The activity is finished only after both the image
        /// translation language and the speech language have been set.
        /// </summary>
        private static void ChangeArasaacLanguage(Object stateInfo)
        {
            LanguageIdObject languageIdObject = (LanguageIdObject)stateInfo;
            var languageId = languageIdObject.LanguageId;

            Logger.Debug(TAG, "ChangeArasaacLanguage: languageId = " + languageId);
            DataStorage.DataAccess.SetImageTranslationLanguage(languageId);

            Logger.Debug(TAG, "ChangeArasaacLanguage: set TimeToSpeech Language");
            CategoryImageMainActivity.TextToSpeechEngine.SetLanguage(languageId);

            Logger.Debug(TAG, "ChangeArasaacLanguage: before Finish()");
            languageIdObject.Activity.Finish();
        }

        /// <summary>
        /// Reads the stored IMAGE_LANGUAGE, so a row shows as current as soon as SetLanguage has
        /// written it, even before the worker finishes.
        /// </summary>
        public static void SetCurrentLanguageColor(View view,int languageId)
        {
            var currentLanguageId = ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.IMAGE_LANGUAGE);
            Logger.Debug(TAG, "SetCurrentLanguageColor: languageId = " + languageId + ", current language = " + currentLanguageId );
            if (languageId == currentLanguageId)
            {
                view.SetBackgroundColor( AndroidConstants.CURRENT_LANGUAGE_BACKGROUND);
            }
            else
            {
                view.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);
            }

        }
    }
}
