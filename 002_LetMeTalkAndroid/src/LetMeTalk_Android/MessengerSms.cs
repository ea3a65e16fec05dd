/*
 * SMS option. It keeps the base name and Data but overrides SendMessage to open an SMS compose
 * screen with the message text, without images.
 */
using System.Collections.Generic;
using Core.Shared;
using DataClasses;

namespace LetMeTalk_Android
{
    public class MessengerSms : MessengerBase
    {
        private const string TAG = "MessengerSMS.Android";

        #region Properties
        protected override string Name { get { return "SMS"; } }
        protected override string PackageId { get { return "sms_default_application"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion

        public override void SendMessage(List<ContentItem> sentenceList)
        {
            Logger.Debug(TAG, "SendMessage via SMS");
            MessengerSend.SendSMS(sentenceList);
        }
    }
}
