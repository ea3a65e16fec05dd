/*
 * Provides a speech engine that only logs or returns fixed answers saying no voice is available,
 * so code using ISpeechEngine can run without text-to-speech. Text2SpeechHelper has only an empty
 * constructor and no other members.
 */
using System;
using System.Collections.Generic;

using Android.Speech.Tts;
using DataClasses;
using Android.Media;
using Android.Content;
using Android.Util;

namespace Core.Shared
{
    public class Text2SpeechDummy : ISpeechEngine
    {
        private const string TAG = "Text2SpeechDummy";

        public Text2SpeechDummy()
        {
            Logger.Debug(TAG, "Constructor");
        }

        public void SpeakSingleWord(string text)
        {
            Logger.Debug(TAG, "Speak");
        }

        public void SpeakSentence(List<string> sentence)
        {
            Logger.Debug(TAG, "SpeakSentence");
        }

        public bool SetLanguage(int languageId)
        {
            Logger.Debug(TAG, "SetLanguage");
            return false;
        }

        public VoiceAvailable[] CheckLanguagesAvailable(String[] entries, String[] values)
        {
            Logger.Debug(TAG, "CheckLanguagesAvailable");
            // This overload returns null, while the list overload returns an array, so its callers
            // get no entries to read.
            return null;
        }

        public void SettingsEnableDisableVoice(bool voiceEnabled)
        {
            Logger.Debug(TAG, "SettingsEnableDisableVoice");

        }

        /// <summary>
        /// Returns one VoiceNotAvailable entry per language, in the same order as the input list.
        /// </summary>
        public VoiceAvailable[] CheckLanguagesAvailable(List<LanguageList> languageEntries)
        {
            VoiceAvailable[] languageIsAvailable = new VoiceAvailable[languageEntries.Count];
            for (int i = 0; i < languageEntries.Count; i++)
            {
                languageIsAvailable[i] = VoiceAvailable.VoiceNotAvailable;
            }

            return languageIsAvailable;
        }

        public bool IsLanguageAvailable(int languageId)
        {
            return false;
        }

        public VoiceAvailable IsLanguageAvailable(string languageId)
        {
            return VoiceAvailable.VoiceNotAvailable;
        }

        public bool IsSpeechActive()
        {
            return false;
        }

        public string GetDefaultEngine()
        {
            // A fixed name is returned in place of a real engine name.
            return "DUMMY TTS ENGINE";
        }

        public void MuteAudio()
        {

        }
    }

    public class Text2SpeechHelper
    {
        public Text2SpeechHelper()
        {
        }
    }
}
