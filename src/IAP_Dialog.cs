using UnityEngine;
using Soomla;
using Soomla.Store;

public class IAP_Dialog : MonoBehaviour 
{

	public GameObject Buttons;

		// Use this for initialization
		void Start () 
		{
		}

		// Update is called once per frame
		void Update () {
		
		}

		/// <summary>
		/// Buys goods[10], which needs at least eleven purchase IDs and the store initialized
		/// first.
		/// </summary>
		public void IAP_PurchaseCall()
		{
				StoreInventory.BuyItem(SoomlaTest.goods[10].ItemId);
		}

		public void Close_IAP_Dialog()
		{
				this.gameObject.SetActive(false);
				Buttons.SetActive(true);
		}

}
