/*
 * Snapchat option. The share intent from MessengerBase is limited to this package, with 'Snapchat'
 * as label and ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerSnapchat : MessengerBase
    {
        private const string TAG = "MessengerSnapchat.Android";

        #region Properties
        protected override string Name { get { return "Snapchat"; } }
        protected override string PackageId { get { return "com.snapchat.android"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
