/*
 * Tango option with an icon. MessengerBase sends to its package, and the display name is the value
 * saved in settings.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerTango : MessengerBase
    {
        private const string TAG = "MessengerTango.Android";

        #region Properties
        protected override string Name { get { return "Tango";} }
        protected override string PackageId { get { return "com.sgiggle.production"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
