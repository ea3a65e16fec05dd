/*
 * Base for messengers that send through one app package. A subclass supplies the display name and
 * package ID. SendMessage passes the sentence to MessengerSend.Send, which targets that package
 * and falls back to the store page. Data is created on first read and reused.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Widget;
using Core.Droid;
using Core.Shared;
using DataClasses;

namespace LetMeTalk_Android
{
    public abstract class MessengerBase : IMessenger
    {
        private const string TAG = "MessengerBase";
        private MessengerData _data;
        #region Properties
        protected abstract string Name { get; }
        protected abstract string PackageId { get; }
        public abstract bool ShowIcon { get; }

        /// <summary>
        /// The ID is the display name, so renaming a subclass changes the ID that MessengerList
        /// matches against the stored setting.
        /// </summary>
        protected string Id
        {
            get { return Name; }
        }

        private string Plattform
        {
            get { return AndroidConstants.PLATTFORM; }
        }

        public MessengerData Data
        {
            get 
            {
                if (_data == null)
                {
                    _data = new MessengerData(Name, Plattform, Id);
                }
                return _data;
            }
        }
        #endregion

        public virtual void SendMessage(List<ContentItem> sentenceList)
        {
            Logger.Debug(TAG, "SendMessage: name = " + Name + ", packageId = " + PackageId);
            MessengerSend.Send(sentenceList, Name, PackageId);
        }
    }
}
