/*
 * Facebook option with an icon. MessengerBase builds the share intent for this package and opens
 * its store page if it cannot start.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerFacebook : MessengerBase
    {
        private const string TAG = "MessengerFacebook.Android";

        #region Properties
        protected override string Name { get { return "Facebook"; } }
        protected override string PackageId { get { return "com.facebook.orca"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
