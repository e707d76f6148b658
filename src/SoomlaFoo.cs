/*
 * Initializes Soomla's store from the purchase ids set in the inspector and hooks its events. Each
 * handler logs its event and appends it to s. On a completed market purchase, the item id is
 * matched against purchaseIDs by position, with slots 0 to 10 each unlocking one feature through
 * Utils. Any id containing remove_ads also sets GameManager.isAdFree.
 */
using UnityEngine;
using System.Collections.Generic;
using Soomla;
using Soomla.Store;

public class SoomlaFoo : MonoBehaviour {
		public string[] purchaseIDs;
		/// <summary>
		/// s starts as &lt;nothing&gt; and only grows, with event texts joined without separators.
		/// </summary>
		private string s = "<nothing>";

				// Use this for initialization
				void Start () { 
				
					Debug.Log("Initialize Soomla Foo Purchase Items No-"+purchaseIDs.Length);
				  // Initialize event handling
				  	     SoomlaStore.Initialize(new SoomlaTest(purchaseIDs));
						
						StoreEvents.OnMarketPurchaseStarted += OnMarketPurchaseStarted;
					   StoreEvents.OnMarketPurchase += OnMarketPurchase;
						
					   StoreEvents.OnItemPurchaseStarted += OnItemPurchaseStarted;
					   StoreEvents.OnItemPurchased += OnItemPurchased;
					StoreEvents.OnUnexpectedErrorInStore += OnUnexpectedErrorInStore;
			}
				
			public void OnMarketPurchaseStarted(PurchasableVirtualItem pvi) {
				Debug.Log("OnMarketPurchaseStarted: " + pvi.ItemId);
				s +=("OnMarketPurchaseStarted: " + pvi.ItemId);
			}
			
			public void OnItemPurchaseStarted(PurchasableVirtualItem pvi) {
				Debug.Log("OnItemPurchaseStarted: " + pvi.ItemId);
				s +=("OnItemPurchaseStarted: " + pvi.ItemId);
			}
			
			public void OnMarketPurchase(PurchasableVirtualItem pvi,string item , Dictionary<string,string> parameters) {
				Debug.Log("OnMarketPurchase: " + pvi.ItemId);
				
				// These checks read purchaseIDs[0] through [10], so the array needs at least 11
				// entries. An id repeated in several slots triggers each matching unlock.
				if (pvi.ItemId==purchaseIDs[0])
				{
					Utils.buy_ll();
				}
				
				if (pvi.ItemId==purchaseIDs[1])
				{
					Utils.buy_lipstick();
				}
				if (pvi.ItemId==purchaseIDs[2])
				{
					Utils.buy_eyeliner();
				}
				if (pvi.ItemId==purchaseIDs[3])
				{
					Utils.buy_shimer();
				}
				if (pvi.ItemId==purchaseIDs[4])
				{
					Utils.buy_eyebrows();
				}
				if (pvi.ItemId==purchaseIDs[5])
				{
					Utils.buy_hair();
				}
				if (pvi.ItemId==purchaseIDs[6])
				{
					Utils.buy_lens();
				}
				if (pvi.ItemId==purchaseIDs[7])
				{
					Utils.buy_lashes();
				}
				if (pvi.ItemId==purchaseIDs[8])
				{
					Utils.buy_blushons();
				}
				if (pvi.ItemId==purchaseIDs[9])
				{
					Utils.buy_shade();
				}
				if (pvi.ItemId==purchaseIDs[10])
				{
					Utils.buy_paints();
				}
				// This check is separate from the slots, so a remove_ads id that also sits in a
				// slot unlocks that feature and removes ads.
				if (pvi.ItemId.Contains("remove_ads"))
				{
					remove_ads();
				}
				

				s +=("OnMarketPurchase: " + pvi.ItemId);
			}

	public void OnItemPurchased(PurchasableVirtualItem pvi, string item) {
		Debug.Log("OnItemPurchased: " + pvi.ItemId);
		s +=("OnItemPurchased: " + pvi.ItemId);
	}
			
			
		public void OnStoreControllerInitialized() {
			Debug.Log("OnStoreControllerInitialized");
		s +="OnStoreControllerInitialized";
		}
		
		public void OnUnexpectedErrorInStore(string err) {
			Debug.Log("OnUnexpectedErrorInStore" + err);
		s +=("OnUnexpectedErrorInStore" + err);
		}

		public void remove_ads () {
			GameManager.isAdFree = true;
		}




}
