/*
 * Line option with an icon. MessengerBase addresses the share intent to its package, and 'Line' is
 * the settings ID.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerLine : MessengerBase
    {
        private const string TAG = "MessengerLine.Android";

        #region Properties
        protected override string Name { get { return "Line"; } }
        protected override string PackageId { get { return "jp.naver.line.android"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
