/*
 * Wraps the Android TextToSpeech engine for speaking single words and whole sentences. The engine
 * starts asynchronously: the constructor creates it, and only the OnInit callback marks it active
 * and applies the stored image language; until then Speak does nothing. A sentence is queued word
 * by word, and the nested EndSpeechListener advances a static word counter on each finished
 * utterance, moving the highlight in the sentence bar and clearing the bar when the utterance
 * tagged as a sentence ends. The static Current field exposes the latest instance to the static
 * diagnostic methods.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Views;
using Android.Widget;
using Core.Shared;
using Java.Util;
using LetMeTalk_Android;
using System;
using System.Collections.Generic;

namespace Core.Droid
{
    public class Text2Speech : Java.Lang.Object, TextToSpeech.IOnInitListener, ISpeechEngine
    {
        private const string TAG = "TextToSpeech";
        /// <summary>
        /// Replaced by StartSpeechEngine after a speak error and by RestartSpeechEngine; the
        /// constructor wires the progress listener, and so does each place that creates an engine.
        /// </summary>
        private TextToSpeech tts;
        /// <summary>
        /// Each constructor call overwrites this, so GetInformations and GetAllVoices always query
        /// the most recently created instance.
        /// </summary>
        public static Text2Speech Current = null;
        /// <summary>
        /// Each map carries one utteranceId; the engine hands that id back to
        /// EndSpeechListener.OnDone, which uses it to tell the last word of a sentence from the
        /// other words.
        /// </summary>
        private readonly Dictionary<string, string> speakParamsWord;
        private readonly Dictionary<string, string> speakParamsSentence;
        /// <summary>
        /// Starts at -1, so no real language id can match it before the first SetLanguage call.
        /// </summary>
        private int currentLanguageId = -1;
        private Context context;

        private const string SPEAK_WORD_ID = "WORD";
        private const string SPEAK_SENTENCE_ID = "SENTENCE";

        /// <summary>
        /// All three flags feed IsSpeechActive, together with the voice setting; languageIsSet is
        /// cleared again whenever a new engine reports success.
        /// </summary>
        private bool languageIsSet = false;
        private bool engineIsActive = false;
        private bool engineIsStarting = false;
        private ISpeechUpdates speechUpdates = null;

        /// <summary>
        /// Index of the sentence-bar item that is highlighted, shared between SpeakSentence,
        /// SpeakSingleWord and the listener; -1 means no sentence is in progress.
        /// </summary>
        private static int WordCounter = 0;
        /// <summary>
        /// Static so that the listener, which holds no reference to this instance, can tell whether
        /// finished utterances belong to a sentence.
        /// </summary>
        private static bool IsSpeakingSentence = false;

        /// <summary>
        /// The engine is created first, and the listener is attached right after the assignment, so
        /// callbacks for that engine reach EndSpeechListener; the parameter maps are only read once
        /// speaking starts, which needs OnInit first.
        /// </summary>
        public Text2Speech(ISpeechUpdates speechUpdates, Context context, Android.Content.Intent data)
        {
            // At construction tts is still null, so the Shutdown inside StartSpeechEngine does
            // nothing and a new engine is always built.
            this.tts = StartSpeechEngine(context);
            Text2Speech.Current = this;
            this.context = context;
            this.speechUpdates = speechUpdates;
            this.tts.SetOnUtteranceProgressListener(new EndSpeechListener(speechUpdates));

            speakParamsWord = new Dictionary<string, string>();
            speakParamsWord.Add("utteranceId", SPEAK_WORD_ID);

            speakParamsSentence = new Dictionary<string, string>();
            speakParamsSentence.Add("utteranceId", SPEAK_SENTENCE_ID);
        }

        private Dictionary<string, string> _illegalLanguageCodes = null;
        /// <summary>
        /// Built on first access and cached afterwards.
        /// </summary>
        private Dictionary<string, string> IllegalLanguageCodes
        {
            get
            {
                if (_illegalLanguageCodes == null)
                {
                    _illegalLanguageCodes = PrepareIllegalLanguageCodes();
                }
                return _illegalLanguageCodes;
            }
        }

        /// <summary>
        /// Read from the settings on every check, so switching the voice setting takes effect on
        /// the next Speak without restarting the engine.
        /// </summary>
        private bool settingVoiceEnabled
        {
            get
            { return ReadWriteSettings.ReadValueBool(CoreSettingStrings.KeyVoiceEnabled); }
        }

        /// <summary>
        /// Stops and shuts down the native engine when this wrapper is garbage-collected.
        /// </summary>
        ~Text2Speech()
        {
            Logger.Debug(TAG, "Finalizer!");
            Shutdown();
        }

        /// <summary>
        /// Returns silently when speech is inactive or the word is blank or whitespace. On an Error
        /// result a translated toast is shown and the engine is rebuilt; the failed word is not
        /// retried.
        /// </summary>
        private void Speak(string word, QueueMode queueMode, Dictionary<string, string> speakParams)
        {
            OperationResult res = OperationResult.Error;
            if (IsSpeechActive() && !string.IsNullOrWhiteSpace(word))
            {
                res = this.tts.Speak(word, queueMode, speakParams);
                Logger.Debug(TAG, "Speak: " + word);
                if (res == OperationResult.Error)
                {
                    new ShowToast().Show(UiTranslations.GetText(214));
                    // If a start is still pending, StartSpeechEngine returns the same engine, and
                    // the listener is attached to it again.
                    this.tts = this.StartSpeechEngine(context);
                    this.tts.SetOnUtteranceProgressListener(new EndSpeechListener(speechUpdates));
                }
            }
        }

        /// <summary>
        /// Flush drops anything still queued, including an unfinished sentence; the item the
        /// sentence had reached is then unhighlighted. For example, if the sentence stopped at word
        /// 2, item 2 loses its highlight. The counter is reset to -1 so later OnDone calls do not
        /// move the highlight.
        /// </summary>
        public void SpeakSingleWord(string text)
        {
            Speak(text, QueueMode.Flush, speakParamsWord);
            Text2Speech.IsSpeakingSentence = false;
            CategoryImageControllerFragment.SentenceBarContent.UnhighlightItem(Text2Speech.WordCounter);
            Text2Speech.WordCounter = -1;
        }

        /// <summary>
        /// Item 0 is highlighted and the counter reset before anything is queued, so the listener's
        /// first OnDone moves the highlight from item 0 to item 1.
        /// </summary>
        public void SpeakSentence(List<string> sentence)
        {
            Logger.Debug(TAG, "SpeakSentence");
            // Only the first spoken word flushes the engine queue; every later word is appended,
            // so the sentence plays in order.
            var queueMode = QueueMode.Flush;
            Text2Speech.IsSpeakingSentence = true;
            Text2Speech.WordCounter = 0;

            //Highlight the first item in sentence bar
            CategoryImageControllerFragment.SentenceBarContent.HighlightItem(0);

            if (sentence != null)
            {
                for (int i = 0; i < sentence.Count; i++)
                {
                    String nextText = sentence[i];
                    // Null or empty entries are skipped and get no utterance at all.
                    if (!string.IsNullOrEmpty(nextText))
                    {
                        // Only the entry at the last index carries the sentence id. For ["I",
                        // "want", "water"], "I" and "want" are queued with the word id and "water"
                        // with the sentence id.
                        if (i < (sentence.Count - 1))
                        {
                            Speak(nextText, queueMode, speakParamsWord);
                        }
                        else
                        {
                            Speak(nextText, queueMode, speakParamsSentence);
                        }
                        queueMode = QueueMode.Add;
                    }
                }
            }
        }

        /// <summary>
        /// While a start is pending, the existing engine is returned, so repeated errors never
        /// create several engines at once. The pending flag is cleared only by a successful OnInit.
        /// Otherwise an existing engine is stopped and shut down before the new one is built.
        /// </summary>
        private TextToSpeech StartSpeechEngine(Context context)
        {
            TextToSpeech voice = tts;
            if (!engineIsStarting)
            {
                Shutdown();
                // Passing this as the init listener is what makes the engine call OnInit once it
                // has started.
                voice = new TextToSpeech(context, this);
                engineIsStarting = true;
            }
            return voice;
        }

        /// <summary>
        /// Any exception, including the one thrown when tts is null, yields an empty string
        /// instead.
        /// </summary>
        public string GetDefaultEngine()
        {
            try
            {
                return tts.DefaultEngine;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// currentLanguageId is stored whatever the outcome. Calling again with the same id returns
        /// true without touching the engine once that language is set in it.
        /// </summary>
        public bool SetLanguage(int languageId)
        {
            Logger.Debug(TAG, "SetLanguage: languageId = " + languageId);
            if (languageId == this.currentLanguageId && this.languageIsSet)
            {
                Logger.Debug(TAG, "SetLanguage: new language == old language -> do nothing!");
                return true;
            }

            bool success = SetLanguageInEngine(languageId);
            Logger.Debug(TAG, "SetLanguage: languageId = " + languageId + ", success = " + success);
            // A failed attempt clears languageIsSet, which blocks all speaking through
            // IsSpeechActive until a later call succeeds.
            languageIsSet = success;
            currentLanguageId = languageId;
            return success;
        }

        /// <summary>
        /// Converts the id to its ISO3 code and asks the engine to use it. Only the Available,
        /// CountryAvailable and CountryVarAvailable results count as success; every other result,
        /// or a language that fails the availability check, returns false.
        /// </summary>
        private bool SetLanguageInEngine(int languageId)
        {
            string languageString = ArasaacLanguageIds.GetLanguageIso3Code(languageId);
            Logger.Debug(TAG, "SetLanguage: languageId = " + languageId + ", languageStringId = " + languageString);
            var ret = false;

            // First choice is the language paired with the device's default country; the plain
            // language locale is kept as the fallback.
            Locale langCountryLanguageTag = GetLocaleLangCountry(languageString);
            Locale newLocale = new Locale(languageString);

            // The availability check accepts languages whose voice data can still be downloaded,
            // so such a language reaches the engine here, and the result check below then decides
            // success.
            if (langCountryLanguageTag != null && IsLanguageAvailable(languageId))
            {
                LanguageAvailableResult langResult;
                //try to load locale language-country
                try
                {
                    Logger.Debug(TAG, "SetLanguageInEngine1");
                    // The language-only locale is tried only when this call throws, not when it
                    // returns an unsupported result.
                    langResult = tts.SetLanguage(langCountryLanguageTag);
                }
                catch (Exception)
                {
                    //if language-country fails, load only language
                    Logger.Debug(TAG, "SetLanguageInEngine2");
                    try
                    {
                        langResult = tts.SetLanguage(newLocale);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("TextToSpeech SetLanguageInEngine: catched exception: " + langCountryLanguageTag + ", newLocale = " + newLocale + ", id = " + languageId + ", message = " + e.Message);
                    }
                }

                Logger.Debug(TAG, "SetLanguageInEngine3");
                Logger.Debug(TAG, "result = " + langResult);
                // Missing-data and not-supported results fall through, leaving ret false.
                if (langResult == LanguageAvailableResult.Available || langResult == LanguageAvailableResult.CountryAvailable || langResult == LanguageAvailableResult.CountryVarAvailable)
                {
                    Logger.Debug(TAG, "SetLanguage: success");
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Combines the given language code with the country of the device's default locale; if
        /// building that locale throws, a language-only locale is returned.
        /// </summary>
        private Locale GetLocaleLangCountry(string languageStringId)
        {
            string country = Locale.Default.Country;
            try
            {
                Logger.Debug(TAG, "GetLocaleLangCountry: language = " + languageStringId + ", country = " + country);
                return new Locale(languageStringId, country);
            }
            catch (Exception)
            {
                return new Locale(languageStringId);
            }
        }

        /// <summary>
        /// Only a Success status changes state; after a failed start engineIsStarting stays set and
        /// engineIsActive is left as it was.
        /// </summary>
        public void OnInit(OperationResult status)
        {
            Logger.Debug(TAG, "OnInit: Listening to text to speech: status = " + status);

            if (status == OperationResult.Success)
            {
                this.engineIsActive = true;
                this.engineIsStarting = false;
                // A new engine starts with its default language.
                this.languageIsSet = false;

                // Because languageIsSet was just cleared, SetLanguage cannot take its shortcut and
                // always applies the stored image language to the new engine.
                SetLanguage(ReadWriteSettings.ReadValueInt(CoreSettingStrings.KeyImageLanguage));
                
                // The action bar is refreshed after the language attempt, so it can reflect
                // whether speech is usable.
                speechUpdates.UpdateActionBar();
            }
        }

        /// <summary>
        /// Returns one result per entry in the same order, so index i of the result describes
        /// entries[i]; an empty list gives an empty array.
        /// </summary>
        public VoiceAvailable[] CheckLanguagesAvailable(List<DataClasses.LanguageList> entries)
        {
            var langsAvailable = new VoiceAvailable[entries.Count];

            for (int i = 0; i < entries.Count; i++)
            {
                langsAvailable[i] = IsLanguageAvailable(ArasaacLanguageIds.GetLanguageIso3Code(entries[i].id));
            }

            return langsAvailable;
        }

        /// <summary>
        /// Aliases are rewritten before the query. Missing voice data maps to
        /// VoiceCanBeDownloaded and every other result to VoiceNotAvailable.
        /// </summary>
        public VoiceAvailable IsLanguageAvailable(string locale)
        {
            VoiceAvailable ret = VoiceAvailable.VoiceNotAvailable;
            // For example, "en_GB" is queried as "en_UK"; codes not in the alias table pass
            // through unchanged.
            locale = RewriteIllegalLanguageCode(locale);
            LanguageAvailableResult result = AndroidIsAvailable(locale);

            // These three engine results are the same set that SetLanguageInEngine treats as
            // success.
            if (result == LanguageAvailableResult.Available
                || result == LanguageAvailableResult.CountryAvailable
                || result == LanguageAvailableResult.CountryVarAvailable)
            {
                ret = VoiceAvailable.VoiceIsAvailable;
            }
            else if (result == LanguageAvailableResult.MissingData)
            {
                ret = VoiceAvailable.VoiceCanBeDownloaded;
            }
            else
            {
                ret = VoiceAvailable.VoiceNotAvailable;
            }

            return ret;
        }

        /// <summary>
        /// Any engine exception is rethrown as a new exception that names the locale, so callers
        /// must be ready for it.
        /// </summary>
        private LanguageAvailableResult AndroidIsAvailable(string locale)
        {
            LanguageAvailableResult ret = LanguageAvailableResult.NotSupported;
            try
            {
                ret = tts.IsLanguageAvailable(new Locale(locale));
            }
            catch (Exception e)
            {
                throw new Exception("TextToSpeech, IsLanguageAvailable (local): locale = " + locale + ", message = " + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// VoiceCanBeDownloaded counts as available here, so languages with missing voice data
        /// are still attempted.
        /// </summary>
        public bool IsLanguageAvailable(int languageId)
        {
            VoiceAvailable ret = IsLanguageAvailable(ArasaacLanguageIds.GetLanguageIso3Code(languageId));
            if (ret == VoiceAvailable.VoiceIsAvailable || ret == VoiceAvailable.VoiceCanBeDownloaded)
            { return true; }
            return false;
        }

        /// <summary>
        /// Returns true when any non-empty item, cut to its first three characters and lower-cased,
        /// equals entry exactly; for example "DEU_DE" matches "deu". A null list gives false.
        /// </summary>
        private bool LanguageListContainsEntry(IList<string> list, string entry)
        {
            if (list == null)
            { return false; }
            foreach (string item in list)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    Logger.Debug(TAG, "LanguageListContainsEntry: language = " + item);
                    if (entry.Equals(item.Substring(0, 3).ToLower()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Stops current speech and then releases the engine; the field keeps its reference, so
        /// callers replace tts afterwards.
        /// </summary>
        private void Shutdown()
        {
            if (tts != null)
            {
                tts.Stop();
                tts.Shutdown();
                Logger.Debug(TAG, "Shutdown(): finished");
            }
        }

        /// <summary>
        /// Unlike StartSpeechEngine, this ignores the pending-start flag and always builds a new
        /// engine, stopping and releasing the old one first.
        /// </summary>
        public void RestartSpeechEngine()
        {
            Logger.Debug(TAG, "RestartSpeechEngine");

            if (tts != null)
            {
                tts.Stop();
                tts.Shutdown();
                Logger.Debug(TAG, "RestartSpeechEngine(): shutdown finished");
            }

            // The language is not set here; it is applied again in OnInit once the new engine
            // reports success.
            tts = new TextToSpeech(context, this);
            tts.SetOnUtteranceProgressListener(new EndSpeechListener(speechUpdates));
            Logger.Debug(TAG, "RestartSpeechEngine: finished");
        }

        /// <summary>
        /// Speaking needs all three: a language that was set successfully, an engine that finished
        /// init, and the voice setting enabled.
        /// </summary>
        public bool IsSpeechActive()
        {
            return this.languageIsSet && this.engineIsActive && this.settingVoiceEnabled;
        }

        /// <summary>
        /// Speaking an empty string in Flush mode throws away everything queued. Unlike Speak, this
        /// does not check IsSpeechActive, only that an engine exists.
        /// </summary>
        public void MuteAudio()
        {
            Logger.Debug(TAG, "MuteAudio");
            if (tts != null)
            {
                tts.Speak(string.Empty, QueueMode.Flush, speakParamsWord); // delete all in qeue
            }
        }

        /// <summary>
        /// Opens the engine's voice-data installer for the user.
        /// </summary>
        public static void DownloadVoiceFiles(Activity activity)
        {
            Logger.Debug(TAG, "DownloadVoiceFilesOnClick");
            Intent i = new Intent();
            i.SetAction("android.speech.tts.engine.INSTALL_TTS_DATA");
            // The install intent is started only when some activity can handle it; otherwise a
            // translated toast is shown.
            var res = activity.PackageManager.ResolveActivity(i, PackageInfoFlags.MatchDefaultOnly);
            if (res != null)
            {
                activity.StartActivity(i);
            }
            else
            {
                new ShowToast().Show(UiTranslations.GetText(221));
            }
        }

        /// <summary>
        /// Maps locale codes that need rewriting to the code used instead; keys are matched exactly
        /// and are case-sensitive.
        /// </summary>
        private Dictionary<string, string> PrepareIllegalLanguageCodes()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add("en_US_POSIX", "en_US");
            ret.Add("en_GB", "en_UK");
            return ret;
        }

        /// <summary>
        /// Null or empty codes, and codes with no alias, are returned unchanged.
        /// </summary>
        private string RewriteIllegalLanguageCode(string languageCode)
        {
            string retLang = languageCode;
            if (!string.IsNullOrEmpty(languageCode) && IllegalLanguageCodes.ContainsKey(languageCode))
            {
                IllegalLanguageCodes.TryGetValue(languageCode, out retLang);
            }
            return retLang;
        }

        private class EndSpeechListener : UtteranceProgressListener
        {
            private const string TAG = "EndSpeechListener";
            private ISpeechUpdates speechUpdates;

            public EndSpeechListener(ISpeechUpdates speechUpdates)
            {
                this.speechUpdates = speechUpdates;
            }

            /// <summary>
            /// Runs once per finished utterance, for both the word and the sentence ids.
            /// </summary>
            public override void OnDone(string utteranceId)
            {
                Logger.Debug(TAG, "OnDone: speech finished, id = " + utteranceId);

                // Only the last word of a sentence carries this id, so the bar is cleaned once per
                // sentence.
                if (utteranceId.Equals(SPEAK_SENTENCE_ID))
                {
                    //After sentence was spoken clean the textsentece-field
                    speechUpdates.CleanSentenceBar();
                }

                //if it is sentence, unmark the old image and mark the new image
                if (Text2Speech.IsSpeakingSentence)
                {
                    // Each finished word moves the highlight forward by one. For example, after
                    // the first word the counter goes from 0 to 1, item 1 is highlighted and item
                    // 0 unhighlighted.
                    Text2Speech.WordCounter++;
                    Logger.Debug(TAG, "OnDone: mark/unmark item. WordCounter = " + Text2Speech.WordCounter);

                    //Highlight the next item in sentence bar and unmake the old
                    CategoryImageControllerFragment.SentenceBarContent.HighlightItem(Text2Speech.WordCounter);
                    CategoryImageControllerFragment.SentenceBarContent.UnhighlightItem(Text2Speech.WordCounter - 1);
                }
            }

            /// <summary>
            /// Failed utterances neither advance the highlight nor clean the bar.
            /// </summary>
            public override void OnError(string utteranceId)
            {
                Logger.Debug(TAG, "OnError (): do nothing here");
            }

            public override void OnStart(string utteranceId)
            {
                Logger.Debug(TAG, "OnStart (): do nothing here");
            }
        }

        /// <summary>
        /// Collects diagnostic data about the current instance and the settings. When no instance
        /// or engine exists, only a default VoiceInformations is returned.
        /// </summary>
        public static VoiceInformations GetInformations()
        {
            Logger.Debug(TAG, "GetInformations");
            VoiceInformations ret = new VoiceInformations();
            if (Text2Speech.Current != null && Text2Speech.Current.tts != null)
            {
                ret.IsText2SpeechActivated = true;
                ret.SpeechEngine = Text2Speech.Current.GetDefaultEngine();
                ret.CurrentLmtLanguageId = ReadWriteSettings.ReadValueInt(CoreSettingStrings.KeyImageLanguage);
                // Unlike the speaking path, which uses ISO3 codes, these availability queries use
                // the ISO2 code.
                string localeIso2 = ArasaacLanguageIds.GetLanguageIso2Code(ret.CurrentLmtLanguageId);
                ret.CurrentLmtLanguageIso2 = localeIso2;
                ret.CurrentLmtLanguageName = ArasaacLanguageIds.GetLanguageName(ret.CurrentLmtLanguageId);
                ret.IsCurrentVoiceAvailable = Text2Speech.Current.IsLanguageAvailable(localeIso2);
                ret.AndroidVoicesAvailable = Text2Speech.Current.AndroidIsAvailable(localeIso2);
                ret.IsVoiceEnabled = ReadWriteSettings.ReadValueBool(CoreSettingStrings.KeyVoiceEnabled);
                ret.IsSpeechActivated = Text2Speech.Current.IsSpeechActive();
                ret.AllVoicesAvailable = GetAllVoices();
                Logger.Debug(TAG, "GetInformations: currentLanguage = " + ret.CurrentLmtLanguageId + ", currentLocale = " + localeIso2);
            }
            return ret;
        }

        /// <summary>
        /// Returns a comma-separated list of the engine's available locales, each as display
        /// language plus ISO3 language and country.
        /// </summary>
        private static string GetAllVoices()
        {
            string ret = string.Empty;
            try
            {
                // On older platform versions, and on any exception, the result stays empty.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                {
                    List<string> list = new List<string>();
                    foreach (Java.Util.Locale loc in Text2Speech.Current.tts.AvailableLanguages)
                    {
                        // For example, a German locale for Germany would be listed as its display
                        // name followed by "(deu-DEU)".
                        list.Add(loc.DisplayLanguage + "(" + loc.ISO3Language + "-" + loc.ISO3Country + ")");
                    }
                    ret = string.Join(", ", list);
                    Logger.Debug(TAG, "GetAllSupportedVoices");
                }
            }
            catch (Exception)
            {
                // Don't do anything, it's just informations
                ret = string.Empty;
            }

            return ret;
        }

    }
}
