/*
 * Lets the player drag a tool with the mouse and, while it is held inside a fixed world-space
 * rectangle, gradually reveals a matching sprite by raising its alpha. OnMouseDown records the
 * grab offset and hides the cursor. OnMouseDrag moves the object each frame and picks a branch by
 * the object's name, and OnMouseUp snaps the tool back to a fixed local position and shows the
 * cursor again. Each tool's completion is stored once in a GameManager.Instance flag, and that
 * flag also keeps the reward particles and chime from replaying. The brush branch ends the scene
 * by calling OnMouseUp, destroying the brush and running StartParticles.
 */
using System;
using UnityEngine;
/// <summary>
/// The OnMouse callbacks below only fire on objects with a collider, and this attribute makes Unity
/// add a BoxCollider when the script is attached.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class DragTools : MonoBehaviour
{
    /// <summary>
    /// Only its z component is read, as the depth passed to Camera.main.ScreenToWorldPoint when the
    /// mouse position is converted.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// The gap between the object and the cursor's world point at press time, added back on every
    /// drag frame so the object keeps its grip point instead of jumping to the cursor.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Raised after this class's own handling of press, each drag frame and release, so listeners
    /// see the position and alpha already updated.
    /// </summary>
    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    GameObject teeth;
    GameObject teethdirt;
    GameObject toothbrush;
    tk2dSprite towel;
    GameObject Btnclick;
   
    bool oprationdone = true;
    void OnMouseDown()
    {
        // Example: object at (2, 1) with the cursor's world point at (1.5, 1) gives offset (0.5,
        // 0); moving the cursor to (0, 0) then places the object at (0.5, 0).
        this.offset = gameObject.transform.position-
            Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z));
		// A running iTween is paused so the tween stops moving the object while the mouse sets its
		// position.
		if (gameObject.GetComponent<iTween> () != null && gameObject.GetComponent<iTween> ().isPaused == false) {
            iTween.Pause(gameObject);
		}
		// Requires the object to have at least one child, with a ParticleSystem on the first; its
		// effect is stopped while the tool is held.
		if (gameObject.transform.GetChild(0).GetComponent<ParticleSystem> ().isPlaying) {
			gameObject.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
		}
		// Hidden until OnMouseUp shows it again, including when OnMouseUp is called from the brush
		// branch.
		Cursor.visible = false;

        if (ActionDownEvent != null)
            ActionDownEvent();

    }



    /// <summary>
    /// Runs every frame while the button is held: it moves the object, then checks each tool name
    /// in turn, so only the branch matching this object's name does anything.
    /// </summary>
    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;

        // The brush paints a numbered face sprite chosen from its parent's name, and finishing
        // that sprite ends the scene.
        if(((transform).name == "brush"))
        {
            Debug.LogError("check" + (gameObject.transform.parent).name.Substring(14,1));
            // The four nested checks form an open rectangle: x strictly between -1.563834 and
            // 1.435092, and y strictly between -0.3738956 and 1.435092.
            if (gameObject.transform.position.x > -1.563834f)
            {
                if (gameObject.transform.position.y > -0.3738956f)
                {
                    if (gameObject.transform.position.x < 1.435092f)
                    {

                        if (gameObject.transform.position.y < 1.435092f)
                        {

                            Debug.LogError((gameObject.transform.parent).name.Substring(14,1));
                            // Reads the single character at index 14 of the parent's name as a
                            // digit. If that character is '3', checkObject becomes 3, then 4 after
                            // the increment, and "face_painting (4)" is looked up.
                            int checkObject = int.Parse((gameObject.transform.parent).name.Substring(14,1));
                            // A single character cannot hold a two-digit number, so names
                            // containing "10" or "11" overwrite the parsed value. The "11" check
                            // runs second and wins if both appear.
                            if (gameObject.transform.parent.name.Contains("10") )
                            {
                                checkObject = 10;
                            }
                            if (gameObject.transform.parent.name.Contains("11"))
                            {
                                checkObject = 11;
                            }
                            checkObject += 1;
                           
                            Debug.LogError(GameObject.Find("face_painting (" + checkObject + ")"));
                            // A sprite whose alpha is 0 is left as it is, so the brush only
                            // advances a painting that is already partly visible, and one at
                            // exactly 1 is treated as finished.
                            if (GameObject.Find("face_painting (" + checkObject + ")").GetComponent<SpriteRenderer>().color.a > 0f)
                            {
                                if (GameObject.Find("face_painting (" + checkObject + ")").GetComponent<SpriteRenderer>().color.a != 1)
                                {
                                    // Adds 0.009 per drag frame with the colour forced to white.
                                    // Starting from 0.1, reaching 1 takes about 100 frames inside
                                    // the rectangle.
                                    GameObject.Find("face_painting (" + checkObject + ")").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("face_painting (" + checkObject + ")").GetComponent<SpriteRenderer>().color.a + 0.009f);
                                    // The first frame that brings alpha to 1 or above ends the
                                    // painting; after that the != 1 check above no longer matches
                                    // for an alpha of exactly 1.
                                    if(GameObject.Find("face_painting (" + checkObject + ")").GetComponent<SpriteRenderer>().color.a>=1)
                                    {
                                        Debug.Log(GameObject.Find("face_painting (" + checkObject + ")").GetComponent<SpriteRenderer>().color.a);
                                        // Destroy is deferred to the end of the frame, so
                                        // StartParticles still runs on the next line even though
                                        // the brush is removed. The brush goes while still
                                        // held, so OnMouseUp never comes and its release runs here.
                                        OnMouseUp();
                                        Destroy(gameObject);
                                        StartParticles();
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

		// ShaderTool, ShimerTool, LashesTool, LinerTool and EyebrowsTool share the same rectangle:
		// x between -1.453491 and 1.602319, y between 0.06840277 and 1.537864.
		if(((transform).name == "ShaderTool")){
            if (gameObject.transform.position.x > -1.453491f)
            {
                if (gameObject.transform.position.y > 0.06840277f)
                {
                    if (gameObject.transform.position.x < 1.602319f)
                    {

                        if (gameObject.transform.position.y < 1.537864f)
                        {

                            if (GameObject.Find("EyeShadow1").GetComponent<tk2dSprite>().color.a < 1f)
                            {

                                // Each drag frame inside the rectangle adds 0.35. From 0 the alpha
                                // goes 0.35, 0.70, 1.05, so three frames reveal it and the fourth
                                // frame reaches the else branch.
                                GameObject.Find("EyeShadow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("EyeShadow1").GetComponent<tk2dSprite>().color.a + 0.35f);
                            }
                            else
                            {
                                // The flag makes the particles and chime play only on the first
                                // frame the sprite is found complete, even though later drag
                                // frames keep entering this branch.
                                if (!GameManager.Instance.b_ShaderCompleted)
                                {
                                    GameManager.Instance.b_ShaderCompleted = true;
                                    GameObject.Find("EyeParticle1").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("EyeParticle2").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("Chime2").GetComponent<AudioSource>().Play();
                                    Debug.Log("SHOW PARTICLES");
                                }
                            }
                        }
                    }
                }
            }
        }

		// Same pattern as ShaderTool, revealing EyeShimer1 and setting b_ShimerCompleted.
		if(((transform).name == "ShimerTool")){
            if (gameObject.transform.position.x > -1.453491f)
            {
                if (gameObject.transform.position.y > 0.06840277f)
                {
                    if (gameObject.transform.position.x < 1.602319f)
                    {
                        if (gameObject.transform.position.y < 1.537864f)
                        {
                            if (GameObject.Find("EyeShimer1").GetComponent<tk2dSprite>().color.a < 1f)
                            {
                                GameObject.Find("EyeShimer1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("EyeShimer1").GetComponent<tk2dSprite>().color.a + 0.35f);

                            }
                            else
                            {
                                if (!GameManager.Instance.b_ShimerCompleted)
                                {
                                    GameManager.Instance.b_ShimerCompleted = true;
                                    GameObject.Find("EyeParticle1").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("EyeParticle2").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("Chime2").GetComponent<AudioSource>().Play();
                                    Debug.Log("SHOW PARTICLES");
                                }
                            }
                        }
                    }
                }
            }
        }

		// Same pattern, revealing EyeLashe1 and setting b_LashesCompleted.
		if(((transform).name == "LashesTool")){
            if (gameObject.transform.position.x > -1.453491f)
            {
                if (gameObject.transform.position.y > 0.06840277f)
                {
                    if (gameObject.transform.position.x < 1.602319f)
                    {
                        if (gameObject.transform.position.y < 1.537864f)
                        {
                            if (GameObject.Find("EyeLashe1").GetComponent<tk2dSprite>().color.a < 1f)
                            {
                                GameObject.Find("EyeLashe1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("EyeLashe1").GetComponent<tk2dSprite>().color.a + 0.35f);

                            }
                            else
                            {
                                if (!GameManager.Instance.b_LashesCompleted)
                                {
                                    GameManager.Instance.b_LashesCompleted = true;
                                    GameObject.Find("EyeParticle1").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("EyeParticle2").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("Chime2").GetComponent<AudioSource>().Play();
                                    Debug.Log("SHOW PARTICLES");
                                }
                            }
                        }
                    }
                }
            }
        }

		// Same pattern, revealing EyeLiner1 and setting b_LinerCompleted.
		if(((transform).name == "LinerTool")){
            if (gameObject.transform.position.x > -1.453491f)
            {
                if (gameObject.transform.position.y > 0.06840277f)
                {
                    if (gameObject.transform.position.x < 1.602319f)
                    {
                        if (gameObject.transform.position.y < 1.537864f)
                        {
                            if (GameObject.Find("EyeLiner1").GetComponent<tk2dSprite>().color.a < 1f)
                            {
                                GameObject.Find("EyeLiner1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("EyeLiner1").GetComponent<tk2dSprite>().color.a + 0.35f);

                            }
                            else
                            {
                                if (!GameManager.Instance.b_LinerCompleted)
                                {
                                    GameManager.Instance.b_LinerCompleted = true;
                                    GameObject.Find("EyeParticle1").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("EyeParticle2").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("Chime2").GetComponent<AudioSource>().Play();
                                    Debug.Log("SHOW PARTICLES");
                                }
                            }
                        }
                    }
                }
            }
        }

        // Blush uses its own rectangle (x between -1.36325 and 1.268532, y between -0.2979652 and
        // 0.7547479) and its own particle objects.
        if (((transform).name == "BlushonTool"))
        {
            if (gameObject.transform.position.x > -1.36325f)
            {
                if (gameObject.transform.position.y > -0.2979652f)
                {
                    if (gameObject.transform.position.x < 1.268532f)
                    {

                        if (gameObject.transform.position.y < 0.7547479f)
                        {

                            // The threshold here is 0.9 rather than 1. From 0, alpha 0.70 is still
                            // below it, so the third step to 1.05 finishes it, and the fourth
                            // frame completes the tool.
                            if (GameObject.Find("Blushon1").GetComponent<tk2dSprite>().color.a < 0.9f)
                            {

                                GameObject.Find("Blushon1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Blushon1").GetComponent<tk2dSprite>().color.a + 0.35f);
                            }
                            else
                            {
                                if (!GameManager.Instance.b_BlushonCompleted)
                                {
                                    GameManager.Instance.b_BlushonCompleted = true;
                                    GameObject.Find("BlushonParticle1").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("BlushonParticle2").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("Chime2").GetComponent<AudioSource>().Play();
                                    Debug.Log("SHOW PARTICLES");
                                }
                            }
                        }
                    }
                }
            }
        }


		// Lipstick's rectangle is lower (x between -1.003788 and 0.7550133, y between -1.427706
		// and -0.2594512), and completion plays a single particle object.
		if(((transform).name == "LipstickTool")){
            if (gameObject.transform.position.x > -1.003788f)
            {
                if (gameObject.transform.position.y > -1.427706f)
                {
                    if (gameObject.transform.position.x < 0.7550133f)
                    {

                        if (gameObject.transform.position.y < -0.2594512f)
                        {

                            if (GameObject.Find("Lipstick1").GetComponent<tk2dSprite>().color.a < 1f)
                            {

                                GameObject.Find("Lipstick1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Lipstick1").GetComponent<tk2dSprite>().color.a + 0.35f);
                            }
                            else
                            {
                                if (!GameManager.Instance.b_LipstickCompleted)
                                {
                                    GameManager.Instance.b_LipstickCompleted = true;
                                    GameObject.Find("LipstickParticle").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("Chime2").GetComponent<AudioSource>().Play();
                                    Debug.Log("SHOW PARTICLES");
                                }
                            }
                        }
                    }
                }
            }
        }

		// Same pattern as the eye tools, revealing Eyebrow1 and setting b_EyebrowsCompleted; the
		// chime is started between the two particle plays.
		if(((transform).name == "EyebrowsTool")){
            if (gameObject.transform.position.x > -1.453491f)
            {
                if (gameObject.transform.position.y > 0.06840277f)
                {
                    if (gameObject.transform.position.x < 1.602319f)
                    {
                        if (gameObject.transform.position.y < 1.537864f)
                        {
                            if (GameObject.Find("Eyebrow1").GetComponent<tk2dSprite>().color.a < 1f)
                            {
                                GameObject.Find("Eyebrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Eyebrow1").GetComponent<tk2dSprite>().color.a + 0.35f);

                            }
                            else
                            {
                                if (!GameManager.Instance.b_EyebrowsCompleted)
                                {
                                    GameManager.Instance.b_EyebrowsCompleted = true;
                                    GameObject.Find("EyeParticle1").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("Chime2").GetComponent<AudioSource>().Play();
                                    GameObject.Find("EyeParticle2").GetComponent<ParticleSystem>().Play();
                                    Debug.Log("SHOW PARTICLES");
                                }
                            }
                        }
                    }
                }
            }
        }
        // There is no position check, so ChangeEyes and the Chime1 sound run on every drag frame,
        // wherever the lens is held.
        if (((transform).name == "LensToDrag"))
        {
            GameObject.Find("FinalSceneObject").GetComponent<GamePlay>().ChangeEyes();
            GameObject.Find("Chime1").GetComponent<AudioSource>().Play();
        }
        // Also unchecked by position: the completion flag is set and ChangeHairs and Chime1 run on
        // every drag frame.
        if (((transform).name == "HairstyleTool"))
        {
            GameManager.Instance.b_HairStyleCompleted = true;
            GameObject.Find("FinalSceneObject").GetComponent<GamePlay>().ChangeHairs();
            GameObject.Find("Chime1").GetComponent<AudioSource>().Play();
        }

        // Fires after whichever tool branch ran, and also after the brush branch has queued its
        // own Destroy.
        if (this.ActionMoveEvent != null)
            ActionMoveEvent();
    }

    /// <summary>
    /// Snaps the released tool back to its fixed local slot and restores the cursor. The brush
    /// branch also calls it directly, so ActionUpEvent can fire without a real mouse release.
    /// </summary>
    void OnMouseUp()
    {
        if (((transform).name == "brush"))
        {
            // The brush moves its own transform, while the other tools below are located again
            // with GameObject.Find by name.
            gameObject.transform.localPosition = new Vector2(0.48f, -3.03f);
        }
		if(((transform).name == "ShaderTool")){
			// These coordinates are local to the tool's parent, so the resting place depends on
			// where that parent sits.
			GameObject.Find("ShaderTool").transform.localPosition = new Vector2 (11.14467f,0.1911271f);
		}
		if(((transform).name == "ShimerTool")){
			GameObject.Find("ShimerTool").transform.localPosition = new Vector2 (15.60022f,0.3344917f);
		}
		if(((transform).name == "LinerTool")){
			GameObject.Find("LinerTool").transform.localPosition = new Vector2 (21.08442f,0.2813671f);
		}
		if(((transform).name == "LashesTool")){
			GameObject.Find("LashesTool").transform.localPosition = new Vector2 (25.92406f,0.1295166f);
		}
		if(((transform).name == "BlushonTool")){
			GameObject.Find("BlushonTool").transform.localPosition = new Vector2 (30.93749f,0.1794243f);
		}
		if(((transform).name == "LipstickTool")){
			GameObject.Find("LipstickTool").transform.localPosition = new Vector2 (35.9052f,0.09757447f);
		}
		if(((transform).name == "EyebrowsTool")){
			GameObject.Find("EyebrowsTool").transform.localPosition = new Vector2 (40.71511f,0.05328774f);
		}
		if(((transform).name == "HairstyleTool")){
			GameObject.Find("HairstyleTool").transform.localPosition = new Vector2 (46.23402f,0.1859651f);
		}
		// Paired with the hide in OnMouseDown.
		Cursor.visible = true;
        if (this.ActionUpEvent != null)
            ActionUpEvent();
    }

    /// <summary>
    /// Ends the scene: it plays the completion sounds, removes the painting picker and its
    /// navigation, starts the celebration particles, slides the end-screen buttons in, and may show
    /// an ad. It looks up every object by name, so each named object must exist in the scene.
    /// </summary>
    public void StartParticles()
    {
        GameObject.Find("ShortComp").GetComponent<AudioSource>().Play();
		GameObject.Find ("BG Manicure Salon").GetComponent<AudioSource> ().Play ();
        // Destroy is deferred to the end of the frame, so these objects are still present for the
        // rest of this call.
        Destroy(GameObject.Find("Painting_Pictures"));
        Destroy(GameObject.Find("Next"));
        Destroy(GameObject.Find("Back"));
        GameObject.Find("Particle System1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Particle System2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Particle System3").GetComponent<ParticleSystem>().Play();

        GameObject.Find("DiamondParticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
        // Each button tweens to a fixed world position over one second.
        iTween.MoveTo(GameObject.Find("Replay"), new Vector2(-1.61f, 2.68f), 1f);
        iTween.MoveTo(GameObject.Find("Home"), new Vector2(1.61f, 2.68f), 1f);
		iTween.MoveTo(GameObject.Find("Capture"), new Vector2(-0.05f, 3f), 1f);
		GameObject.Find ("btn_back").GetComponent<SpriteRenderer> ().enabled = false;
		// The WEBVIEW ad is requested only when GameManager.isAdFree is false.
		if(GameManager.isAdFree == false)
			ConsoliAds.Instance.ShowAd(AdType.WEBVIEW);

    }
}
