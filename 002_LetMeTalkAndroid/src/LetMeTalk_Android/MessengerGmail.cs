/*
 * GMail option. Sending goes through MessengerBase to the mail app's package, and 'GMail' is also
 * the stored settings ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerGmail : MessengerBase
    {
        private const string TAG = "MessengerGMail.Android";

        #region Properties
        protected override string Name { get { return "GMail"; } }
        protected override string PackageId { get { return "com.google.android.gm"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
