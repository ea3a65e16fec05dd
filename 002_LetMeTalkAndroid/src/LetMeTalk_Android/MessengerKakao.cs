/*
 * Kakao option with an icon. MessengerBase targets its package, and 'Kakao' is both label and
 * stored ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerKakao : MessengerBase
    {
        private const string TAG = "MessengerKakao.Android";

        #region Properties
        protected override string Name { get { return "Kakao"; } }
        protected override string PackageId { get { return "com.kakao.talk"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
