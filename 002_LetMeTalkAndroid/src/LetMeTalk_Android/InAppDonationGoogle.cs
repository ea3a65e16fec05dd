/*
 * Shows Google Play donation products in a grid on the current activity and starts a purchase when
 * an item is tapped. The constructor finds the views, hooks the click handlers and queues
 * DownloadInventory on the thread pool, which connects the billing service. HandleOnConnected then
 * queries the four known product IDs, fills the grid with an adapter that has no purchase data,
 * and queues ShowPurchasedOffers to rebuild the adapter with the user's purchases. The service
 * connection is created lazily on first use, with a key produced by GetKey. Views are looked up
 * again before each adapter change, so they always come from the activity that is current at that
 * moment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.OS;
using Android.App;
using Xamarin.InAppBilling;
using Core.Shared;
using Core.Droid;

namespace LetMeTalk_Android
{
    public class InAppDonationGoogle : IInAppDonation
    {
        private const string TAG = "InAppDonationGoogle";

        /// <summary>
        /// Grid and texts of the current activity; FindUiItems overwrites these before each adapter
        /// change.
        /// </summary>
        DalviraScrollableGridView donateGrid;
        TextView inAppTextTitle, inAppTextTeaser;
        /// <summary>
        /// Replaced, not updated, each time products or purchases arrive; it stays null until the
        /// first inventory query succeeds, and BuyItem checks for that.
        /// </summary>
        InAppDonationAdapter inAppAdapter;

        /// <summary>
        /// Backing field of ServiceConnection; it stays null until that property is first read.
        /// </summary>
        private InAppBillingServiceConnection _serviceConnection;

        /// <summary>
        /// Base64 text that GetKey combines with decodeKey to build the key passed to the billing
        /// connection.
        /// </summary>
        private const string publicKey = "ENCODED_PUBLIC_KEY_PLACEHOLDER";

        private const string decodeKey = "DECODE_KEY_PLACEHOLDER";

        /// <summary>
        /// The current activity's layout must contain Donate_Grid, because donateGrid is used here
        /// without a null check. Queuing the download lets the constructor return before the
        /// connection is started.
        /// </summary>
        public InAppDonationGoogle()
        {
            FindUiItems();

            donateGrid.ItemClick += BuyItemClick;
            // A long press buys the item in the same way as a tap.
            donateGrid.ItemLongClick += BuyItemLongClick;

            donateGrid.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);

            ThreadPool.QueueUserWorkItem(DownloadInventory);
        }

        /// <summary>
        /// The first read builds the connection from the decoded key and the activity current at
        /// that time; later reads return the same instance, even after the activity changes.
        /// </summary>
        private InAppBillingServiceConnection ServiceConnection
        {
            get
            {
                if (_serviceConnection == null)
                {
                    var key = GetKey(publicKey, decodeKey);

                    _serviceConnection = new InAppBillingServiceConnection(DalviraActivity.CurrentActivity, key);
                }

                return _serviceConnection;
            }
        }

        void BuyItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            Logger.Debug(TAG, "BuyItemClick: click on item + " + args.Position);
            Logger.Debug(TAG, "Sender: " + sender);

            BuyItem(args.Position);
        }

        void BuyItemLongClick(object sender, AdapterView.ItemLongClickEventArgs args)
        {
            Logger.Debug(TAG, "BuyItemClick: click on item + " + args.Position);

            BuyItem(args.Position);
        }

        /// <summary>
        /// Only an item the adapter reports as unsold starts the purchase flow; taps on sold items,
        /// or taps before the adapter exists, do nothing. msg collects a marker for each step
        /// reached, and any exception is rethrown with that trail in its message. For example, if
        /// BuyProduct throws, the message ends with "DEBUG1 DEBUG2 DEBUG3 DEBUG4 DEBUG5 DEBUG10",
        /// which places the failure after DEBUG5.
        /// </summary>
        void BuyItem(int position)
        {
            string msg = inAppAdapter != null ? "InAppAdapter: " + inAppAdapter + "; Count: " + inAppAdapter.Count + ", " : "InAppAdapter is null, ";
            Logger.Debug(TAG, msg);

            try
            {
                msg += " DEBUG1";
                if (inAppAdapter != null && inAppAdapter.IsItemOnPositionUnsold(position) && inAppAdapter.Count > 0)
                {
                    msg += " DEBUG2";
                    IapProduct iapProduct = inAppAdapter.GetProductOnPosition(position);
                    msg += " DEBUG3";
                    if (iapProduct != null)
                    {
                        msg += " DEBUG4";
                        Logger.Debug(TAG, "BuyItemClick: item still unsold! Launch Purchase Flow for product " + iapProduct.ProductId);
                        msg += " DEBUG5";
                        ServiceConnection.BillingHandler.BuyProduct(Iap2GoogleProduct(iapProduct));
                        msg += " DEBUG6";
                    }
                    else
                    {
                        msg += " DEBUG7";
                        // Reached when the adapter holds no product for an unsold position.
                        ShowToast.Show("Impossible to donate via this item!", ToastLength.Long);
                        msg += " DEBUG8";
                    }
                }
                msg += " DEBUG9";
            }
            catch (Exception ex)
            {
                msg += " DEBUG10";
                throw new Exception(string.Format("{0} {1}", ex.Message, msg));
            }
        }

        /// <summary>
        /// Runs the consumption on the thread pool, passing the position wrapped in IapHolder as
        /// the work item's state.
        /// </summary>
        void ConsumeItemClick(object sender, AdapterView.ItemLongClickEventArgs args)
        {
            Logger.Debug(TAG, "ConsumeItemClick: click on item + " + args.Position);

            ThreadPool.QueueUserWorkItem(ConsumePurchase, new IapHolder(args.Position));
        }

        /// <summary>
        /// Runs off the UI thread. It converts the adapter's purchase at the position into a Google
        /// Purchase and, if that purchase has a product ID, consumes it with a blocking call. Only
        /// on success does it switch to the UI thread, drop the purchase from the adapter and
        /// assign the adapter again so the grid redraws; a failed consume leaves everything
        /// unchanged.
        /// </summary>
        private void ConsumePurchase(object stateInfo)
        {
            int position = ((IapHolder)stateInfo).IntegerValue;
            IapPurchase iapPurchase = inAppAdapter.GetPurchaseOnPosition(position);
            Purchase googlePurchase = Iap2GooglePurchase(iapPurchase);
            if (!String.IsNullOrEmpty(googlePurchase.ProductId))
            {
                var bSuccess = ServiceConnection.BillingHandler.ConsumePurchase(googlePurchase);
                if (bSuccess)
                {
                    DalviraActivity.CurrentActivity.RunOnUiThread(() =>
                    {
                        Logger.Debug(TAG, "ConsumePurchase: runOnUiThread: item " + googlePurchase.ProductId + " is successfully consumed, refresh items");

                        inAppAdapter.RemovePurchase(iapPurchase);

                        FindUiItems();
                        donateGrid.Adapter = inAppAdapter;
                    });
                }
            }
        }

        #region Methods for InApp-Purchase

        private void DownloadInventory(object stateInfo)
        {
            Logger.Debug(TAG, "DownloadInventory");

            // Handlers are attached before Connect so that HandleOnConnected runs once the
            // connection is up.
            ServiceConnection.OnConnected += HandleOnConnected;
            ServiceConnection.OnDisconnected += HandleOnDisconnected;

            ServiceConnection.Connect();
        }

        private async void HandleOnConnected()
        {
            Logger.Debug(TAG, "HandleOnConnected");

            if (ServiceConnection == null)
            {
                throw new NullReferenceException("service connection is null");
            }
            // "inapp" requests one-time products; a null result leaves the grid as it was.
            IList<Product> googleProducts = await GetInventory(GetKnownItems(), "inapp");
            if (googleProducts == null)
            {
                Logger.Debug(TAG, "googleProducts == null");
            }
            else
            {
                IList<IapProduct> iapProducts = Google2IapProducts(googleProducts);

                if (iapProducts != null)
                {
                    // Built with a null purchase list; ShowPurchasedOffers later replaces it with
                    // an adapter that includes purchases.
                    inAppAdapter = new InAppDonationAdapter(iapProducts, null, donateGrid);

                    FindUiItems();

                    if (donateGrid != null)
                    {
                        donateGrid.Adapter = inAppAdapter;
                        // Once products are shown, the title is hidden and the teaser shows
                        // translation text 26 followed by a line break.
                        inAppTextTitle.Visibility = ViewStates.Gone;
                        inAppTextTeaser.Text = UiTranslations.GetText(26) + "\n";
                    }

                    Logger.Debug(TAG, "HandleOnConnected: after setting adapter");

                    // The same product list is handed over as state, so purchases are fetched on a
                    // pool thread and merged in afterwards.
                    ThreadPool.QueueUserWorkItem(ShowPurchasedOffers, iapProducts);
                }
            }
        }

        /// <summary>
        /// stateInfo must be the IList&lt;IapProduct&gt; queued by HandleOnConnected, because it is
        /// cast without a check. Purchases are read on the calling thread and the adapter is
        /// rebuilt on the UI thread. The rebuilt adapter is only assigned to the grid when it has
        /// at least one item.
        /// </summary>
        public void ShowPurchasedOffers(object stateInfo)
        {
            Logger.Debug(TAG, "ShowPurchasedOffers: vor SetNewPurchasedInventory");

            IList<IapPurchase> purchasedItems = GetPurchases("inapp");
            // This is null only when the billing handler is missing. A null list from Google
            // becomes an empty list in Google2IapPurchases, and that still rebuilds the adapter.
            if (purchasedItems != null)
            {
                DalviraActivity.CurrentActivity.RunOnUiThread(() =>
                {
                    inAppAdapter = new InAppDonationAdapter((IList<IapProduct>)stateInfo, purchasedItems, donateGrid);

                    FindUiItems();

                    if (donateGrid != null && inAppAdapter.Count > 0)
                    {
                        donateGrid.Adapter = inAppAdapter;
                    }

                    Logger.Debug(TAG, "ShowPurchasedOffers.RunOnUiThread: after SetNewPurchasedInventory");
                });
            }
        }

        /// <summary>
        /// Awaits the billing handler's inventory query for the given IDs and item type, and
        /// returns the result unchanged, which can be null.
        /// </summary>
        private async Task<IList<Product>> GetInventory(List<string> knownItems, string itemType)
        {
            Logger.Debug(TAG, "GetInventory ()");

            IList<Product> inventory = await ServiceConnection.BillingHandler.QueryInventoryAsync(knownItems, itemType);
            if (inventory == null)
            {
                Logger.Debug(TAG, "GetInventory: inventory == null");
            }
            else
            {
                Logger.Debug(TAG, "GetInventory: received products, number products = " + inventory.Count);
            }

            return inventory;
        }

        /// <summary>
        /// Returns null when no billing handler is available; otherwise it returns a converted list
        /// that is empty rather than null.
        /// </summary>
        private IList<IapPurchase> GetPurchases(string itemType)
        {
            IList<IapPurchase> iapPurchases = null;

            if (ServiceConnection != null && ServiceConnection.BillingHandler != null)
            {
                IList<Purchase> googlePurchases = ServiceConnection.BillingHandler.GetPurchases(itemType);
                iapPurchases = Google2IapPurchases(googlePurchases);
            }

            return iapPurchases;
        }

        private void HandleOnDisconnected()
        {
            Logger.Debug(TAG, "HandleOnDisconnected");
        }

        #endregion Methods for InApp-Purchase

        /// <summary>
        /// The product IDs passed to the inventory query.
        /// </summary>
        private List<string> GetKnownItems()
        {
            List<string> knownItems = new List<string>();
            knownItems.Add("donation_2");
            knownItems.Add("donation_3");
            knownItems.Add("donation_4");
            knownItems.Add("donation_5");

            return knownItems;
        }

        /// <summary>
        /// Base64-decodes the encoded key to UTF-8 text, then XORs each character with every
        /// character of decodeKey in turn. Because XOR is associative and commutative, this is the
        /// same as XORing each character with the XOR of all decodeKey characters. So the order of
        /// those characters does not matter, and the output has the same length as the decoded
        /// text.
        /// </summary>
        private string GetKey(string encodedPublicKeyBase64, string decodeKey)
        {
            //Base64 decoding
            var publicKeyString = Encoding.UTF8.GetString(Convert.FromBase64String(encodedPublicKeyBase64));

            //String decoding
            var modPublicKey = new StringBuilder();
            foreach (var codeChar in publicKeyString)
            {
                var publicKeyChar = codeChar;
                foreach (var keyChar in decodeKey)
                {
                    publicKeyChar = (char)(publicKeyChar ^ keyChar);
                }

                modPublicKey.Append(publicKeyChar);
            }

            return modPublicKey.ToString();
        }

        /// <summary>
        /// Disconnects only a connected service. Reading ServiceConnection here creates a
        /// connection if none existed, but that new one is not connected, so nothing further
        /// happens.
        /// </summary>
        public void OnActivityDestroy()
        {
            Logger.Debug(TAG, "OnActivityDestroy");

            if (ServiceConnection != null)
            {
                if (ServiceConnection.Connected)
                {
                    ServiceConnection.Disconnect();
                }
            }
        }

        /// <summary>
        /// FindViewById returns null when the current activity's layout lacks the view, which is
        /// why HandleOnConnected and ShowPurchasedOffers check donateGrid.
        /// </summary>
        private void FindUiItems()
        {
            donateGrid = DalviraActivity.CurrentActivity.FindViewById<DalviraScrollableGridView>(Resource.Id.Donate_Grid);
            inAppTextTitle = DalviraActivity.CurrentActivity.FindViewById<TextView>(Resource.Id.InAppTextTitle);
            inAppTextTeaser = DalviraActivity.CurrentActivity.FindViewById<TextView>(Resource.Id.InAppTextTeaser);
        }

        #region CONVERTER

        /// <summary>
        /// Field-for-field copies between the shared Iap types and the Google billing types; these
        /// are used wherever data passes between the adapter and the billing handler.
        /// </summary>
        private Purchase Iap2GooglePurchase(IapPurchase iapPurchase)
        {
            return new Purchase()
            {
                PackageName = iapPurchase.PackageName,
                OrderId = iapPurchase.OrderId,
                ProductId = iapPurchase.ProductId,
                DeveloperPayload = iapPurchase.DeveloperPayload,
                PurchaseTime = iapPurchase.PurchaseTime,
                PurchaseState = iapPurchase.PurchaseState,
                PurchaseToken = iapPurchase.PurchaseToken
            };
        }

        private IapPurchase Google2IapPurchase(Purchase googlePurchase)
        {
            return new IapPurchase()
            {
                PackageName = googlePurchase.PackageName,
                OrderId = googlePurchase.OrderId,
                ProductId = googlePurchase.ProductId,
                DeveloperPayload = googlePurchase.DeveloperPayload,
                PurchaseTime = googlePurchase.PurchaseTime,
                PurchaseState = googlePurchase.PurchaseState,
                PurchaseToken = googlePurchase.PurchaseToken
            };
        }

        /// <summary>
        /// Same kind of copy for products, used when a purchase flow is started from an adapter
        /// item.
        /// </summary>
        private Product Iap2GoogleProduct(IapProduct iapProduct)
        {
            return new Product()
            {
                Title = iapProduct.Title,
                Price = iapProduct.Price,
                Type = iapProduct.Type,
                Description = iapProduct.Description,
                ProductId = iapProduct.ProductId
            };
        }

        private IapProduct Google2IapProduct(Product googleProduct)
        {
            return new IapProduct()
            {
                Title = googleProduct.Title,
                Price = googleProduct.Price,
                Type = googleProduct.Type,
                Description = googleProduct.Description,
                ProductId = googleProduct.ProductId
            };
        }

        /// <summary>
        /// A null input yields an empty list, never null.
        /// </summary>
        private IList<IapPurchase> Google2IapPurchases(IList<Purchase> googlePurchases)
        {
            IList<IapPurchase> iapPurchases = new List<IapPurchase>();
            if (googlePurchases != null)
            {
                foreach (Purchase googlePurchase in googlePurchases)
                {
                    iapPurchases.Add(Google2IapPurchase(googlePurchase));
                }
            }

            return iapPurchases;
        }

        /// <summary>
        /// Like Google2IapPurchases, this returns an empty list for null input.
        /// </summary>
        private IList<IapProduct> Google2IapProducts(IList<Product> googleProducts)
        {
            IList<IapProduct> iapProducts = new List<IapProduct>();
            if (googleProducts != null)
            {
                foreach (Product gProduct in googleProducts)
                {
                    iapProducts.Add(Google2IapProduct(gProduct));
                }
            }

            return iapProducts;
        }

        #endregion CONVERTER
    }
}
