/*
 * On start, begins a looping ping-pong punch-scale tween on this object along the axes whose
 * amount is positive. If neither amount is positive, no tween starts.
 */
using UnityEngine;

public class punchScaleEffect : MonoBehaviour 
{
	public float scaleX =0.3f;
	public float scaleY =0.3f;
	public float time = 1.5f;
	// Use this for initialization
	void Start ()
	{
		// Each axis is passed only when positive, so with scaleX 0.3 and scaleY 0 only x punches.
		if(scaleX >0 && scaleY <=0)
		{
				iTween.PunchScale(gameObject,iTween.Hash("x",scaleX,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.pingPong,"time",time));
		}
		else if(scaleY>0 && scaleX<=0)
		{
			iTween.PunchScale(gameObject,iTween.Hash("y",scaleY,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.pingPong,"time",time));
		}
		else if(scaleY>0 && scaleX>0)
		{
			iTween.PunchScale(gameObject,iTween.Hash("x",scaleX,"y",scaleY,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.pingPong,"time",time));
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
