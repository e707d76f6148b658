/*
 * Static wrappers for native functions linked into the player binary, covering a progress HUD,
 * alerts, dialogs, interstitials, saving a photo and a connection check. Each wrapper skips the
 * native call when running in the macOS editor, where NetworkConnected returns false.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class TestingSDK
{
	
	/// <summary>
	/// "__Internal" binds to functions statically linked into the app, as on iOS, rather than to a
	/// separate library.
	/// </summary>
	[DllImport("__Internal")]	
	private static extern void savePhoto();
	
	[DllImport("__Internal")]	
	private static extern void showAlertLeadbolt();
	
	[DllImport("__Internal")]	
	private static extern void showInterstitialLeadbolt();
	
	[DllImport("__Internal")]	
	private static extern void showDialog(string data);
	
	[DllImport("__Internal")]	
	private static extern void HUDLeyer();
	
	[DllImport("__Internal")]	
	private static extern void dismissHUD ();
	
	[DllImport("__Internal")]	
	private static extern bool IsInternetConnected ();
	
	// Progress Dialog

	public static void showProgressDialog ()
	{
		if (Application.platform != RuntimePlatform.OSXEditor) {
			HUDLeyer ();
		}
	}
	
	public static void hideProgressDialog ()
	{
		if (Application.platform != RuntimePlatform.OSXEditor) {
			dismissHUD ();
		}
	}
	
	//CheckConnection
	public static bool NetworkConnected ()
	{
		// In the macOS editor this reports no connection, without querying the network.
		if (Application.platform != RuntimePlatform.OSXEditor) {
			return IsInternetConnected ();
		} else
			return false;
		
	}
	
	public static void showLeadBoltInter ()
	{
		
		if (Application.platform != RuntimePlatform.OSXEditor) {
			showInterstitialLeadbolt ();
		}
	}
	
	public static void showMessageDialog (string message)
	{
		if (Application.platform != RuntimePlatform.OSXEditor) {
			showDialog (message);
		}
	}
	
	public static void savePhotoToGallery ()
	{
		if (Application.platform != RuntimePlatform.OSXEditor) {
			savePhoto ();
		}
	}
	
	// Alert
	public static void showAlert ()
	{
		if (Application.platform != RuntimePlatform.OSXEditor) {
			showAlertLeadbolt ();
		}
	}

}
