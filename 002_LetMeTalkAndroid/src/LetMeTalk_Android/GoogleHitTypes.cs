/*
 * Holds the "t" parameter key and the hit-type values that the analytics Send method uses.
 */
namespace LetMeTalk_Android
{
    public class GoogleHitTypes
    {
        public const string Parameter = "t";
        public const string PageView = "pageview";
        public const string ScreenView = "screenview";
        public const string Event = "event";
        public const string Transaction = "transaction";
        public const string Item = "item";
        public const string Social = "social";
        public const string Exception = "exception";
        public const string Timing = "timing";
    }
}
