/*
 * Holds the analytics key names that are sent with tracking hits.
 */
namespace LetMeTalk_Android
{
    public class AnalyticsKeys
    {
        public AnalyticsKeys()
        {
        }
        public const string StartApp = "StartApp";

    }
}
