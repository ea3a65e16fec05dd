/*
 * Threema option with an icon. Messages go through MessengerBase to this package, and its name is
 * the settings ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerThreema : MessengerBase
    {
        private const string TAG = "MessengerThreema.Android";

        #region Properties
        protected override string Name { get { return "Threema"; } }
        protected override string PackageId { get { return "ch.threema.app"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
