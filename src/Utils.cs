/*
 * Offers static helpers for a Unity scene: scaling coordinates from a 480 by 800 layout to the
 * real screen, a looping iTween scale pulse, sprite tinting from a numbered palette, and a
 * back-key check. The tint path runs from setSpriteColor, which picks an RGB triple in 0 to 255,
 * to changeSpriteColor, which converts it and applies it. The buy_ methods write false to per-item
 * "_LOCKED" keys through PlayerPrefsX, and buy_ll runs them together after clearing its own flag.
 */
using UnityEngine;

public class Utils
{

	/// <summary>
	/// Scales an x value from a 480-wide layout to Screen.width by way of a percentage; for
	/// example, 240 on a 1080-wide screen gives 50 percent and returns 540.
	/// </summary>
	public static float getX(float valX)
	{
		
		float percent = (valX / 480) * 100;
		return ((percent / 100) * Screen.width);
	}
	/// <summary>
	/// Scales a y value from an 800-high layout to Screen.height; for example, 400 on a 1920-high
	/// screen gives 50 percent and returns 960.
	/// </summary>
	public static float getY(float valY)
	{
		float percent = (valY / 800) * 100;
		return ((percent / 100) * Screen.height);
    }

	/// <summary>
	/// Is an instance method, unlike the rest of this class, and returns true only during the frame
	/// in which Escape goes down.
	/// </summary>
	public  bool isBackKeyPressed(){

		if (Input.GetKeyDown (KeyCode.Escape))
			return true;
		else
			return false;
	}


	/// <summary>
	/// Does the same computation as getX, against the 480 reference width.
	/// </summary>
	public static  float percX(float valX)
	{
		
		float percent = (valX / 480) * 100;
		return ((percent / 100) * Screen.width);
	}
	/// <summary>
	/// Does the same computation as getY, against the 800 reference height.
	/// </summary>
	public static  float percY(float valY)
	{
		float percent = (valY / 800) * 100;
		return ((percent / 100) * Screen.height);
	}
	
	public static void ZoomInOutModifier(GameObject pGameObject, float pTime, float pScaleValueX, float pScaleValueY, float pScaleValueZ){
		// With the pingPong loop type, the object scales to the given values and back again
		// repeatedly instead of stopping once.
		iTween.ScaleTo(pGameObject, iTween.Hash("x", pScaleValueX, "y", pScaleValueY, "z", pScaleValueZ, "time", pTime, "loopType", iTween.LoopType.pingPong));
		
	}
	

	
	/// <summary>
	/// Maps colorNum 0 to 15 to fixed RGB triples in 0 to 255; any other number matches no branch
	/// and leaves the sprite's color as it was.
	/// </summary>
	public static  void setSpriteColor(tk2dSprite sprite, int colorNum)
	{
		
		if(colorNum == 0)
		{
			changeSpriteColor(sprite,232f,80f,87f);
			
		}
		
		
		else if(colorNum == 1)
		{
			changeSpriteColor(sprite,206f,102f,40f);
		}
		
		else if(colorNum == 2)
		{
			changeSpriteColor(sprite,170f,44f,76f);
		}
		
		else if(colorNum == 3)
		{		
			changeSpriteColor(sprite,152f,134f,75f);
		}
		
		else if(colorNum == 4)
		{	
			changeSpriteColor(sprite,198f,103f,49f);
		}
		
		else if(colorNum == 5)
		{
			
			changeSpriteColor(sprite,217f,44f,138f);
		}
		
		else if(colorNum == 6)
		{
			changeSpriteColor(sprite,158f,45f,43f);
		}
		else if(colorNum == 7)
		{
			changeSpriteColor(sprite,57f,180f,233f);
		}
		else if(colorNum == 8)
		{
			changeSpriteColor(sprite,22f,46f,191f);
		}
		else if(colorNum == 9)
		{
			changeSpriteColor(sprite,74f,40f,206f);
		}
		else if(colorNum == 10)
		{
			changeSpriteColor(sprite,176f,65f,224f);
		}
		else if(colorNum == 11)
		{
			changeSpriteColor(sprite,122f,115f,216f);
		}
		else if(colorNum == 12)
		{
			changeSpriteColor(sprite,229f,93f,225f);
		}
		else if(colorNum == 13)
		{
			changeSpriteColor(sprite,225f,53f,82f);
		}
		else if(colorNum == 14)
		{
			changeSpriteColor(sprite,226f,199f,53f);
		}
		else if(colorNum == 15)
		{
			changeSpriteColor(sprite,217f,135f,72f);
		}
	}
	

	
	/// <summary>
	/// Takes channels in 0 to 255 and divides each by 255 because Unity's Color expects 0 to 1; for
	/// example, 232 becomes about 0.91. The three-argument Color constructor sets alpha to 1, so
	/// any earlier transparency on the sprite is replaced.
	/// </summary>
	public static  void changeSpriteColor(tk2dSprite sprite ,float rValue, float gValue, float bValue)
	{
		
		float tRvalue = rValue/255;
		float tGvalue = gValue/255;
		float tBvalue = bValue/255;
		
		sprite.color = new Color(tRvalue,tGvalue,tBvalue);	
		
	}
	
	
	//for unlock all//
	
