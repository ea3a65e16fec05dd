/*
 * WeChat option with an icon. MessengerBase sends to its package and opens the store listing if
 * that fails.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerWeChat : MessengerBase
    {
        private const string TAG = "MessengerWeChat.Android";

        #region Properties
        protected override string Name { get { return "WeChat"; } }
        protected override string PackageId { get { return "com.tencent.mm"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
