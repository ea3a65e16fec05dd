/*
 * Contract for showing purchased donation offers and for reacting when the hosting activity is
 * destroyed.
 */
namespace LetMeTalk_Android
{
    public interface IInAppDonation
    {
        void ShowPurchasedOffers(object stateInfo);
        void OnActivityDestroy();
    }
}
