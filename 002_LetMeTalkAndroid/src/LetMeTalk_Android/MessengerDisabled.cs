/*
 * Placeholder option for when no messenger is selected. It shows no icon, uses a translated name
 * and the DISABLED ID, and sending only shows a fixed long toast. Data is rebuilt on each read.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Support.V4.Content;
using Android.Widget;
using Core.Droid;
using Core.Shared;
using DataClasses;

namespace LetMeTalk_Android
{
    public class MessengerDisabled : IMessenger
    {
        private const string TAG = "MessengerDisabled.Android";

        #region Properties
        protected string Name { get { return UiTranslations.GetText(168); } }
        protected string Id { get { return DalviRaConstants.DISABLED; } }
        public bool ShowIcon { get { return false; } }
        public MessengerData Data { get { return new MessengerData(Name, AndroidConstants.PLATTFORM, Id); } }
        #endregion

        public void SendMessage(List<ContentItem> sentenceList)
        {
            ShowToast.Show("No messenger choosen", ToastLength.Long);
        }
    }
}
