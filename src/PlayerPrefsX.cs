/*
 * Stores booleans in PlayerPrefs as the integers 1 and 0, and reads a missing key as false or as a
 * given default.
 */
using UnityEngine;

public class PlayerPrefsX
{	

	

	public static void SetBool (string name, bool booleanValue) {
		PlayerPrefs.SetInt (name, booleanValue ? 1 : 0);
	}
	
	public static bool GetBool (string name) {
		return PlayerPrefs.GetInt (name) == 1 ? true : false;
	}
	public static bool GetBool (string name, bool defaultValue) {
		if (PlayerPrefs.HasKey(name))
		{
			return GetBool (name);
		}
		
		return defaultValue;
	}
	
	
}
