/*
 * Runs the painting selection scene, which holds twelve "Paint_Packet (n)" objects and slides one
 * at a time into view with iTween. The field i tracks which packet is centred, and the forward and
 * back buttons are hidden at either end. A static counter makes each scene start alternate between
 * ad 2 and ad 3, unless ads are off. The other public handlers play a click sound where they use
 * one, then load the store, the main menu or the previous build index.
 */
using UnityEngine;
using System.Collections;

public class Painting_Scene : MonoBehaviour {

	public Sprite[] PaintedFaceSprites;

	public GameObject Btn_Forward;
	public GameObject Btn_Bck;

	public GameObject IAP_Dialog;
	public GameObject Buttons;

	/// <summary>
	/// Static, so it keeps its value across scene reloads. Its sequence is 0, 1, 0, and so on,
	/// giving ad 2, ad 3, ad 2.
	/// </summary>
	static int toggle_ad = 0;
	/// <summary>
	/// Index of the centred packet, from 0 to 11, which also forms the packet's object name.
	/// </summary>
	int i = 0;

    void Awake() {

        if (PlayerPrefsX.GetBool("UNLOCK_PAINT"))
        {
            IAP_Dialog.SetActive(true);
            Buttons.SetActive(false);
        }
    }

	// Use this for initialization
	void Start () {

		GameManager.LastScene="Painting_Scene";

        Debug.LogError(PlayerPrefsX.GetBool("bms_unlock_all"));


        // When the pref is false, every object tagged Lock is destroyed on start.
        if (!PlayerPrefsX.GetBool("UNLOCK_PAINT"))
        {
            GameObject[] gos = GameObject.FindGameObjectsWithTag("Lock");
            for (int n = 0; n < gos.Length; n++)
            {
                Destroy(gos[n]);
            }
        }

        if (toggle_ad == 0)
        {
            if (!GameManager.isAdFree)
               ConsoliAds.Instance.ShowAd(2);

			toggle_ad = toggle_ad + 1;
		}
		else {
			toggle_ad = 0;
			if (!GameManager.isAdFree)
				ConsoliAds.Instance.ShowAd(3);
		}
	}


    public void Back_Btn()
    {
	    StartCoroutine (wait ());
    }
	// Update is called once per frame
	void Update () {
		
		// Buttons are only hidden here. Next re-enables back and Back re-enables forward, so this
		// check only runs while both Back and Next objects exist.
		if (GameObject.Find("Back") != null && GameObject.Find("Next") != null)
		{
		if(i==0)
		{
			Btn_Bck.SetActive(false);
		}
		else if(i==11)
		{
			Btn_Forward.SetActive(false);
		}
		else{}
		}
	}
    
    public void Store()
    {
    	GameManager.LastScene="Painting_Scene";
        Application.LoadLevel("StoreScene");
    }

     // PLAY BUTTON
	public void Btn_Replay()
	{
        GameManager.GameCycle++;
        GameObject.Find("button_click").GetComponent<AudioSource>().Play();
        StartCoroutine(wait());
	}
    IEnumerator wait()
    {
        // The SaveObjects object is destroyed first, and waiting to the end of the frame lets that
        // destruction finish before the previous build index loads.
        Destroy(GameObject.Find("SaveObjects"));
        yield return new WaitForEndOfFrame();
        Application.LoadLevel(Application.loadedLevel-1);
    }

	// Main Menu
	public void Home()
	{
        if (GameObject.Find("SaveObjects") != null)
        {
            Destroy(GameObject.Find("SaveObjects"));

        }
        GameManager.GameCycle++;
        GameObject.Find("button_click").GetComponent<AudioSource>().Play();

        Application.LoadLevel("MainMenu");


    }

	public void Back()
	{
		GameObject.Find("button_click").GetComponent<AudioSource>().Play();
        Debug.LogError(i);
		Btn_Forward.SetActive(true);
        // The current packet slides right to x = 5, then the packet one index lower slides to the
        // centre over one second.
        iTween.MoveTo(GameObject.Find("Paint_Packet (" + i + ")"), new Vector2(5f, 0), 1f);
				i=i-1;
        iTween.MoveTo(GameObject.Find("Paint_Packet (" + i + ")"),new Vector2(0,0), 1f);


	}

	public void Next()
	{
		GameObject.Find("button_click").GetComponent<AudioSource>().Play();
		Btn_Bck.SetActive(true);

      
			
       iTween.MoveTo(GameObject.Find("Paint_Packet (" + i + ")"), new Vector2(-5f,0), 1f);
       iTween.MoveTo(GameObject.Find("Paint_Packet (" + (i+1) + ")"),new Vector2(0,0), 1f);
			i=i+1;

			// After the twelfth packet, index 12 wraps back to 0.
			if(i==12)
			{
				i=0;
			}


			
		

	}
   
}
