/*
 * Shows a 5 by 3 picker panel of item sprites for the category in
 * GameManager.Instance.s_DialogObjectName and handles the player's choice. Update polls
 * GameManager.Instance.b_IsDialogClicked. When the flag is set, Update clears it, disables the
 * Btn_FacePainting button and calls loadDialog, which builds the background, cross and item
 * sprites as children of this object, each clickable through a Dialogbtn. Releasing on an item
 * calls clickOnItem, which reads that item's PlayerPrefsX lock key: an unlocked item goes to
 * GamePlay.addSelectedItem, a locked one loads the store scene. Both paths and the cross end in
 * destroyChilds, which removes the panel.
 */
using System;
using UnityEngine;
using System.Collections;

public class Dialog : MonoBehaviour {

	/// <summary>
	/// Sprite collection used by the background, cross, item and lock sprites; every sprite name
	/// lookup in loadDialog goes through it.
	/// </summary>
	public tk2dSpriteCollectionData collection;
	public tk2dSpriteCollectionData Haircollection1;

	private tk2dSprite bgSprite;
	private tk2dSprite crossSprite;
	
	private string gameObjName;
	
	private GameObject dialogBgGO;
	private GameObject dialogCrossGO;

	private GameObject sparkles;
	
	/// <summary>
	/// Base sorting order of the panel: the background draws at sortOrder - 2, the cross at
	/// sortOrder - 1 and the items at sortOrder, while lock overlays use a fixed 200 or 220.
	/// </summary>
	public int sortOrder;
	
	/// <summary>
	/// Position of the top-left grid cell; each category branch in loadDialog sets both, and layout
	/// lowers startY once per finished row.
	/// </summary>
	private float startX;
	private float startY;
	
	/// <summary>
	/// Extra gap between columns (horPad) and rows (verPad), added on top of the first item's width
	/// or height.
	/// </summary>
	private float horPad;
	private float verPad;
	
	
	/// <summary>
	/// Grid size; every category sets 5 rows by 3 columns, so loadDialog creates 15 items.
	/// </summary>
	private int rows;
	private int cols;
	
	/// <summary>
	/// Item sprites in creation order, so item i (counted from 1) sits at index i - 1; layout reads
	/// sizes from index 0 and places cells by row * cols + column.
	/// </summary>
	private System.Collections.ArrayList ItemList;
	
	/// <summary>
	/// Counts the items created in loadDialog; the layout loop places cells only while their index
	/// is below this count.
	/// </summary>
	private int numberofElements;
	
	private bool itemsFinished;
	
	private float xIncrement;
	
	private GameObject mParentGm = null;
	
	private GamePlay mainScript;

	
	private GameObject buttonClickSoundObject;

	private GameObject Btndress;
	private GameObject BtnMuffler;
	private GameObject Btnbracelet;
	private GameObject Btnhat;
	private GameObject Btnotherstuff;
	private GameObject Btnglasses;
	private GameObject BtnNext;
	private GameObject Btnsparkles;
	private GameObject Btnclick;



	/// <summary>
	/// clickOnItem calls addSelectedItem on the GamePlay component found on FinalSceneObject.
	/// </summary>
	void Start () {
		// Cached once here. Every unlocked branch in clickOnItem calls addSelectedItem on it, so
		// FinalSceneObject must exist when this component starts.
		mainScript = GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> (); 
	}

