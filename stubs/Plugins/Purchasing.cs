// Stand-in for the billing service (Unity IAP and the app store behind it): it lists the prices
// of the products asked for, and answers every purchase unpaid. Only a test's own call to
// SetPaidForTest makes it answer paid.
using System;
using UnityHost;

namespace UnityEngine.Purchasing
{
	public class Product
	{
		public string id;
		public string localizedPriceString;
	}

	public static class Store
	{
		static bool paid;

		public static void SetPaidForTest(bool value) { paid = value; }

		public static void Initialize(string[] productIds, Action<Product[]> onInitialized)
		{
			Product[] products = new Product[productIds.Length];
			for (int i = 0; i < productIds.Length; i++)
				products[i] = new Product { id = productIds[i], localizedPriceString = "$" + (1.99 * (i * 2 + 1)).ToString("F2", System.Globalization.CultureInfo.InvariantCulture) };
			onInitialized(products);
		}

		public static void Purchase(string productId, Action<Product> onPurchased, Action<Product, string> onFailed)
		{
			Product product = new Product { id = productId };
			Engine.After(1f, () =>
			{
				if (paid)
				{
					Engine.Print("billing: " + productId + " purchased");
					onPurchased(product);
					return;
				}
				Engine.Print("billing: " + productId + " failed: unpaid");
				onFailed(product, "unpaid");
			});
		}
	}
}
