/*
 * QQ-Mobile option. MessengerBase sends to its package and stores 'QQ-Mobile', hyphen included, as
 * the settings ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerQqMobile : MessengerBase
    {
        private const string TAG = "MessengerQQ-Mobile.Android";

        #region Properties
        protected override string Name { get { return "QQ-Mobile"; } }
        protected override string PackageId { get { return "com.tencent.mobileqqi"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
