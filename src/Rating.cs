/*
 * Counts starts in the RatingDialog preference and eases this dialog to the origin on every
 * ratingDialogAppearCounter-th one. Each of the three buttons zeroes the count and parks the
 * dialog at (500, 500). Two of them then open a feedback email or a rating URL.
 */
using UnityEngine;

public class Rating : MonoBehaviour {

	private GameObject rateUsDialog;
	private const string Pref_RatinDialog = "RatingDialog";
	public bool forceFullyOpenUrl=false;
	public string ForceFullUrl = "Null";
	public int ratingDialogAppearCounter=5;
	public const string Pref_RatinDialogShow="RatingDialog";
	void Start () 
	{
		gameObject.transform.FindChild("bg").transform.FindChild("text").transform.GetComponent<Renderer>().sortingOrder=53;
		rateUsDialog = GameObject.Find("RatingDialog");
		// GetInt returns 0 when the key is absent, so the first start stores 1.
		int counter = PlayerPrefs.GetInt(Pref_RatinDialog);
	
			counter++;
			PlayerPrefs.SetInt(Pref_RatinDialog,counter);
		

		// With the default of 5, a stored 4 becomes 5, and 5 % 5 == 0 shows the dialog and resets
		// the count to 1. The next showing comes four starts later.
		if (PlayerPrefs.GetInt(Pref_RatinDialog) % ratingDialogAppearCounter == 0) 
		{
			PlayerPrefs.SetInt(Pref_RatinDialog,1);
		    iTween.MoveTo(this.gameObject, iTween.Hash("x", 0f ,"y",0f, "time", 1.0f , "easeType"   , iTween.EaseType.easeOutBack));
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SendEmailBtnPress()
	{
		// A zero count also lets ExitDialog react to Escape again, since it ignores Escape while
		// this key is nonzero.
		PlayerPrefs.SetInt(Pref_RatinDialog,0);
		GameObject.Find("RatingDialog").transform.position = new Vector2(500,500);
		
		string email = ConsoliAds.Instance.SupportEmail();
		string subject = MyEscapeURL("Feeback");
		string body = MyEscapeURL("");
		Application.OpenURL("mailto:"+email+"?subject="+subject+"&body="+body);
	}
	
	/// <summary>
	/// EscapeURL turns spaces into +, which mailto URIs do not read as a space, so they are swapped
	/// for %20.
	/// </summary>
	private string MyEscapeURL (string url)
	{
		return WWW.EscapeURL(url).Replace("+","%20");
	}
	
	public void rateUsBtnPress()
	{
		PlayerPrefs.SetInt(Pref_RatinDialog,0);
		GameObject.Find("RatingDialog").transform.position = new Vector2(500,500);
		
		// Stores the current local time as text in the current culture's default format.
		PlayerPrefs.SetString("RatingDate",System.DateTime.Now.ToString());
		
		if (forceFullyOpenUrl)
		{
			Application.OpenURL(ForceFullUrl);
		}
		else
		{
			Application.OpenURL(ConsoliAds.Instance.RateUsURL());
		}
	}

	public void LaterBtnPress()
	{
		PlayerPrefs.SetInt(Pref_RatinDialog,0);
		GameObject.Find("RatingDialog").transform.position = new Vector2(500,500);
	}
}
