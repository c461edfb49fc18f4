// Stand-in for the billing wrapper BecomeInappManager (a billing service, not rebuilt): every
// purchase ends unpaid. Only a test's own call (CompleteForTest) raises a paid answer.
using System;
using UnityEngine;

public class BecomeInappManager : SA.Pattern.Singleton<BecomeInappManager>
{
	public class Product
	{
		public string product_id;
		public int product_cost;
	}

	public static event Action<Product> PurchaseSucceedEvent;
	public string LastUnpaid { get; private set; }

	public void Init() { }

	public void InappPurchase(string productId)
	{
		Player.Later(() =>
		{
			LastUnpaid = productId;
			Debug.Log("In-app purchase of " + productId + " ended unpaid");
		});
	}

	/// <summary>Tests only: the store's paid answer.</summary>
	public static void CompleteForTest(Product product) => PurchaseSucceedEvent?.Invoke(product);
}
