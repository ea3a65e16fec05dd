/*
 * Implements IShowToast where Show accepts any message and does nothing.
 */
namespace Core.Shared
{
    public class DummyShowToast : IShowToast
    {
        const string TAG = "DummyShowToast";

        public DummyShowToast()
        {
        }

        public void Show(string message)
        {
        }
    }
}
