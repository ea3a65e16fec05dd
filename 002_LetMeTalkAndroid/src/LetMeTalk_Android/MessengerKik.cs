/*
 * Kik option. MessengerBase sends to this package and opens its store page when the share cannot
 * start.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public class MessengerKik : MessengerBase
    {
        private const string TAG = "MessengerKik.Android";

        #region Properties
        protected override string Name { get { return "Kik"; } }
        protected override string PackageId { get { return "kik.android"; } }
        public override bool ShowIcon { get { return true; } }
        #endregion
    }
}
