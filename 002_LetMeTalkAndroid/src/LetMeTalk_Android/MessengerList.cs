/*
 * Static registry of all messenger options and the one the user picked. The list is built once in
 * a fixed order. The settings entry and value arrays are derived from it with matching indices,
 * holding display names and IDs. CurrentMessenger resolves the ID stored under WHICH_MESSENGER
 * against the list on first read and caches the result. ResetCurrentMessenger clears only that
 * cache, so it has to run after the stored choice changes for the next read to see it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Core.Droid;
using Core.Shared;
using DataClasses;

namespace LetMeTalk_Android
{
    public static class MessengerList
    {
        private const string TAG = "MessengerList";
        private static List<IMessenger> _messenger = null;
        private static string[] _settingsEntries;
        private static string[] _settingsValues;
        private static IMessenger _currentMessenger;

        /// <summary>
        /// Insertion order here becomes the order of the settings arrays, with the disabled option
        /// first.
        /// </summary>
        public static List<IMessenger> Messenger
        {
            get
            {
                if (_messenger == null)
                {
                    _messenger = PrepareMessengerList();
                }
                return _messenger;
            }
        }

        /// <summary>
        /// Each getter calls PrepareSettingValues separately. Both walk the same cached list, so
        /// SettingsEntries[i] and SettingsValues[i] describe the same messenger.
        /// </summary>
        public static string[] SettingsEntries
        {
            get
            {
                if (_settingsEntries == null)
                {
                    EntryValues entryValues = PrepareSettingValues(Messenger);
                    _settingsEntries = entryValues.Entries.ToArray<string>();
                }
                return _settingsEntries;
            }
        }

        public static string[] SettingsValues
        {
            get
            {
                if (_settingsValues == null)
                {
                    EntryValues entryValues = PrepareSettingValues(Messenger);
                    _settingsValues = entryValues.Values.ToArray<string>();
                }
                return _settingsValues;
            }
        }

        public static IMessenger CurrentMessenger
        {
            get
            {
                // When no messenger matches, the cache stays null and the setting is read again on
                // the next access. FindCurrentMessenger calls Equals on the ID, so a null stored
                // value throws there.
                if (_currentMessenger == null)
                {
                    string messengerId = ReadWriteSettings.ReadValueString(DalviRaConstants.WHICH_MESSENGER);
                    _currentMessenger = FindCurrentMessenger(messengerId);
                }
                return _currentMessenger;
            }
        }
            
        private static List<IMessenger> PrepareMessengerList()
        {
            var allMessenger = new List<IMessenger>();
            allMessenger.Add(new MessengerDisabled());
            allMessenger.Add(new MessengerChooser());
            allMessenger.Add(new MessengerSms());
            allMessenger.Add(new MessengerWhatsApp());
            allMessenger.Add(new MessengerFacebook());
            allMessenger.Add(new MessengerQqMobile());
            allMessenger.Add(new MessengerWeChat());
            allMessenger.Add(new MessengerSkype());
            allMessenger.Add(new MessengerViber());
            allMessenger.Add(new MessengerLine());
            allMessenger.Add(new MessengerKik());
            allMessenger.Add(new MessengerBlackberry());
            allMessenger.Add(new MessengerKakao());
            allMessenger.Add(new MessengerTango());
            allMessenger.Add(new MessengerSnapchat());
            allMessenger.Add(new MessengerGmail());
            allMessenger.Add(new MessengerThreema());
            allMessenger.Add(new MessengerTelegram());
            return allMessenger;
        }

        private static EntryValues PrepareSettingValues(List<IMessenger> allMessenger)
        {
            var entryValues = new EntryValues();
            foreach (IMessenger messenger in allMessenger)
            {
                entryValues.Add(messenger.Data.MessengerName, messenger.Data.Id);
            }
            return entryValues;
        }

        /// <summary>
        /// An exact ID match wins and stops the loop. For the chooser ID, the else-if branch
        /// records each non-matching entry in turn until the chooser entry itself matches exactly
        /// and ends the search. An ID matching nothing returns null.
        /// </summary>
        private static IMessenger FindCurrentMessenger(string messengerId)
        {
            Logger.Debug(TAG, "FindCurrentMessenger: messengerId = " + messengerId);

            IMessenger messenger = null;

            foreach (IMessenger currentMessenger in Messenger)
            {
                if (messengerId.Equals(currentMessenger.Data.Id))
                {
                    messenger = currentMessenger;
                    break;
                }
                else if (messengerId.Equals(DalviRaConstants.CHOOSER))
                {
                    messenger = currentMessenger;
                }
            }
            return messenger;
        }

        /// <summary>
        /// Clears only the cached choice. The messenger list and settings arrays stay as built.
        /// </summary>
        public static void ResetCurrentMessenger()
        {
            Logger.Debug(TAG, "ResetCurrentMessenger");
            _currentMessenger = null;
        }

        /// <summary>
        /// Two parallel lists filled together by Add, so index i in Entries pairs with index i in
        /// Values.
        /// </summary>
        private class EntryValues
        {
            public List<string> Entries = new List<string>();
            public List<string> Values = new List<string>();

            public EntryValues()
            {
            }

            public void Add(string entry, string value)
            {
                Entries.Add(entry);
                Values.Add(value);
                Logger.Debug(TAG, "EntryValues.Add: entry = " + entry + ", value = " + value);
            }
        }
    }
}
