/*
 * Compile-time store settings for this build. They cover store identity and tag, app and
 * companion-app links, per-channel share links, the QR code drawable, an analytics id and the
 * campaign parameters appended to the support link. Consumers read the values as constants.
 */
using System;
using Core.Shared;

namespace LetMeTalk_Android
{
    /// <summary>
    /// Only constants and one static field; the class is never instantiated for state.
    /// </summary>
    public class CurrentAppStore
    {
        public const AppStores AppStore = AppStores.GooglePlayStore;
        public const string AppStoreTag = "GOOG";

        public const string AppMarketLink = "market://details?id=de.dalvira.letmetalk";
        public const string AppWebLink = "https://play.google.com/store/apps/details?id=de.dalvira.letmetalk";
        public const string AppWebLinkShort = "https://bit.ly/1h3LWkr";
        public const string AppWebLinkBase = "https://play.google.com/store/apps/details?id=";
 
        public const int QrCode = Resource.Drawable.qrcode_google_play;

        public const bool HasBitcoin = true;
        public const string BitcoinMarketLink = "market://details?id=de.schildbach.wallet";
        public const string BitcoinWebLink = "https://play.google.com/store/apps/details?id=de.schildbach.wallet";

        public const string MessengerDownloadLink = "http://bit.ly/1QRrwYi";

        public const string GoogleAnalyticsAppId = "UA-XXXXXXXX-X";

        /// <summary>
        /// Declared static readonly rather than const because String.Format runs during type
        /// initialisation. The referenced UtmMedium and UtmSource are consts, so they already hold
        /// their values despite being declared further down.
        /// </summary>
        public static readonly string SupportLink = String.Format("http://support.example/support.html?utm_campaign=support&utm_medium={0}&utm_source={1}", UtmMedium, UtmSource);

        /// <summary>
        /// Each share channel has its own link field, so each share path can point at a distinct
        /// link. Mail and other currently hold the same value.
        /// </summary>
        public const string ShareLinkSms = "http://bit.ly/1OoF5zs";
        public const string ShareLinkFacebook = "http://bit.ly/1n8R6Ak";
        public const string ShareLinkTwitter = "http://bit.ly/1li4kci";
        public const string ShareLinkQrCode = "http://bit.ly/1P6c5Qq";
        public const string ShareLinkMail = "http://bit.ly/1PiafWx";
        public const string ShareLinkOther = "http://bit.ly/1PiafWx";

        public const string UtmMedium = "appAndroidGoogle";
        public const string UtmSource = "google";
    }
}
