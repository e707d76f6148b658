/*
 * Makes the object follow the pointer. OnMouseDown stores the world-space gap between the object
 * and the pointer and hides the cursor. OnMouseDrag places the object at the pointer plus that
 * gap, and OnMouseUp shows the cursor again. Each step raises its event only when a listener has
 * subscribed.
 */
using UnityEngine;
using System;

/// <summary>
/// Unity sends OnMouse callbacks only to objects with a collider, so this attribute ensures a
/// BoxCollider exists.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour 
{
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	private Vector3 screenPoint;
	private Vector3 offset;
	private GameObject teeth,teethdirt,toothbrush;
	private tk2dSprite towel;
	private bool oprationdone = true;
	private GameObject Btnclick;

	void OnMouseDown() 
	{
		offset = (this.gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)));
		Cursor.visible = false;
		
		if (ActionDownEvent != null)
			this.ActionDownEvent();
	}
	
	void OnMouseDrag() 
	{
		var position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);		
		Vector3 currentPosition = Camera.main.ScreenToWorldPoint(position) + offset;		
		this.transform.position = currentPosition;

		if (ActionMoveEvent != null)
			this.ActionMoveEvent();
	}
	
	void OnMouseUp() 
	{
		Cursor.visible = true;
		
		if (ActionUpEvent != null) 
			this.ActionUpEvent();
	}
}
