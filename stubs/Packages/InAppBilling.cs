// Stand-in for the Xamarin.InAppBilling package (Google Play in-app billing). A plain stand-in, not
// the real package: the billing service connects at once, lists products, owns no purchases (the user
// has paid nothing) and every purchase flow ends cancelled, so nothing is ever bought.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.InAppBilling
{
	public static class ItemType
	{
		public const string Product = "inapp";
		public const string Subscription = "subs";
	}

	public enum PurchaseState
	{
		Purchased = 0,
	}

	public enum InAppBillingErrorType
	{
	}

	public class Product
	{
		public string ProductId { get; set; }
	}

	public class Purchase
	{
		public string ProductId { get; }
		public PurchaseState PurchaseState { get; }
		// Milliseconds since the Unix epoch.
		public long PurchaseTime { get; }
	}

	public class InAppBillingServiceConnection
	{
		public InAppBillingServiceConnection (Activity activity, string publicKey) { }

		public event Action OnConnected;
		public event Action OnDisconnected;
		public event Action<InAppBillingErrorType, string> OnInAppBillingError;

		public bool Connected { get; private set; }

		public InAppBillingHandler BillingHandler { get; private set; }

		public void Connect ()
		{
			BillingHandler ??= new InAppBillingHandler ();
			Connected = true;
			OnConnected?.Invoke ();
		}

		public void Disconnect ()
		{
			if (!Connected)
				return;
			Connected = false;
			OnDisconnected?.Invoke ();
		}
	}

	public class InAppBillingHandler
	{
		// Billing response code for a purchase flow the user left.
		const int ResultUserCanceled = 1;

		// Purchases the user owns, by item type. Nothing here ever adds one: the user has paid nothing.
		static readonly Dictionary<string, List<Purchase>> owned = new Dictionary<string, List<Purchase>> ();

		internal InAppBillingHandler () { }

		public event Action<int, Purchase, string, string> OnProductPurchased;
		public event Action<int, string> OnProductPurchasedError;
		public event Action<int, string> BuyProductError;

		public IList<Purchase> GetPurchases (string itemType)
		{
			lock (owned)
				return owned.TryGetValue (itemType, out var list) ? new List<Purchase> (list) : new List<Purchase> ();
		}

		// The store's listing of the products asked for; listing a product does not buy it.
		public Task<IList<Product>> QueryInventoryAsync (IList<string> skuList, string itemType)
		{
			IList<Product> products = new List<Product> ();
			foreach (var sku in skuList)
				products.Add (new Product { ProductId = sku });
			return Task.FromResult (products);
		}

		// The purchase flow opens and the user leaves it: nothing is bought.
		public void BuyProduct (Product product)
		{
			Console.WriteLine ("billing: purchase of " + product.ProductId + " cancelled");
			BuyProductError?.Invoke (ResultUserCanceled, product.ProductId);
		}

		public bool ConsumePurchase (Purchase purchase) => false;

		public void HandleActivityResult (int requestCode, Result resultCode, Intent data) { }
	}
}
