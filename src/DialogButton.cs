/*
 * Makes a sprite with a box collider act as a press button: pressing tints it grey and sends
 * onButtonDown to TargetObject, and releasing restores white and sends onButtonUp.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class DialogButton : MonoBehaviour
{
		public GameObject TargetObject;
		public string onButtonDown;
		public string onButtonUp;

				public event Action ActionDownEvent;
				public event Action ActionUpEvent;
		void Start ()  {
				// Shifts the collider center one unit along negative local z.
				gameObject.GetComponent<BoxCollider>().center = new Vector3 (0, 0, -1);
				
		}
		// Update is called once per frame
		void Update () {
				
		}
		
		void OnMouseDown () {
			gameObject.GetComponent<SpriteRenderer>().color = new Color(0.75f, 0.75f, 0.75f);
			if (TargetObject != null && onButtonDown != string.Empty) TargetObject.SendMessage(onButtonDown);
		}
		
		void OnMouseUp () {
			gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1);
			if (TargetObject != null && onButtonUp != string.Empty) TargetObject.SendMessage(onButtonUp);
		}
}
