/*
 * Rocks the object about z: tilts it 5 degrees, then iTween swings it to -5 and back forever.
 */
using UnityEngine;

public class ButtonEffect : MonoBehaviour 
{
	void Start ()
	{
		gameObject.transform.Rotate(new Vector3(0.0f, 0.0f, 5.0f));
		iTween.RotateTo (this.gameObject, iTween.Hash ("z", -5.0f, "loopType", iTween.LoopType.pingPong, "speed", 45f, "easeType", iTween.EaseType.linear));
	}

	void Update ()
	{
	}
}
