/*
 * Checks the store catalog and what BuyItem changes in the PlayerPrefsX flags, restarting with
 * Game.Start before each purchase. MarketAnswersPaid decides whether a purchase is answered as
 * paid. Only a paid category unlock clears the _LOCKED flags of its own prefix.
 */
using Soomla;
using Soomla.Store;
using UnityEngine;
using Xunit;

/// <summary>
/// The store: the catalog, and what a purchase unlocks, paid or not.
/// </summary>
public class StoreTests
{
	/// <summary>
	/// Paired with Prefixes by index; reordering one without the other breaks
	/// PaidPurchaseUnlocksOnlyItsCategory.
	/// </summary>
	private static readonly string[] CategoryIds = {
		AppConstants.STORE_UNLOCK_LIPSTICK, AppConstants.STORE_UNLOCK_EYELINER, AppConstants.STORE_UNLOCK_EYESHIMER,
		AppConstants.STORE_UNLOCK_EYEBROW, AppConstants.STORE_UNLOCK_HAIR, AppConstants.STORE_UNLOCK_LENS,
		AppConstants.STORE_UNLOCK_EYELASH, AppConstants.STORE_UNLOCK_BLUSHON, AppConstants.STORE_UNLOCK_EYESHADE };
	private static readonly string[] Prefixes = { "LIPSTICK_", "EYELINER_", "EYESHIMER_", "EYEBROW_", "HAIR_", "LENS_", "EYELASH_", "BLUSHON_", "EYESHADE_" };

	/// <summary>
	/// Only items 10 to 15 of each prefix are checked, six flags per category.
	/// </summary>
	private static void AssertLocked(string prefix, bool locked)
	{
		for (int i = 10; i <= 15; i++)
			Assert.Equal(locked, PlayerPrefsX.GetBool(prefix + i + "_LOCKED"));
	}

	[Fact]
	public void CatalogMakesRemoveAdsALifetimeGood()
	{
		Game.Start();

		// There are twelve goods: index 10 is the paint unlock, and only index 11 is a lifetime
		// good, the rest single-use.
		Assert.Equal(12, SoomlaTest.goods.Length);
		Assert.Equal("bms_unlock_paint", SoomlaTest.goods[10].ItemId);
		for (int i = 0; i < 12; i++)
			Assert.IsType(i == 11 ? typeof(LifetimeVG) : typeof(SingleUseVG), SoomlaTest.goods[i]);
	}

	[Fact]
	public void UnpaidPurchaseStartsButUnlocksNothing()
	{
		Game.Start();

		// Unpaid, both start events fire but no completed market purchase does, and UNLOCK_PAINT
		// stays true (locked). An unknown id reports an unexpected store error.
		string output = Game.Run("scene Painting_Scene", "send IAP_Dialog IAP_PurchaseCall");

		Assert.Contains("OnMarketPurchaseStarted: bms_unlock_paint", output);
		Assert.Contains("OnItemPurchaseStarted: bms_unlock_paint", output);
		Assert.DoesNotContain("OnMarketPurchase: ", output);
		Assert.True(PlayerPrefsX.GetBool(AppConstants.UNLOCK_PAINT));
		Assert.Contains("OnUnexpectedErrorInStore", Game.Capture(() => StoreInventory.BuyItem("bms_unknown")));
	}

	[Fact]
	public void PaidPurchaseUnlocksOnlyItsCategory()
	{
		for (int c = 0; c < CategoryIds.Length; c++)
		{
			// Restarting for each category keeps earlier unlocks from carrying over; for c = 0,
			// only LIPSTICK_10 to 15 turn false.
			Game.Start();
			StoreInventory.MarketAnswersPaid = true;
			StoreInventory.BuyItem(CategoryIds[c]);

			for (int p = 0; p < Prefixes.Length; p++)
				AssertLocked(Prefixes[p], p != c);
			Assert.True(PlayerPrefsX.GetBool(AppConstants.UNLOCK_PAINT));
			Assert.False(GameManager.isAdFree);
		}
	}

	[Fact]
	public void PaidUnlockAllAndPaintPurchases()
	{
		Game.Start();
		StoreInventory.MarketAnswersPaid = true;
		// Unlock-all clears every prefix's flags and the paint lock as well.
		StoreInventory.BuyItem(AppConstants.STORE_UNLOCK_ALL);
		foreach (string prefix in Prefixes)
			AssertLocked(prefix, false);
		Assert.False(PlayerPrefsX.GetBool(AppConstants.UNLOCK_PAINT));

		Game.Start();
		StoreInventory.MarketAnswersPaid = true;
		// Paid, the dialog's purchase clears only the paint lock; lipstick stays locked.
		Game.Run("scene Painting_Scene", "send IAP_Dialog IAP_PurchaseCall");
		Assert.False(PlayerPrefsX.GetBool(AppConstants.UNLOCK_PAINT));
		AssertLocked("LIPSTICK_", true);
	}
}
