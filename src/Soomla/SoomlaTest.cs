/*
 * Supplies Soomla's store with one virtual good per purchase id, held in the static goods array
 * that GetGoods returns and other code reads by index. Ids containing remove_ads become lifetime
 * goods, which stay owned once bought, and all others become single-use goods. Each good is priced
 * at 0.99 through the market. Currencies, packs and categories are empty, and the version is 0.
 */
using UnityEngine;
using Soomla;
using Soomla.Store;

namespace Soomla {
	public class SoomlaTest : IStoreAssets { 
		
		public SoomlaTest(string[] purchases) 
		{
			// The array is replaced on each construction, and indexes follow the order of
			// purchases. A null purchases array throws here.
			goods = new VirtualGood[purchases.Length];
			
			for (int i = 0; i < purchases.Length; i++) 
			{
				if (purchases[i].Contains("remove_ads"))
				{
					goods[i] = new LifetimeVG(
						"No Ads",                                             // name of the good
						"Test purchase of MANAGED item.", // description
						purchases[i], // item id
						new PurchaseWithMarket(purchases[i],0.99));
				}
				else
				{
					goods[i] = new SingleUseVG(
						"No Ads",                                             // name of the good
						"Test purchase of MANAGED item.", // description
						purchases[i], // item id
						new PurchaseWithMarket(purchases[i],0.99));
				}
				
				 Debug.Log("purchaseID:"+purchases[i]);
			}
			
			Debug.Log("Constructor Ends ..!");
			
			Debug.Log("Soomla Test Num of Purchase items in Goods Array- "+goods.Length);
		}
		
		public static VirtualGood[] goods;
		
		/** IStoreAssets implementation **/
		
		public int GetVersion() {
			return 0;
		}
		
		public VirtualCurrency[] GetCurrencies() {
			return new VirtualCurrency[]{ };
		}
		
		public VirtualCurrencyPack[] GetCurrencyPacks() {
			return new VirtualCurrencyPack[]{ };
		}
		
		public VirtualCategory[] GetCategories() {
			return new VirtualCategory[] {
			};
		}
		
		public VirtualGood[] GetGoods()
		{
			Debug.Log("Get Goods call !"	);
			return goods;
		}
	}
	
}
