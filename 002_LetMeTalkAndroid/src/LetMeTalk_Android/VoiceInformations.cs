/*
 * Gathers text-to-speech diagnostics and describes the speech engines the app knows about.
 * VoiceInformations is a plain holder whose fields start at "unknown" values until a caller fills
 * them in. EngineInfoBase lazily loads a subclass's language list and groups it by language code.
 * EngineInformations holds the language and country codes and a lazily built list of six engine
 * descriptions. VoiceHelperBasic turns a filled VoiceInformations into key/value rows on a layout,
 * and remembers that layout so its visibility can be toggled later.
 */
using System;
using System.Collections.Generic;
using Android.Speech.Tts;
using Core.Droid;
using Core.Shared;
using Java.Util;
using TextToSpeech = Android.Speech.Tts.TextToSpeech;

namespace LetMeTalk_Android
{
    public class VoiceInformations
    {
        public String SpeechEngine = "";

        /// <summary>
        /// The device values are ISO 639-2/3166 three-letter codes read when the object is created,
        /// not the two-letter forms.
        /// </summary>
        public String DeviceLocaleCountry = Locale.Default.ISO3Country;
        public String DeviceLocaleLanguage = Locale.Default.ISO3Language;

        /// <summary>
        /// These are initial values, replaced when a caller fills in the current language.
        /// </summary>
        public int CurrentLmtLanguageId = -1;
        public String CurrentLmtLanguageIso2 = "";
        public String CurrentLmtLanguageName = "";

        /// <summary>
        /// These start at the error and not-supported results until a caller checks the voice.
        /// </summary>
        public VoiceAvailable IsCurrentVoiceAvailable = VoiceAvailable.Error;

        public LanguageAvailableResult AndroidVoicesAvailable = LanguageAvailableResult.NotSupported;

        public String AllVoicesAvailable = "";

        public Boolean IsText2SpeechActivated;
        public Boolean IsSpeechActivated;

        public Boolean IsVoiceEnabled;
    }

    /// <summary>
    /// Subclasses provide only the name, descriptions and raw language list. The base class caches
    /// that list on first use and builds a lookup by language code from it.
    /// </summary>
    public abstract class EngineInfoBase : iSpeechEngineInfo
    {
        private Dictionary<String, List<EngineLanguages>> _supportedLanguages;
        private List<EngineLanguages> _languageList;

        public abstract String Name { get; }
        public abstract String ShortDescription { get; }
        public abstract String PlaystorePackage { get; }
        internal abstract List<EngineLanguages> GetLanguageList();

        public Dictionary<String, List<EngineLanguages>> SupportedLanguages
        {
            get
            {
                if (_supportedLanguages == null)
                {
                    _supportedLanguages = PrepareSupportedLanguages();
                }
                return _supportedLanguages;
            }
        }

        /// <summary>
        /// Groups the language list by Language code, keeping the list's order within each group.
        /// For example, entries (en, US), (en, GB) and (de, "") give {"en": [US, GB], "de": [""]}.
        /// Duplicate entries are kept.
        /// </summary>
        private Dictionary<String, List<EngineLanguages>> PrepareSupportedLanguages()
        {
            Dictionary<String, List<EngineLanguages>> result = new Dictionary<String, List<EngineLanguages>>();


            foreach (EngineLanguages lang in LanguageList)
            {
                if (!result.ContainsKey(lang.Language))
                {
                    List<EngineLanguages> newList = new List<EngineLanguages>();
                    result.Add(lang.Language, newList);
                }

                List<EngineLanguages> addToList;
                // The key was added just above if it was missing, so the lookup always finds a
                // list here.
                result.TryGetValue(lang.Language, out addToList);
                addToList.Add(lang);
            }

            return result;
        }

        public List<EngineLanguages> LanguageList
        {
            get
            {
                if (_languageList == null)
                {
                    _languageList = GetLanguageList();
                }
                return _languageList;
            }
        }

        public Boolean IsLanguageSupported(String languageId)
        {
            return SupportedLanguages.ContainsKey(languageId);
        }

        /// <summary>
        /// For an unsupported code, returns a new empty list. Otherwise it returns the list stored
        /// in the cache itself, so changes a caller makes to it also change SupportedLanguages.
        /// </summary>
        public List<EngineLanguages> GetIdioms(String languageId)
        {
            List<EngineLanguages> returnValue = new List<EngineLanguages>();

            if (IsLanguageSupported(languageId))
            {
                // This overwrites the empty list made above with the cached one.
                SupportedLanguages.TryGetValue(languageId, out returnValue);
            }

            return returnValue;
        }
    }

    public class EngineLanguages
    {
        public EngineLanguages(String language, String country)
        {
            this.Language = language;
            this.Country = country;
        }

        public String Language { set; get; } = "";
        public String Country { set; get; } = "";
    }

