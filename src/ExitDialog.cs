/*
 * On Android, holding Escape eases this object to the origin with an overshoot, unless the stored
 * RatingDialog count is nonzero. Yes quits the app, and No parks the object at (500, 500).
 */
using UnityEngine;

public class ExitDialog : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
		gameObject.transform.FindChild("bg").transform.FindChild("text").transform.GetComponent<Renderer>().sortingOrder=53;
	}
	
	// Update is called once per frame
	void Update () 
	{

			if (Application.platform == RuntimePlatform.Android) 
		{
			if (PlayerPrefs.GetInt("RatingDialog")!=0)
			{
				return;
			}

			if (Input.GetKey(KeyCode.Escape))
			{
				iTween.MoveTo(this.gameObject, iTween.Hash("x", 0f ,"y",0f, "time", 1.0f , "easeType"   , iTween.EaseType.easeOutBack));
			}
		}
	}
	
	void onYesBtnPress()
	{
		Application.Quit();
	}
	
	void onNoBtnPress()
	{
		this.transform.position = new Vector2(500,	500);
	}
}
