/*
 * Makes a tk2dSprite clickable by polling the mouse every frame and testing the pointer against
 * the sprite's screen rectangle. A press inside fires the parameterless event and stores
 * nameOfParent in GameManager.hairKey. A release inside fires the int event with nameOfParent.
 * Start caches the sprite that createRect measures.
 */
using UnityEngine;
using System;

public class Dialogbtn : MonoBehaviour
{
  tk2dSprite sprite;
  /// <summary>
  /// Item number passed to the release event and to hairKey; Dialog sets it to 1 through 15.
  /// </summary>
  public int nameOfParent;

  public Sprite texture1;
  public Sprite texture2;
  GameObject obj;
  MeshRenderer render;
  iTween.EaseType easeType;
  float speed = 10;

  public event Action<int> TouchDown_Click_Event_with_int_params;

  public event Action TouchDown_Click_Event;

  void Start()
  {
    sprite = GetComponent<tk2dSprite>();
  }


  void Update()
  {
    // Unity's mouse y grows upward; flipping it puts the point in the same top-left-origin space
    // as the Rect from createRect.
    Vector2 mousePos2D = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

    if (Input.GetMouseButtonDown(0))
    {
      // Is mouse (or touch in iphone) position inside the GUI element?
      if (createRect().Contains(mousePos2D))
      {
        // Fire touch down event
        if (TouchDown_Click_Event != null)
          TouchDown_Click_Event();

        GameManager.hairKey = nameOfParent;
        
        Debug.LogError("TOUCHED"+nameOfParent);
      }
    }
    else 
    if (Input.GetMouseButtonUp(0))
    {
      // Is mouse (or touch in iphone) position inside the GUI element?
      if (createRect().Contains(mousePos2D))
      {
        // Fire touch up event
        if (TouchDown_Click_Event_with_int_params != null)
          TouchDown_Click_Event_with_int_params(nameOfParent);
      }
    	}
   

  }
  /// <summary>
  /// Centres a rectangle on the sprite's screen position, sized from its bounds times 100 passed
  /// through Utils, with y flipped like the mouse point.
  /// </summary>
  Rect createRect()
  {
    Rect rect1 = new Rect(Camera.main.WorldToScreenPoint(transform.position).x - Utils.getX(sprite.GetBounds().size.x * 100) / 2
                          , Screen.height - Camera.main.WorldToScreenPoint(transform.position).y - Utils.getY(sprite.GetBounds().size.y * 100) / 2
                          , Utils.getX(sprite.GetBounds().size.x * 100), Utils.getY(sprite.GetBounds().size.y * 100));
    
    return rect1;


  }

}
