// Stand-in for the ConsoliAds ad service: it shows no ad, it prints which one it would show. Which
// sequence numbers have an ad and which one is the rewarded video are settings, as in the service's
// inspector, and the stand-in's rewarded videos always play to their end. The SDK is not served here.
using System;
using UnityEngine;

public enum AdType
{
	WEBVIEW,
}

public class ConsoliAds
{
	private static ConsoliAds instance;
	public string productName = "";
	public string supportEmail = "";
	public string rateUsURL = "";
	public int[] availableSequences = new int[0];
	public int rewardedVideoSequence = -1;

	public static event Action onRewardedVideoAdCompletedEvent;

	public static ConsoliAds Instance
	{
		get
		{
			if (instance == null)
				instance = new ConsoliAds();
			return instance;
		}
	}

	public string SupportEmail()
	{
		return supportEmail;
	}

	public string RateUsURL()
	{
		return rateUsURL;
	}

	public bool IsAdAvailable(int sequence)
	{
		return Array.IndexOf(availableSequences, sequence) >= 0;
	}

	public void ShowAd(int sequence)
	{
		Debug.Log("ConsoliAds: ad of sequence " + sequence);
		if (sequence == rewardedVideoSequence && onRewardedVideoAdCompletedEvent != null)
			onRewardedVideoAdCompletedEvent();
	}

	public void ShowAd(AdType adType)
	{
		Debug.Log("ConsoliAds: " + adType + " ad");
	}
}