   /// <summary>
   /// Handles a release on item num (1 to 15, taken from Dialogbtn.nameOfParent). The category
   /// selects a lock key prefix, and PlayerPrefsX.GetBool defaults to true, so an item with no
   /// saved key counts as locked. For example, lipstick item 3 with no LIPSTICK_3_LOCKED key goes
   /// to the store. Every path first re-enables the face-painting button that Update disabled.
   /// </summary>
   void clickOnItem(int num)
   {
      GameObject.Find("Btn_FacePainting").GetComponent<tk2dButton>().enabled = true;
      if (GameManager.Instance.s_DialogObjectName.Equals("hairs")) {
	    
			if (PlayerPrefsX.GetBool("HAIR_" + num.ToString () + "_LOCKED", true)==false) {
				mainScript.addSelectedItem (num); 
				destroyChilds ();
				Debug.Log ("not locked");

			} else {
				// Locked item: the tools move back, the store scene loads and the panel children
				// are destroyed. On the free path above, addSelectedItem closes the panel.
				GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
				ShowStore ();
				destroyChilds ();
				GameManager.Instance.b_IsDialogOpen = false;
			}
		
		} else if (GameManager.Instance.s_DialogObjectName.Equals("lens")) {
				// This is the same test as the other branches, written as != true; in both forms
				// only a stored false counts as unlocked.
				if (PlayerPrefsX.GetBool("LENS_" + num.ToString () + "_LOCKED",true) !=true ) {
					mainScript.addSelectedItem (num); 
					destroyChilds ();
					Debug.Log ("not locked Destroy");

				} else {
					GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
					ShowStore ();
					destroyChilds ();
				GameManager.Instance.b_IsDialogOpen = false;
				}
	} else if (GameManager.Instance.s_DialogObjectName.Equals("eyeshade")) {
			if (PlayerPrefsX.GetBool("EYESHADE_" + num.ToString () + "_LOCKED", true)==false) {
				mainScript.addSelectedItem (num); 
				destroyChilds ();
				Debug.Log ("Eye Shader Clicked");
			} else {
				GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
				ShowStore ();
				destroyChilds ();
				GameManager.Instance.b_IsDialogOpen = false;
			}
	} else if (GameManager.Instance.s_DialogObjectName.Equals("eyeshimer")) {
			if (PlayerPrefsX.GetBool("EYESHIMER_" + num.ToString () + "_LOCKED", true)==false) {
				mainScript.addSelectedItem (num); 
				destroyChilds ();
				Debug.Log ("not locked");
			} else {
				GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
				ShowStore ();
				destroyChilds ();
				GameManager.Instance.b_IsDialogOpen = false;
			}
	} else if (GameManager.Instance.s_DialogObjectName.Equals("eyeblushon")) {
			if (PlayerPrefsX.GetBool("BLUSHON_" + num.ToString () + "_LOCKED", true)==false) {
				mainScript.addSelectedItem (num); 
				destroyChilds ();
				Debug.Log ("not locked");
			} else {
				GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
				ShowStore ();
				destroyChilds ();
				GameManager.Instance.b_IsDialogOpen = false;
			}
	} else if (GameManager.Instance.s_DialogObjectName.Equals("lipstick")) {
				if (PlayerPrefsX.GetBool("LIPSTICK_" + num.ToString () + "_LOCKED", true)==false) {
					mainScript.addSelectedItem (num); 
					destroyChilds ();
				
					Debug.Log ("not locked");
				} else {
					GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
					ShowStore ();
				GameManager.Instance.b_IsDialogOpen = false;
					destroyChilds ();
				}
			} else if (GameManager.Instance.s_DialogObjectName.Equals("eyeliner")) {
				if (PlayerPrefsX.GetBool("EYELINER_" + num.ToString () + "_LOCKED", true)==false) {
					mainScript.addSelectedItem (num); 
					destroyChilds ();
					Debug.Log ("not locked");
				} else {
					GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
					ShowStore ();
					destroyChilds ();
				GameManager.Instance.b_IsDialogOpen = false;
				}
			} else if (GameManager.Instance.s_DialogObjectName.Equals("eyebrows")) {
				if (PlayerPrefsX.GetBool("EYEBROW_" + num.ToString () + "_LOCKED", true)==false) {
					mainScript.addSelectedItem (num); 
					destroyChilds ();
					Debug.Log ("not locked");
				} else {
					GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
				GameManager.Instance.b_IsDialogOpen = false;
					ShowStore ();
					destroyChilds ();
				}
		} else if (GameManager.Instance.s_DialogObjectName.Equals("eyelashes")) {
				// Eyelashes use the EYELASH_ prefix, while their sprites share the brow_dlg_ names
				// with eyeliner and eyebrows, so unlock state is kept per category and not per
				// picture.
				if (PlayerPrefsX.GetBool("EYELASH_" + num.ToString () + "_LOCKED", true)==false) {
					mainScript.addSelectedItem (num); 
					destroyChilds ();
					Debug.Log ("not locked");
				} else {
					GameObject.Find ("FinalSceneObject").GetComponent<GamePlay> ().MoveToolsOnCross ();
				GameManager.Instance.b_IsDialogOpen = false;
					ShowStore ();
					destroyChilds ();
				}
			}

	}

