/*
 * Viber option. MessengerBase restricts the share intent to its package and uses 'Viber' as the
 * stored ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerViber : MessengerBase
    {
        private const string TAG = "MessengerViber.Android";

        #region Properties
        protected override string Name { get { return "Viber"; } }
        protected override string PackageId { get { return "com.viber.voip"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