    public class EngineInformations
    {
        public const String LangAfrikaansId = "af";
        public const String LangAlbanicId = "sq";
        public const String LangAmharicId = "am";
        public const String LangArabicId = "ar";
        public const String LangArmenianId = "hy";
        public const String LangAzerbaijaniId = "az";
        public const String LangBosnianId = "bs";
        public const String LangBasqueId = "eu";
        public const String LangBengaliId = "bn";
        public const String LangBulgarianId = "bg";
        public const String LangCatalanId = "ca";
        public const String LangCantoneseId = "yu";
        public const String LangChineseId = "zh";
        public const String LangCroatianId = "hr";
        public const String LangCzechId = "cs";
        public const String LangDanishId = "da";
        public const String LangDutchId = "nl";
        public const String LangEnglishId = "en";
        public const String LangEsperantoId = "eo";
        public const String LangEstonianId = "et";
        public const String LangFinnishId = "fi";
        public const String LangFablaId = "an";
        public const String LangFrenchId = "fr";
        public const String LangGalicianId = "gl";
        public const String LangGeorgianId = "ka";
        public const String LangGermanId = "de";
        public const String LangGreekId = "el";
        public const String LangHebrewId = "he";
        public const String LangHindiId = "hi";
        public const String LangHungarianId = "hu";
        public const String LangIcelandicId = "is";
        public const String LangIndonesianId = "in";
        public const String LangIrishId = "ga";
        public const String LangGreenlandicId = "kl";
        public const String LangItalianId = "it";
        public const String LangJapaneseId = "ja";
        public const String LangKoreanId = "ko";
        public const String LangKannadaId = "kn";
        public const String LangKazakhId = "kk";
        public const String LangKurdishId = "ku";
        public const String LangLatinaId = "la";
        public const String LangLatvianId = "lv";
        public const String LangLithuanianId = "lt";
        public const String LangLojbanId = "jbo";
        public const String LangMacedonianId = "mk";
        public const String LangMalayalamId = "ml";
        public const String LangNepaliId = "ne";
        public const String LangPapiamentoId = "pap";
        public const String LangPersianId = "fa";
        public const String LangPunjabiId = "pa";
        public const String LangNorwegianId = "no";
        public const String LangPolishId = "pl";
        public const String LangPortugueseId = "pt";
        public const String LangRomanianId = "ro";
        public const String LangRussianId = "ru";
        public const String LangSerbianId = "sr";
        public const String LangSinhaleseId = "si";
        public const String LangSwahiliId = "sw";
        public const String LangSlovakId = "sk";
        public const String LangSpanishId = "es";
        public const String LangSwedishId = "sv";
        public const String LangTamilId = "ta";
        public const String LangTeluguId = "te";
        public const String LangThaiId = "th";
        public const String LangTurkishId = "tr";
        public const String LangUrduId = "ur";
        public const String LangVietnameseId = "vi";
        public const String LangWelshId = "cy";

        public const String CountryIdArgentina = "AR";
        public const String CountryIdAustralia = "AU";
        public const String CountryIdBelgium = "BE";
        public const String CountryIdBrazil = "BR";
        public const String CountryIdCanada = "CA";
        public const String CountryIdChinaMandarin = "CN";
        public const String CountryIdColombia = "CO";
        public const String CountryIdFinland = "FI";
        public const String CountryIdFrance = "FR";
        public const String CountryIdHongKong = "HK";
        public const String CountryIdIndia = "IN";
        public const String CountryIdIreland = "IE";
        public const String CountryIdMexico = "MX";
        public const String CountryIdNetherland = "NL";
        public const String CountryIdPortugal = "PT";
        public const String CountryIdSouthAfrica = "ZA";
        public const String CountryIdSpain = "ES";
        public const String CountryIdSweden = "SE";
        public const String CountryIdTaiwan = "TW";
        public const String CountryIdUnitedKingdom = "GB";
        public const String CountryIdUnitedStates = "US";
        public const String CountryId = "";

        /// <summary>
        /// Built on first read of EngineList and then reused, so every caller shares the same list
        /// and engine objects.
        /// </summary>
        private static List<iSpeechEngineInfo> _engineList = null;

        public static List<iSpeechEngineInfo> EngineList
        {
            get
            {
                if (_engineList == null)
                {
                    _engineList = GetSpeechEngineList();
                }
                return _engineList;
            }
        }

        /// <summary>
        /// The engines are added in a fixed order, and callers going through EngineList see them in
        /// that order.
        /// </summary>
        private static List<iSpeechEngineInfo> GetSpeechEngineList()
        {
            List<iSpeechEngineInfo> returnValue = new List<iSpeechEngineInfo>();

            returnValue.Add(new EngineInfoAcapella());
            returnValue.Add(new EngineInfoGoogle());
            returnValue.Add(new EngineInfoVocalizer());
            returnValue.Add(new EngineInfoESpeak());
            returnValue.Add(new EngineInfoSvox());
            returnValue.Add(new EngineInfoCereProc());

            return returnValue;
        }
    }

    public static class VoiceHelperBasic
    {
        private const String TAG = "VoiceHelperBasic";

        private const int keyWidthPercentage = 40;
        private const int valueWidthPercentage = 60;

        private const int hundredPercent = 100;