    /// <summary>
    /// Close handler, wired in loadDialog to the cross sprite's press event. It restores the
    /// face-painting button disabled on open, clears b_IsDialogOpen and removes the panel without
    /// selecting anything.
    /// </summary>
    void crossButtonClicked()
    {
      GameObject.Find("Btn_FacePainting").GetComponent<tk2dButton>().enabled = true;
      GameManager.Instance.b_IsDialogOpen = false;
      GameObject.Find("FinalSceneObject").GetComponent<GamePlay>().MoveToolsOnCross();
      destroyChilds();
      EnableButtons();


    }

	void Update () {
		// The flag is cleared before the panel is built, so each time it is set produces one
		// panel; setting it again while a panel is open builds a second panel on top.
		if (GameManager.Instance.b_IsDialogClicked) {
			GameManager.Instance.b_IsDialogClicked = false;
			Debug.LogError ("HERE");
			GameObject.Find("Btn_FacePainting").GetComponent<tk2dButton>().enabled = false;
			loadDialog ();
		}
	}



	/// <summary>
	/// Builds the whole panel as children of this object: first the background and cross, then the
	/// per-category grid settings, then rows * cols item sprites with optional lock overlays, and
	/// finally the grid layout. It never removes earlier objects, so destroyChilds has to run
	/// between two calls.
	/// </summary>
	public void loadDialog()
	{
		dialogBgGO = new GameObject("bgDialog");
		dialogCrossGO = new GameObject("crossDialog");


		dialogBgGO.transform.parent = gameObject.transform;
		dialogCrossGO.transform.parent = gameObject.transform;

		bgSprite = dialogBgGO.AddComponent<tk2dSprite>();
		crossSprite = dialogCrossGO.AddComponent<tk2dSprite>();


		bgSprite.Collection = this.collection;
		crossSprite.Collection = this.collection;

		// The name lookup a few lines below replaces this id, so the cross shows the sprite named
		// cross_dlg_btn.
		crossSprite.spriteId =25;


		bgSprite.SetSprite(bgSprite.Collection.GetSpriteIdByName("dlg_box"));
		crossSprite.SetSprite(crossSprite.Collection.GetSpriteIdByName("cross_dlg_btn"));

      // The cross reacts on press through TouchDown_Click_Event, while items react on release
      // through the event that carries their number.
      Dialogbtn d = dialogCrossGO.AddComponent<Dialogbtn>();
      d.TouchDown_Click_Event += crossButtonClicked;

		bgSprite.SortingOrder = sortOrder - 2;
		crossSprite.SortingOrder = sortOrder - 1;

		// Setting position of bg and cross here
		bgSprite.transform.position = new Vector3 (0f, 0f);
		// Both positions are fixed world coordinates: the background sits at the origin and the
		// cross is above it and to the left.
		crossSprite.transform.position = new Vector3 (-1.67301f, 2.795912f);

		// Each category sets the sprite name prefix, grid origin, padding and grid size. The
		// checks are separate ifs, but the names differ, so at most one of them runs. If no name
		// matches, the fields keep the values from the previous call.
		if (GameManager.Instance.s_DialogObjectName.Equals("lens")) {
			gameObjName = "eye_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;

			horPad = 0.5f;
			verPad = 0.35f;

			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("eyeshade")) {
			gameObjName = "eyeshade_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;
			
			horPad = 0.3f;
			verPad = 0.05f;
			
			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("eyeshimer")) {
			gameObjName = "shmr_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;
			
			horPad = 0.4f;
			verPad = 0.05f;

			
			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("eyelashes")) {
			// Eyelashes, eyeliner and eyebrows use the same brow_dlg_ sprites, spacing and 0.6
			// scale; here they differ only in lock key and lock sorting order.
			gameObjName = "brow_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;
			
			horPad = 0.5f;
			verPad = 0.25f;
			
			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("eyeblushon")) {
			gameObjName = "blushon_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;
			
			horPad = 0.45f;
			verPad = 0.3f;
			
			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("lipstick")) {

			gameObjName = "lip_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;
			
			horPad = 0.8f;
			verPad = 0.25f;
			
			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("hairs")) {
			// Hair sprites are named hair_1 to hair_15, and their grid starts slightly lower
			// (startY 2.0) than the other categories.
			gameObjName = "hair_";
			startX = -1.30058f;
			startY = 2.0f;
			
			horPad = 0.8f;
			verPad = 0.25f;
			
			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("eyeliner")) {
			gameObjName = "brow_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;
			
			horPad = 0.5f;
			verPad = 0.25f;
			
			rows = 5;
			cols = 3;
		} if (GameManager.Instance.s_DialogObjectName.Equals("eyebrows")) {
			gameObjName = "brow_dlg_";
			startX = -1.30058f;
			startY = 2.165524f;
			
			horPad = 0.5f;
			verPad = 0.25f;
			
			rows = 5;
			cols = 3;
		}
		ItemList = new System.Collections.ArrayList(rows * cols);
		// i runs from 1 to rows * cols, so sprite names go from prefix + 1 to prefix + 15, and
		// each item's Dialogbtn reports that same i to clickOnItem.
		for (int i = 1; i<=(rows * cols); i++) {
			
			GameObject gameObjItem = new GameObject(gameObjName + i);
            // Shimmer and eyeshade shrink the item's transform to 0.8; the other categories set
            // the sprite's scale further below instead.
            if(gameObjName =="shmr_dlg_" ||gameObjName =="eyeshade_dlg_" )
            {
                gameObjItem.transform.localScale = new Vector2(0.8f, 0.8f);
            }
            gameObjItem.transform.parent = gameObject.transform;
			tk2dSprite itemSprite = gameObjItem.AddComponent<tk2dSprite>();
			
			itemSprite.Collection = this.collection;
			// The name lookup on the next line overwrites this, so the displayed sprite comes from
			// gameObjName + i.
			itemSprite.spriteId = i;
			itemSprite.SetSprite(itemSprite.Collection.GetSpriteIdByName(gameObjName + i));
			
			
			Dialogbtn script = gameObjItem.AddComponent<Dialogbtn>();
			script.nameOfParent = i;
			script.TouchDown_Click_Event_with_int_params += clickOnItem;
			
			
			itemSprite.SortingOrder = sortOrder;

			// The list stores the sprite component, and layout later moves the item through that
			// component's transform.
			ItemList.Add(itemSprite);

			if (GameManager.Instance.s_DialogObjectName.Equals("eyelashes")) {
				itemSprite.scale = new Vector2(0.6f,0.6f);
			} if (GameManager.Instance.s_DialogObjectName.Equals("eyeblushon")) {
				itemSprite.scale = new Vector2(0.6f,0.6f);
			} if (GameManager.Instance.s_DialogObjectName.Equals("hairs")) {
				itemSprite.scale = new Vector2(1f,1f);
			} if (GameManager.Instance.s_DialogObjectName.Equals("eyeliner")) {
				itemSprite.scale = new Vector2(0.6f,0.6f);
			} if (GameManager.Instance.s_DialogObjectName.Equals("eyebrows")) {
				itemSprite.scale = new Vector2(0.6f,0.6f);
			} 
			// A lock overlay is added only when the item's key reads true, including the default
			// true for a missing key; this matches the store branch in clickOnItem.
			if (GameManager.Instance.s_DialogObjectName.Equals("eyeliner")) {
				if (PlayerPrefsX.GetBool("EYELINER_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					// The new lock object starts at the world origin, as does the item at this
					// point. Parenting it and then setting world position (0, 0, 0) puts the lock
					// on the item's centre, and layout later moves item and lock together.
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.position = new Vector3(0, 0, 0);
					// This scale is relative to the item, so for shimmer and eyeshade the lock is
					// also reduced by the item's 0.8.
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					// A fixed order, not derived from sortOrder, so the lock draws over its item
					// only while sortOrder stays below it. This category uses 200 and most others
					// use 220.
					lock1.SortingOrder = 200;
				}
			} else if (GameManager.Instance.s_DialogObjectName.Equals("lipstick")) {
				if (PlayerPrefsX.GetBool("LIPSTICK_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.position = new Vector3(0, 0, 0);
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					lock1.SortingOrder = 220;
				}
			} else if (GameManager.Instance.s_DialogObjectName.Equals("eyeshade")) {
				if (PlayerPrefsX.GetBool("EYESHADE_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.position = new Vector3(0, 0, 0);
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					lock1.SortingOrder = 200;
				}
			}  else if (GameManager.Instance.s_DialogObjectName.Equals("eyeblushon")) {
				if (PlayerPrefsX.GetBool("BLUSHON_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.position = new Vector3(0, 0, 0);
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					lock1.SortingOrder = 220;
				}
			}  else if (GameManager.Instance.s_DialogObjectName.Equals("eyebrows")) {
				if (PlayerPrefsX.GetBool("EYEBROW_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.position = new Vector3(0, 0, 0);
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					lock1.SortingOrder = 220;
				}
			}  else if (GameManager.Instance.s_DialogObjectName.Equals("eyeshimer")) {
				if (PlayerPrefsX.GetBool("EYESHIMER_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.position = new Vector3(0, 0, 0);
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					lock1.SortingOrder = 220;
				}
			} else if (GameManager.Instance.s_DialogObjectName.Equals("eyelashes")) {
				if (PlayerPrefsX.GetBool("EYELASH_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.position = new Vector3(0, 0, 0);
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					lock1.SortingOrder = 220;
				}
			} else if (GameManager.Instance.s_DialogObjectName.Equals("lens")) {
				if (PlayerPrefsX.GetBool("LENS_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
			
					lock1.transform.position = new Vector3(0, 0, 0);
					
					lock1.SortingOrder = 220;
				}
			} else if (GameManager.Instance.s_DialogObjectName.Equals("hairs")) {
				if (PlayerPrefsX.GetBool("HAIR_" + i.ToString () + "_LOCKED", true)) {
					GameObject lockObject =  new GameObject("lock");
					lockObject.transform.parent = gameObjItem.transform;
					tk2dSprite lock1 = lockObject.AddComponent<tk2dSprite>();
					lock1.Collection = this.collection;
					lock1.SetSprite(lock1.Collection.GetSpriteIdByName("lock"));
					lock1.transform.localScale = new Vector3(0.3f, 0.3f, 0);
					
					lock1.transform.position = new Vector3(0, 0, 0);
					
					lock1.SortingOrder = 220;
				}
			}
			numberofElements++;
			
		}
		
		
		// Every cell is sized from the first item's bounds, so items of other sizes are spaced as
		// if they matched item 1.
		float elementWidth = ((tk2dSprite)ItemList[0]).GetBounds().size.x;
		float elementHeight = ((tk2dSprite)ItemList[0]).GetBounds().size.y;
		
		
		// Row-major layout: cell (i, j) holds item i * cols + j. Lipstick example with a
		// first-item width of 0.5: x goes -1.30058, then -1.30058 + 0.5 + 0.8 = -0.00058, then
		// 1.29942. Each new row lowers startY by the item height plus 0.25.
		for (int i = 0; i < rows; i++) {
			
			xIncrement = startX;
			for (int j = 0; j < cols; j++) {
				
				// The else branch matters only when there are fewer items than cells;
				// itemsFinished then stops both loops.
				if ((i * cols + j) < numberofElements) {
					
					((tk2dSprite)ItemList[(i * cols + j)]).transform.position = new Vector3(xIncrement, startY);
					
					xIncrement += elementWidth + horPad;
				} else {
					
					itemsFinished = true;
					
					break;
					
				}
				
			}
			
			if (itemsFinished) {
				
				break;
				
				
			}
			
			// startY is a field, so after layout it holds the position below the last row until a
			// category branch sets it again.
			startY -= elementHeight + verPad;
			
		}
		
		
		gameObject.transform.Translate(new Vector3(0, 0, 0));



	}



	/// <summary>
	/// Removes every child of this object, which means the background, the cross and the items
	/// together with their locks. Destroy takes effect at the end of the frame, so GetChild(i)
	/// still sees all t children during the loop. ItemList is emptied so the old sprites are not
	/// laid out again.
	/// </summary>
	public void destroyChilds()
	{
		int t = gameObject.transform.childCount;
			
	if (t != 0) {

				for (int i = 0; i < t; i++) {

			Destroy (transform.GetChild (i).gameObject);

					if(ItemList !=null)
					{
						ItemList.Clear();
					}
				}


		}
		// This runs on every path, including when there were no children.
		EnableButtons ();
	}
	
	
	
	void DisableButtons()
	{



	}



	void EnableButtons()
	{
	}
	
	
	
	
	
	
	void DestroyMainObject()
	{
	}

	/// <summary>
	/// Loads the scene named StoreScene; the callers in clickOnItem go on to run destroyChilds
	/// after this returns.
	/// </summary>
	void ShowStore() {
			Application.LoadLevel("StoreScene");
	}
}
