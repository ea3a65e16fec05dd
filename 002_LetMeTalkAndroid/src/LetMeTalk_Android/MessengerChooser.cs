/*
 * Messenger option that leaves the choice of target app to Android's share chooser instead of one
 * package. Its name comes from translated text, and a new Data object is built on each read.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Support.V4.Content;
using Android.Widget;
using Core.Droid;
using Core.Shared;
using DataClasses;

namespace LetMeTalk_Android
{
    public class MessengerChooser : IMessenger
    {
        private const string TAG = "MessengerGeneral.Android";

        #region Properties
        protected string Name { get { return UiTranslations.GetText(165); } }
        protected string Id { get { return DalviRaConstants.CHOOSER; } }
        public bool ShowIcon { get { return true; } }
        public MessengerData Data { get { return new MessengerData(Name, AndroidConstants.PLATTFORM, Id); } }
        #endregion

        public void SendMessage(List<ContentItem> sentenceList)
        {
            MessengerSend.SendWithChooser(sentenceList);
        }
    }
}
