/*
 * Skype option with an icon. MessengerBase routes the message to its package and falls back to the
 * store page on failure.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerSkype : MessengerBase
    {
        private const string TAG = "MessengerSkype.Android";

        #region Properties
        protected override string Name { get { return "Skype"; } }
        protected override string PackageId { get { return "com.skype.raider"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
