// Stand-in for the CaptureAndSave plug-in, which saves a screenshot to the device's album: there is
// no device here, so it prints what it would save. The plug-in is not served here.
using UnityEngine;

public class CaptureAndSave : MonoBehaviour
{
	public void CaptureAndSaveToAlbum()
	{
		Debug.Log("CaptureAndSave: the screen is saved to the album");
	}
}
