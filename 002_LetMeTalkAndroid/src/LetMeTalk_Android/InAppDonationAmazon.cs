/*
 * Implements IInAppDonation without any store access: each member only writes a debug log entry,
 * and the activity given to the constructor is not kept.
 */
using Android.App;
using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
    class InAppDonationAmazon : IInAppDonation
    {
        private const string TAG = "InAppDonationAmazon";

        public InAppDonationAmazon(Activity activity)
        {
            Logger.Debug(TAG, "InAppDonation: this app was not distributed through Amazon App Store, do not show Amazon inApp-purchases!");
        }

        /// <summary>
        /// The state argument is ignored.
        /// </summary>
        public void ShowPurchasedOffers(object stateInfo)
        {
            Logger.Debug(TAG, "ShowPurchasedOffers: NOT YET IMPLEMENTED");
        }

        #region OnDestroy

        public void OnActivityDestroy()
        {
            Logger.Debug(TAG, "OnActivityDestroy: NOT YET IMPLEMENTED");
        }

        #endregion OnDestroy
    }
}