	public static void buy_shimer()
	{
		// Writes false to the keys for items 10 to 15, and each value is stored as 0 through
		// PlayerPrefsX.SetBool.
		PlayerPrefsX.SetBool("EYESHIMER_10_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHIMER_11_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHIMER_12_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHIMER_13_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHIMER_14_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHIMER_15_LOCKED", false);
		
		
	}
	
	public static void buy_lens()
	{
		
		PlayerPrefsX.SetBool("LENS_10_LOCKED", false);
		PlayerPrefsX.SetBool("LENS_11_LOCKED", false);
		PlayerPrefsX.SetBool("LENS_12_LOCKED", false);
		PlayerPrefsX.SetBool("LENS_13_LOCKED", false);
		PlayerPrefsX.SetBool("LENS_14_LOCKED", false);
		PlayerPrefsX.SetBool("LENS_15_LOCKED", false);
	}
	public static void buy_lipstick()
	{
		
		
		PlayerPrefsX.SetBool("LIPSTICK_10_LOCKED", false);
		PlayerPrefsX.SetBool("LIPSTICK_11_LOCKED", false);
		PlayerPrefsX.SetBool("LIPSTICK_12_LOCKED", false);
		PlayerPrefsX.SetBool("LIPSTICK_13_LOCKED", false);
		PlayerPrefsX.SetBool("LIPSTICK_14_LOCKED", false);
		PlayerPrefsX.SetBool("LIPSTICK_15_LOCKED", false);
		
		
	}
	
	
	public static void buy_paints()
	{		
		// Clears a single flag here rather than the per-item keys 10 to 15 that the other buy_
		// methods write.
		PlayerPrefsX.SetBool("UNLOCK_PAINT", false);
		
	}
	
	public static void buy_blushons()
	{
		
		PlayerPrefsX.SetBool("BLUSHON_10_LOCKED", false);
		PlayerPrefsX.SetBool("BLUSHON_11_LOCKED", false);
		PlayerPrefsX.SetBool("BLUSHON_12_LOCKED", false);
		PlayerPrefsX.SetBool("BLUSHON_13_LOCKED", false);
		PlayerPrefsX.SetBool("BLUSHON_14_LOCKED", false);
		PlayerPrefsX.SetBool("BLUSHON_15_LOCKED", false);
		
	}
	
	public static void buy_shade()
	{
		
		PlayerPrefsX.SetBool("EYESHADE_10_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHADE_11_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHADE_12_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHADE_13_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHADE_14_LOCKED", false);
		PlayerPrefsX.SetBool("EYESHADE_15_LOCKED", false);
		
	}
	
	public static void buy_eyebrows()
	{
		
		PlayerPrefsX.SetBool("EYEBROW_10_LOCKED", false);
		PlayerPrefsX.SetBool("EYEBROW_11_LOCKED", false);
		PlayerPrefsX.SetBool("EYEBROW_12_LOCKED", false);
		PlayerPrefsX.SetBool("EYEBROW_13_LOCKED", false);
		PlayerPrefsX.SetBool("EYEBROW_14_LOCKED", false);
		PlayerPrefsX.SetBool("EYEBROW_15_LOCKED", false);
		
	}
	
	public static void buy_hair()
	{
		
		
		PlayerPrefsX.SetBool("HAIR_10_LOCKED", false);
		PlayerPrefsX.SetBool("HAIR_11_LOCKED", false);
		PlayerPrefsX.SetBool("HAIR_12_LOCKED", false);
		PlayerPrefsX.SetBool("HAIR_13_LOCKED", false);
		PlayerPrefsX.SetBool("HAIR_14_LOCKED", false);
		PlayerPrefsX.SetBool("HAIR_15_LOCKED", false);
		
	}
	
	
	public static void buy_lashes()
	{
		
		PlayerPrefsX.SetBool("EYELASH_10_LOCKED", false);
		PlayerPrefsX.SetBool("EYELASH_11_LOCKED", false);
		PlayerPrefsX.SetBool("EYELASH_12_LOCKED", false);
		PlayerPrefsX.SetBool("EYELASH_13_LOCKED", false);
		PlayerPrefsX.SetBool("EYELASH_14_LOCKED", false);
		PlayerPrefsX.SetBool("EYELASH_15_LOCKED", false);
		
		
	}
	
	public static void buy_eyeliner()
	{
		
		
		PlayerPrefsX.SetBool("EYELINER_10_LOCKED", false);
		PlayerPrefsX.SetBool("EYELINER_11_LOCKED", false);
		PlayerPrefsX.SetBool("EYELINER_12_LOCKED", false);
		PlayerPrefsX.SetBool("EYELINER_13_LOCKED", false);
		PlayerPrefsX.SetBool("EYELINER_14_LOCKED", false);
		PlayerPrefsX.SetBool("EYELINER_15_LOCKED", false);
		
		
	}
	
	public static void buy_ll()
	{
		
		
		// Logs through Debug.LogError, so the message shows as an error in the Unity console.
		Debug.LogError("buy_ll" );
		// Sets its own flag to false before running each of the other buy_ methods in turn.
		PlayerPrefsX.SetBool ("bms_unlock_all",false);
		buy_lipstick ();
		buy_eyeliner ();
		buy_shimer ();
		buy_eyebrows ();
		buy_hair ();
		buy_lens ();
		buy_lashes ();
		buy_blushons ();
		buy_shade ();
		
		
		buy_paints ();
		
	}

}
