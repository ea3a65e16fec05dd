/*
 * Blackberry BBM option with an icon. MessengerBase sends to its package, and the display name
 * doubles as the settings ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerBlackberry : MessengerBase
    {
        private const string TAG = "MessengerBlackberry.Android";

        #region Properties
        protected override string Name { get { return "Blackberry BBM"; } }
        protected override string PackageId { get { return "com.bbm"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
