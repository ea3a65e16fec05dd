/*
 * Callbacks through which speech code asks its host to refresh the action bar or clear the
 * sentence bar.
 */
namespace Core.Droid
{
    public interface ISpeechUpdates
    {
        void UpdateActionBar();
        void CleanSentenceBar();
    }
}
