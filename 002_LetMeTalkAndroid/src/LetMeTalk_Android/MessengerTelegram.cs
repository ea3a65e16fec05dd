/*
 * Telegram option. MessengerBase targets its package and shows the store page if the share cannot
 * start.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerTelegram : MessengerBase
    {
        private const string TAG = "MessengerTelegram.Android";

        #region Properties
        protected override string Name { get { return "Telegram"; } }
        protected override string PackageId { get { return "org.telegram.messenger"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
