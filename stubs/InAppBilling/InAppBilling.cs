// Stands in for Xamarin.InAppBilling (InAppBillingServiceConnection, InAppBillingHandler, Product, Purchase):
// a store that answers unpaid. Product queries return the products asked for with the store's price; a purchase
// never completes.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;

namespace Xamarin.InAppBilling
{
	public class Product
	{
		public string Title { get; set; }
		public string Price { get; set; }
		public string Type { get; set; }
		public string Description { get; set; }
		public string ProductId { get; set; }
	}

	public class Purchase
	{
		public string PackageName { get; set; }
		public string OrderId { get; set; }
		public string ProductId { get; set; }
		public string DeveloperPayload { get; set; }
		public long PurchaseTime { get; set; }
		public int PurchaseState { get; set; }
		public string PurchaseToken { get; set; }
	}

	public delegate void OnConnectedDelegate();
	public delegate void OnDisconnectedDelegate();

	public class InAppBillingServiceConnection
	{
		/// <summary>The public key would check the store's signatures; this store signs nothing.</summary>
		public InAppBillingServiceConnection(Activity activity, string publicKey)
		{
		}

		public event OnConnectedDelegate OnConnected;
		public event OnDisconnectedDelegate OnDisconnected;

		public bool Connected { get; private set; }

		public InAppBillingHandler BillingHandler { get; private set; }

		/// <summary>Binds to the store; OnConnected follows on the UI thread, as a service connection does.</summary>
		public void Connect()
		{
			global::Android.UiThread.Post(() =>
			{
				Connected = true;
				BillingHandler = new InAppBillingHandler();
				if (OnConnected != null)
				{
					OnConnected();
				}
			});
		}

		/// <summary>Unbinds; as on Android, OnDisconnected is only for a connection the store drops itself.</summary>
		public void Disconnect()
		{
			Connected = false;
			BillingHandler = null;
		}
	}

	public class InAppBillingHandler
	{
		internal InAppBillingHandler()
		{
		}

		public Task<IList<Product>> QueryInventoryAsync(IList<string> skuList, string itemType)
		{
			return Task.Run(() =>
			{
				IList<Product> products = new List<Product>();
				foreach (string sku in skuList)
				{
					products.Add(new Product { ProductId = sku, Type = itemType, Title = sku, Description = string.Empty, Price = InAppBillingStore.Price });
				}
				return products;
			});
		}

		/// <summary>The purchase is offered and not paid: nothing is bought.</summary>
		public void BuyProduct(Product product)
		{
			global::Android.Device.Print("billing: buy " + product.ProductId + " offered for " + product.Price + ", not paid");
		}

		public IList<Purchase> GetPurchases(string itemType)
		{
			return InAppBillingStore.Purchases(itemType);
		}

		public bool ConsumePurchase(Purchase purchase)
		{
			return InAppBillingStore.Consume(purchase.PurchaseToken);
		}
	}

	/// <summary>The store behind the stand-in: its price, and its purchases, which stay empty since no purchase
	/// completes (so none is owned and none can be consumed).</summary>
	public static class InAppBillingStore
	{
		public const string Price = "$0.99";
		static readonly List<KeyValuePair<string, Purchase>> purchases = new List<KeyValuePair<string, Purchase>>();

		internal static IList<Purchase> Purchases(string itemType)
		{
			lock (purchases)
			{
				var result = new List<Purchase>();
				foreach (var pair in purchases)
				{
					if (pair.Key == itemType)
					{
						result.Add(pair.Value);
					}
				}
				return result;
			}
		}

		internal static bool Consume(string purchaseToken)
		{
			lock (purchases)
			{
				return purchases.RemoveAll(pair => pair.Value.PurchaseToken == purchaseToken) > 0;
			}
		}
	}
}
