// Stand-in for the iTween tweening library: a tween is a component on the tweened object that moves
// it frame by frame and ends on the target. The library is not served here.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType
	{
		none,
		pingPong,
	}

	public enum EaseType
	{
		linear,
		easeOutBack,
	}

	public bool isPaused;
	private string kind;
	private Vector3 from;
	private Vector3 to;
	private Vector3 punch;
	private float time;
	private float elapsed;
	private LoopType loopType;
	private EaseType easeType;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		MoveTo(target, Hash("x", position.x, "y", position.y, "z", position.z, "time", time));
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, "move", args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, "scale", args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args);
	}

	/// <summary>
	/// Shakes the scale by the amounts given and comes back to where it was.
	/// </summary>
	public static void PunchScale(GameObject target, Hashtable args)
	{
		Launch(target, "punch", args);
	}

	public static void Pause(GameObject target)
	{
		foreach (iTween tween in target.components.FindAll(component => component is iTween))
			tween.isPaused = true;
	}

	/// <summary>
	/// Only the axes given change; "speed" gives the time from the distance. A missing target is
	/// ignored, and a tween of the same kind on the object stops.
	/// </summary>
	private static void Launch(GameObject target, string kind, Hashtable args)
	{
		if (target == null)
			return;
		foreach (iTween old in target.components.FindAll(component => component is iTween && ((iTween)component).kind == kind))
		{
			old.enabled = false;
			Destroy(old);
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.from = tween.Value();
		string[] axes = { "x", "y", "z" };
		float[] to = { tween.from.x, tween.from.y, tween.from.z };
		float[] punch = new float[3];
		for (int i = 0; i < 3; i++)
			if (args.Contains(axes[i]))
			{
				if (kind == "punch")
					punch[i] = Convert.ToSingle(args[axes[i]]);
				else
					to[i] = Convert.ToSingle(args[axes[i]]);
			}
		tween.to = new Vector3(to[0], to[1], to[2]);
		tween.punch = new Vector3(punch[0], punch[1], punch[2]);
		if (args.Contains("time"))
			tween.time = Convert.ToSingle(args["time"]);
		else if (args.Contains("speed"))
			tween.time = (tween.to - tween.from).magnitude / Convert.ToSingle(args["speed"]);
		else
			tween.time = 1;
		if (args.Contains("loopType"))
			tween.loopType = (LoopType)args["loopType"];
		if (args.Contains("easeType"))
			tween.easeType = (EaseType)args["easeType"];
	}

	private Vector3 Value()
	{
		if (kind == "move")
			return transform.position;
		if (kind == "rotate")
			return transform.localEulerAngles;
		return transform.localScale;
	}

	void Update()
	{
		if (isPaused)
			return;
		elapsed += Time.deltaTime;
		float t = time <= 0 ? 1 : Math.Min(elapsed / time, 1);
		float eased = t;
		if (easeType == EaseType.easeOutBack)
			eased = (t - 1) * (t - 1) * (2.70158f * (t - 1) + 1.70158f) + 1;
		Vector3 value = kind == "punch" ? from + punch * (float)(Math.Sin(t * 2 * Math.PI) * (1 - t)) : from + (to - from) * eased;
		if (kind == "move")
			transform.position = value;
		else if (kind == "rotate")
			transform.localEulerAngles = value;
		else
			transform.localScale = value;
		if (t < 1)
			return;
		if (loopType == LoopType.pingPong)
		{
			Vector3 end = to;
			to = from;
			from = end;
			elapsed = 0;
		}
		else
		{
			enabled = false;
			Destroy(this);
		}
	}
}
