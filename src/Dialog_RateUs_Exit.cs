/*
 * Slides an exit dialog or a rate-us dialog into view with iTween, one at a time. Escape opens the
 * exit dialog, and GameManager.GameCycle reaching 5 opens the rate-us dialog. IsDialogOpen blocks
 * a second dialog until a Close method clears it.
 */
using UnityEngine;

public class Dialog_RateUs_Exit : MonoBehaviour 
{
	private bool IsDialogOpen=false;

	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{

		//Exit Dialog Box

		if (Input.GetKey(KeyCode.Escape))
		{	if (IsDialogOpen == false)
			{
				Open_Exit_Dialog();
				IsDialogOpen = true;
			}
		}

		//RateUs Dialog Box

		if (GameManager.GameCycle == 5) 
		{
			if (IsDialogOpen == false)
			{
				Open_RateUs_Dialog();
				// Setting the cycle back to 0 keeps the rate-us dialog from reopening on every
				// frame once it closes.
				GameManager.GameCycle = 0;
				IsDialogOpen = true;
			}
		}
	}

	void Open_Exit_Dialog()
	{
		iTween.MoveTo(GameObject.Find("Exit_Dialog"), new Vector2(0,0), 1.0f);
	}

	void Close_Exit_Dialog()
	{
		// Moving the dialog to x = 10 parks it off to the side until it is opened again.
		iTween.MoveTo(GameObject.Find("Exit_Dialog"), new Vector2(10,0), 1.0f);

		IsDialogOpen = false;
	}

	void Exit()
	{
		Application.Quit();
	}


	void Open_RateUs_Dialog()
	{
		iTween.MoveTo(GameObject.Find("RateUs_Dialog"), new Vector2(0,0), 1.0f);
	}

	void Close_RateUs_Dialog()
	{
		Debug.Log("Close_RateUs_Dialog");

		iTween.MoveTo(GameObject.Find("RateUs_Dialog"), new Vector2(10,0), 1.0f);

		IsDialogOpen = false;
	}	

	void Sure_RateUs()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.makeoversalon");
	}

}
