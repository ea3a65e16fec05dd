/*
 * WhatsApp option. MessengerBase targets its package, with 'WhatsApp' as both display name and
 * settings ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerWhatsApp : MessengerBase
    {
        #region Properties
        protected override string Name { get { return "WhatsApp"; } }
        protected override string PackageId { get { return "com.whatsapp"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