        /// <summary>
        /// Set by SetBasicInformations and read by ToggleViewState, so the toggle only has a layout
        /// to act on after the information has been shown once.
        /// </summary>
        private static Android.Widget.LinearLayout BasicLayout;

        /// <summary>
        /// Adds a header, an intro text and one row per diagnostic value to the "basic" layout. The
        /// OS line joins the release, SdkInt and Sdk values. The language line is shaped like "Name
        /// (iso2, id)". The list of all voices is added only when it is not empty.
        /// </summary>
        internal static void SetBasicInformations(
            Android.App.Activity activity,
            VoiceInformations informations)
        {
            Android.Widget.LinearLayout basicLayout = activity.FindViewById<Android.Widget.LinearLayout>(Resource.Id.basic);
            BasicLayout = basicLayout;

            String OSVersion = Android.OS.Build.VERSION.Release + ", " + Android.OS.Build.VERSION.SdkInt + ", Api Level " + Android.OS.Build.VERSION.Sdk;
            String LmtLanguage = informations.CurrentLmtLanguageName + " (" + informations.CurrentLmtLanguageIso2 + ", " + informations.CurrentLmtLanguageId + ")";

            VoiceHelperViews.ShowHeaderView(activity, basicLayout, UiTranslations.GetText(UiTranslations.TTS_INFORMATION));
            VoiceHelperViews.ShowTextView(activity, basicLayout, UiTranslations.GetText(UiTranslations.TTS_INFORMATION_TEXT));
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.LMT_VERSION), LmtConstants.LETMETALK_VERSION_FULL);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.OS_VERSION), OSVersion);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.SPEECH_ENGINE), informations.SpeechEngine);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.IS_SPEECH_ACTIVATED), informations.IsSpeechActivated);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.IS_TEXT2SPEECH_ACTIVATED), informations.IsText2SpeechActivated);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.ENGINE), informations.SpeechEngine);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.VOICE_ENABLED), informations.IsVoiceEnabled);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.TTS_DEVICE_LANGUAGE), informations.DeviceLocaleLanguage);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.TTS_DEVICE_COUNTRY), informations.DeviceLocaleCountry);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.LMT_LANGUAGE), LmtLanguage);
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.VOICE_AVAILABLE), informations.IsCurrentVoiceAvailable.ToString());
            AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.ANDVOICES_AVAILABLE), informations.AndroidVoicesAvailable.ToString());

            if (!String.IsNullOrEmpty(informations.AllVoicesAvailable))
            {
                AddBasicLine(activity, basicLayout, UiTranslations.GetText(UiTranslations.ALLVOICES_AVAILABLE), informations.AllVoicesAvailable);
            }
        }

        /// <summary>
        /// Rows with a null or empty value are skipped, so missing data leaves no blank row. Each
        /// row is inflated from a layout resource, and its key and value columns are sized to 40%
        /// and 60% of the display width.
        /// </summary>
        private static void AddBasicLine(Android.App.Activity activity, Android.Widget.LinearLayout basic, String infoKey, String infoValue)
        {
            if (!String.IsNullOrEmpty(infoValue))
            {
                Android.Widget.LinearLayout basicRow = (Android.Widget.LinearLayout)activity.LayoutInflater.Inflate(Resource.Layout.voice_info_element, null);
                basicRow.Orientation = Android.Widget.Orientation.Horizontal;

                Android.Widget.TextView key = basicRow.FindViewById<Android.Widget.TextView>(Resource.Id.info);
                Android.Widget.TextView value = basicRow.FindViewById<Android.Widget.TextView>(Resource.Id.value);

                var width = activity.WindowManager.DefaultDisplay.Width;

                // Multiplying before dividing keeps integer math from truncating: 40 / 100 alone
                // would give 0. For a display 1080 pixels wide, the key column gets 432 and the
                // value column 648.
                key.SetWidth(width * keyWidthPercentage / hundredPercent);
                value.SetWidth(width * valueWidthPercentage / hundredPercent);

                key.Text = infoKey;
                value.Text = infoValue;

                basic.AddView(basicRow);
            }
        }

        /// <summary>
        /// Turns a boolean into the translated yes or no text, then passes it on to the string
        /// overload.
        /// </summary>
        private static void AddBasicLine(Android.App.Activity activity, Android.Widget.LinearLayout basic, String infoKey, Boolean infoValue)
        {
            String BoolString = UiTranslations.GetText(UiTranslations.NO);

            if (infoValue)
            {
                BoolString = UiTranslations.GetText(UiTranslations.YES);
            }

            AddBasicLine(activity, basic, infoKey, BoolString);
        }

        private static void AddBasicLine(Android.App.Activity activity, Android.Widget.LinearLayout basic, String infoKey, int infoValue)
        {
            AddBasicLine(activity, basic, infoKey, infoValue.ToString());
        }

        /// <summary>
        /// Shows or hides the layout stored by SetBasicInformations.
        /// </summary>
        internal static void ToggleViewState()
        {
            VoiceHelperViews.ToggleViewVisibility(BasicLayout);
        }
    }
}
