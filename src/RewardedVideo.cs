/*
 * Runs a rewarded-video prompt. Pressing watch shows the ad for rewardedVideoSequenceNumber if one
 * is ready, and otherwise replaces the prompt text. Each completed-video event sends
 * onVideoCompeletedMessage to TargetObject, and skipping hides the prompt and reactivates Buttons.
 */
using UnityEngine;

public class RewardedVideo : MonoBehaviour {
	public GameObject TargetObject;
	public GameObject Buttons;
	public string onVideoCompeletedMessage;	
	public int rewardedVideoSequenceNumber = -1;
	// Use this for initialization
	void Start () 
	{
		// The handler is added on every Start and removed in OnDestroy.
		ConsoliAds.onRewardedVideoAdCompletedEvent +=onRewardedVideoCompleted;
		gameObject.transform.FindChild("bg").transform.FindChild("text").transform.GetComponent<Renderer>().sortingOrder=53;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnDestroy ()
	{
		// The event is static and outlives this object, so a handler left attached would still run
		// after destruction.
		ConsoliAds.onRewardedVideoAdCompletedEvent -= onRewardedVideoCompleted;
	}

	void onRewardedVideoCompleted()
	{

		TargetObject.SendMessage(onVideoCompeletedMessage);


	}
	
	void onWatchVideoPressed()
	{
		if (ConsoliAds.Instance.IsAdAvailable(rewardedVideoSequenceNumber))
		{
			ConsoliAds.Instance.ShowAd(rewardedVideoSequenceNumber);
		}
		else
		{
			gameObject.transform.FindChild("bg").transform.FindChild("text").GetComponent<TextMesh>().text = "Video Not Available";
		}
	}
	
	void onSkipButtonPressed()
	{
		// The prompt is moved off screen before it is deactivated, so it starts away from the view
		// if it is activated again.
		this.transform.position = new Vector2(500,	500);

		this.gameObject.SetActive(false);
		Buttons.SetActive(true);
	}
}
