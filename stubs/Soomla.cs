// Stand-in for the Soomla store (billing): it keeps the catalog and raises the store events, but
// there is no market here, so a purchase answers unpaid. Only a test's own call sets
// StoreInventory.MarketAnswersPaid. The SDK is not served here.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Soomla.Store
{
	public interface IStoreAssets
	{
		int GetVersion();
		VirtualCurrency[] GetCurrencies();
		VirtualGood[] GetGoods();
		VirtualCurrencyPack[] GetCurrencyPacks();
		VirtualCategory[] GetCategories();
	}

	public class PurchaseWithMarket
	{
		public PurchaseWithMarket(string productId, double price)
		{
		}
	}

	public class PurchasableVirtualItem
	{
		public string ItemId;

		public PurchasableVirtualItem(string name, string description, string itemId, PurchaseWithMarket purchaseType)
		{
			ItemId = itemId;
		}
	}

	public class VirtualGood : PurchasableVirtualItem
	{
		public VirtualGood(string name, string description, string itemId, PurchaseWithMarket purchaseType)
			: base(name, description, itemId, purchaseType)
		{
		}
	}

	/// <summary>
	/// Owned once bought.
	/// </summary>
	public class LifetimeVG : VirtualGood
	{
		public LifetimeVG(string name, string description, string itemId, PurchaseWithMarket purchaseType)
			: base(name, description, itemId, purchaseType)
		{
		}
	}

	/// <summary>
	/// Used up, so it can be bought again.
	/// </summary>
	public class SingleUseVG : VirtualGood
	{
		public SingleUseVG(string name, string description, string itemId, PurchaseWithMarket purchaseType)
			: base(name, description, itemId, purchaseType)
		{
		}
	}

	public class VirtualCurrency
	{
	}

	public class VirtualCurrencyPack
	{
	}

	public class VirtualCategory
	{
	}

	public static class SoomlaStore
	{
		internal static IStoreAssets assets;

		public static void Initialize(IStoreAssets storeAssets)
		{
			assets = storeAssets;
		}
	}

	public static class StoreEvents
	{
		public static Action<PurchasableVirtualItem> OnMarketPurchaseStarted = delegate { };
		public static Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase = delegate { };
		public static Action<PurchasableVirtualItem> OnItemPurchaseStarted = delegate { };
		public static Action<PurchasableVirtualItem, string> OnItemPurchased = delegate { };
		public static Action<string> OnUnexpectedErrorInStore = delegate { };
	}

	public static class StoreInventory
	{
		/// <summary>
		/// The market's answer; false, unpaid, unless a test sets it.
		/// </summary>
		public static bool MarketAnswersPaid;

		public static void BuyItem(string itemId)
		{
			VirtualGood good = SoomlaStore.assets == null ? null : Array.Find(SoomlaStore.assets.GetGoods(), g => g.ItemId == itemId);
			if (good == null)
			{
				StoreEvents.OnUnexpectedErrorInStore("no good with the item id " + itemId);
				return;
			}
			StoreEvents.OnItemPurchaseStarted(good);
			StoreEvents.OnMarketPurchaseStarted(good);
			if (!MarketAnswersPaid)
			{
				Debug.Log("Market: the purchase of " + itemId + " is not paid");
				return;
			}
			StoreEvents.OnMarketPurchase(good, "", new Dictionary<string, string>());
			StoreEvents.OnItemPurchased(good, "");
		}
	}
}
