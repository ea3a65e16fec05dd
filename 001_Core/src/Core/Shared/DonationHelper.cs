using System.Collections.Generic;
using System.Linq;

namespace Core.Shared
{
    /// <summary>
    /// This static class provides some methods for donations.
    /// </summary>
    public static class DonationHelper
    {
        /// <summary>
        /// Shown as-is in the wired transfer section; the "\n" breaks give one line each for
        /// receiver, IBAN and BIC.
        /// </summary>
        public const string WIRED_TRANSFER_TEXT = "DalviRa UG\nIBAN: IBAN_PLACEHOLDER\nBIC/SWIFT: BIC_PLACEHOLDER";

        /// <summary>
        /// This method provides a list of preset donation items
        /// which are used for PayPal donation.
        /// </summary>
        /// <returns>A list donation items</returns>
        public static List<DonationItems> GetPayPalItems()
        {
            // The order here is the display order, lowest amount first; each entry pairs a label
            // with its PayPal button link.
            List<DonationItems> donationItems = new List<DonationItems>();

            donationItems.Add(new DonationItems("4.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=BUTTON_ID_PLACEHOLDER_1"));
            donationItems.Add(new DonationItems("9.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=BUTTON_ID_PLACEHOLDER_2"));
            donationItems.Add(new DonationItems("19.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=BUTTON_ID_PLACEHOLDER_3"));
            donationItems.Add(new DonationItems("49.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=BUTTON_ID_PLACEHOLDER_4"));
            donationItems.Add(new DonationItems("99.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=BUTTON_ID_PLACEHOLDER_5"));
            
			return donationItems;
        }

        /// <summary>
        /// This method provides a list of preset donation items
        /// which are used for in App purchases on the  AppStore or Google PlayStore.
        /// </summary>
        /// <returns>A list donation items</returns>
        public static List<DonationItems> GetAppStoreItems() {
            // Same amounts as the PayPal list, but Url is empty because the store purchase key is
            // not held here; keep both lists the same length and order if screens match them up.
            List<DonationItems> donationItems = new List<DonationItems>();

            donationItems.Add(new DonationItems("4.99 €", string.Empty));
            donationItems.Add(new DonationItems("9.99 €", string.Empty));
            donationItems.Add(new DonationItems("19.99 €", string.Empty));
            donationItems.Add(new DonationItems("49.99 €", string.Empty));
            donationItems.Add(new DonationItems("99.99 €", string.Empty));

            return donationItems;
        }

        /// <summary>
        /// This method provides the background color which 
        /// should be applied for displaying donation items.
        /// </summary>
        /// <returns>Background color</returns>
        public static DonationColor GetBackgroundColor()
        {
            // Same grey as ColorHelper.GetBackgroundColor, without the alpha channel; change both
            // together to keep screens consistent.
            return new DonationColor(230, 230, 230);
        }
        
        /// <summary>
        /// This method provides the text color which 
        /// should be applied for displaying donation items.
        /// </summary>
        /// <returns>Text color</returns>
        public static DonationColor GetTextColor()
        {
            // Matches ColorHelper.GetTextColor in RGB.
            return new DonationColor(136, 136, 136);
        }

        /// <summary>
        /// This method provides the html url color which 
        /// should be applied for displaying donation items in a webview.
        /// </summary>
        /// <returns>Text color</returns>
        public static DonationColor GetUrlColor()
        {
            // Matches ColorHelper.GetUrlColor in RGB.
            return new DonationColor(64, 170, 245);
        }

        /// <summary>
        /// This class is used to return a list of donation items.
        /// </summary>
        public class DonationItems
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Core.Shared.DonationHelper+DonationItems"/> class.
            /// </summary>
            /// <param name="price">For example "4.99 €"</param>
            /// <param name="url">A key for paypal or AppStore IAP</param>
            public DonationItems(string price, string url)
            {
                Price = price;
                // Url holds either a PayPal link or a store key depending on which list built the
                // item, and may be empty.
                Url = url;
            }

            /// <summary>
            /// Gets the price as a string including the currency symbol. F.e. "4.99 €"
            /// </summary>
            public string Price { get; private set; }

            /// <summary>
            /// Gets the AppStore-Key of Google-Key or paypal-url.
            /// </summary>
            public string Url { get; private set; }
        }

        /// <summary>
        /// This class holds information about a donation color. Every color has
        /// 3 parameters. The red, green and blue amount. All ranging from 0-255.
        /// </summary>
        public class DonationColor
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Core.Shared.DonationHelper+DonationColor"/> class.
            /// </summary>
            /// <param name="r">R value ranging from 0-255. Example 181</param>
            /// <param name="g">G value ranging from 0-255 Example 104</param>
            /// <param name="b">B value ranging from 0-255 Example 38</param>
            public DonationColor(int r, int g, int b)
            {
                // Values are stored unchecked; the 0-255 range is only a convention for callers.
                R = r;
                G = g;
                B = b;
            }

            /// <summary>
            /// Gets the red amount. 0-255
            /// </summary>
            public int R { get; private set; }

            /// <summary>
            /// Gets the green amount. 0-255
            /// </summary>
            public int G { get; private set; }

            /// <summary>
            /// Gets the blue amount. 0-255
            /// </summary>
            public int B { get; private set; }
        }
    }
}
