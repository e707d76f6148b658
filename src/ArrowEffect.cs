/*
 * Pulses the object's x scale to 0.92 and back in an endless iTween loop.
 */
using UnityEngine;

public class ArrowEffect : MonoBehaviour 
{
	void Start ()
	{
		iTween.ScaleTo (this.gameObject, iTween.Hash ("x", 0.92, "loopType", iTween.LoopType.pingPong, "speed", 0.1f, "easeType", iTween.EaseType.linear));
	}

	void Update ()
	{
	}
}
