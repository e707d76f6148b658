/*
 * Builds each scene's objects in code when the engine loads it. Register fills one shared sprite
 * collection, sets the ad settings and hands the four build methods to the engine, so their order
 * there fixes the scene numbers. Each build method creates objects by name through Make, With and
 * AddSprite, adds the components the scripts look up, and links them to one another. Register has
 * to run before any scene loads, because AddSprite and the makeup dialog use the collection it
 * creates.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's four scenes in build order, built in code as Unity would load them from their scene
/// files: the objects by the names the scripts look up, with their components and inspector
/// values. The art is blank placeholder sprites, each half a unit square.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Each category gets sprites "_1" to "_15"; GamePlay.addSelectedItem asks for category + "_" +
	/// num, so a category whose string is missing here has no sprite to find.
	/// </summary>
	private static readonly string[] Categories = { "eyeliner", "lipstick", "eyeshade", "eyeblushon", "eyebrows", "eyeshimer", "eyelashes", "lens", "hairs" };
	private static readonly string[] PickerItems = { "eye_dlg_", "eyeshade_dlg_", "shmr_dlg_", "brow_dlg_", "blushon_dlg_", "lip_dlg_", "hair_" };
	private static tk2dSpriteCollectionData collection;

	public static void Register()
	{
		// The collection ends up with 3 + 15 × (7 + 9) = 243 definitions in this order, so
		// "dlg_box" is id 0 and "eye_dlg_1" is id 3.
		List<string> names = new List<string> { "dlg_box", "cross_dlg_btn", "lock" };
		for (int i = 1; i <= 15; i++)
		{
			foreach (string prefix in PickerItems)
				names.Add(prefix + i);
			foreach (string category in Categories)
				names.Add(category + "_" + i);
		}
		collection = new tk2dSpriteCollectionData();
		collection.spriteDefinitions = names.ConvertAll(name => new tk2dSpriteDefinition { name = name, size = new Vector2(0.5f, 0.5f) }).ToArray();

		ConsoliAds.Instance.productName = "Makeover";
		ConsoliAds.Instance.supportEmail = "support@example.com";
		ConsoliAds.Instance.rateUsURL = "https://play.google.com/store/apps/details?id=com.example.makeoversalon";
		// Sequences 2, 3 and 4 report an ad; 4 is also the rewarded video, which the painting
		// scene's RewardedVideo uses below.
		ConsoliAds.Instance.availableSequences = new int[] { 2, 3, 4 };
		ConsoliAds.Instance.rewardedVideoSequence = 4;

		// Scene numbers follow this order, so the LoadLevel(0) in Host.Boot builds MainMenu.
		Engine.AddScene("MainMenu", MainMenu);
		Engine.AddScene("Makeup", Makeup);
		Engine.AddScene("Painting_Scene", PaintingScene);
		Engine.AddScene("StoreScene", StoreScene);
	}

	/// <summary>
	/// The object is parented before localPosition is set, so x and y are offsets from the parent,
	/// multiplied by its lossyScale.
	/// </summary>
	private static GameObject Make(string name, float x, float y, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, 0);
		return go;
	}

	private static tk2dSprite AddSprite(GameObject go, string spriteName, float alpha)
	{
		tk2dSprite sprite = go.AddComponent<tk2dSprite>();
		sprite.Collection = collection;
		sprite.SetSprite(collection.GetSpriteIdByName(spriteName));
		sprite.color = new Color(1, 1, 1, alpha);
		return sprite;
	}

	/// <summary>
	/// A dialog's "bg" child holding its "text".
	/// </summary>
	private static void Text(GameObject dialog)
	{
		GameObject text = Make("text", 0, 0, Make("bg", 0, 0, dialog));
		text.AddComponent<TextMesh>();
		text.AddComponent<MeshRenderer>();
	}

	/// <summary>
	/// While a scene is being built, the engine does not wake the new script here; Load wakes it
	/// once the whole scene exists.
	/// </summary>
	private static T With<T>(string name, float x = 0, float y = 0, GameObject parent = null) where T : Component
	{
		return Make(name, x, y, parent).AddComponent<T>();
	}

	private static void MainMenu()
	{
		With<LockInApps>("LockInApps");
		With<SoomlaFoo>("SoomlaFoo").purchaseIDs = new string[] {
			AppConstants.STORE_UNLOCK_ALL, AppConstants.STORE_UNLOCK_LIPSTICK, AppConstants.STORE_UNLOCK_EYELINER,
			AppConstants.STORE_UNLOCK_EYESHIMER, AppConstants.STORE_UNLOCK_EYEBROW, AppConstants.STORE_UNLOCK_HAIR,
			AppConstants.STORE_UNLOCK_LENS, AppConstants.STORE_UNLOCK_EYELASH, AppConstants.STORE_UNLOCK_BLUSHON,
			AppConstants.STORE_UNLOCK_EYESHADE, "bms_unlock_paint", "bms_remove_ads" };
		Text(With<Rating>("RatingDialog", 500, 500).gameObject);
		GameObject exitDialog = With<ExitDialog>("ExitDialog", 500, 500).gameObject;
		Text(exitDialog);
		string[] buttons = { "Yes", "No" };
		for (int i = 0; i < 2; i++)
		{
			GameObject button = Make(buttons[i], i == 0 ? -0.8f : 0.8f, -0.8f, exitDialog);
			button.AddComponent<SpriteRenderer>();
			DialogButton dialogButton = button.AddComponent<DialogButton>();
			// Only the components that AddComponent brought along for DialogButton can have
			// supplied this BoxCollider.
			button.GetComponent<BoxCollider>().size = new Vector3(1, 0.5f, 1);
			dialogButton.TargetObject = exitDialog;
			dialogButton.onButtonDown = "";
			// The Yes button, on the left, sends onYesBtnPress to the exit dialog; the No button
			// sends onNoBtnPress.
			dialogButton.onButtonUp = i == 0 ? "onYesBtnPress" : "onNoBtnPress";
		}
	}

	/// <summary>
	/// The tool bar is a tenth of the scale, so the slots that DragTools.OnMouseUp gives lie across
	/// the bottom of the screen.
	/// </summary>
	private static void Makeup()
	{
		With<GamePlay>("FinalSceneObject");
		Dialog dialog = With<Dialog>("Dialog");
		dialog.collection = collection;
		dialog.sortOrder = 100;
		With<ButtonEffect>("Btn_FacePainting", 1.8f, 3.5f).gameObject.AddComponent<tk2dButton>();
		GameObject tools = Make("Tools", -2.6f, -3.4f);
		// With this scale, slot x 6 lands at world -2.6 + 0.6 = -2.0 and slot 46.23 at about 2.02,
		// and Tool's collider side of 4 shrinks to 0.4 units.
		tools.transform.localScale = new Vector3(0.1f, 0.1f, 1);
		string[] toolNames = { "LensToDrag", "ShaderTool", "ShimerTool", "LinerTool", "LashesTool", "BlushonTool", "LipstickTool", "EyebrowsTool", "HairstyleTool" };
		float[] slotX = { 6f, 11.14467f, 15.60022f, 21.08442f, 25.92406f, 30.93749f, 35.9052f, 40.71511f, 46.23402f };
		float[] slotY = { 0.2f, 0.1911271f, 0.3344917f, 0.2813671f, 0.1295166f, 0.1794243f, 0.09757447f, 0.05328774f, 0.1859651f };
		for (int i = 0; i < toolNames.Length; i++)
			Tool(Make(toolNames[i], slotX[i], slotY[i], tools), 4);

		string[] faceParts = { "EyeShadow1", "EyeShimer1", "EyeLashe1", "EyeLiner1", "Blushon1", "Lipstick1", "Eyebrow1", "Eyes", "Hair" };
		string[] firstSprites = { "eyeshade_1", "eyeshimer_1", "eyelashes_1", "eyeliner_1", "eyeblushon_1", "lipstick_1", "eyebrows_1", "lens_1", "hairs_1" };
		float[] faceY = { 0.8f, 0.8f, 0.8f, 0.8f, 0.2f, -0.8f, 1.1f, 0.8f, 2f };
		for (int i = 0; i < faceParts.Length; i++)
			AddSprite(Make(faceParts[i], 0, faceY[i]), firstSprites[i], i < 7 ? 0 : 1);
		foreach (string particles in new string[] { "EyeParticle1", "EyeParticle2", "BlushonParticle1", "BlushonParticle2", "LipstickParticle" })
			With<ParticleSystem>(particles);
		With<AudioSource>("Chime1");
		With<AudioSource>("Chime2");
		GameObject rateUsExit = With<Dialog_RateUs_Exit>("Dialog_RateUs_Exit").gameObject;
		Make("Exit_Dialog", 10, 0, rateUsExit);
		Make("RateUs_Dialog", 10, 0, rateUsExit);
	}

	/// <summary>
	/// A drag tool with its sparkles as the first child; size is the collider's side before scaling.
	/// </summary>
	private static void Tool(GameObject tool, float size)
	{
		tool.AddComponent<DragTools>();
		tool.GetComponent<BoxCollider>().size = new Vector3(size, size, 1);
		// Nothing else is parented to the tool, so this object is its first child.
		With<ParticleSystem>("Particles", 0, 0, tool);
	}

	private static void PaintingScene()
	{
		GameObject buttons = Make("Buttons", 0, 0);
		GameObject next = With<ArrowEffect>("Next", 2, -1.5f, buttons).gameObject;
		GameObject back = With<ArrowEffect>("Back", -2, -1.5f, buttons).gameObject;
		GameObject iapDialog = With<IAP_Dialog>("IAP_Dialog").gameObject;
		iapDialog.GetComponent<IAP_Dialog>().Buttons = buttons;
		iapDialog.SetActive(false);
		Painting_Scene painting = With<Painting_Scene>("Painting_Scene");
		painting.Btn_Forward = next;
		painting.Btn_Bck = back;
		painting.IAP_Dialog = iapDialog;
		painting.Buttons = buttons;

		for (int i = 0; i < 12; i++)
		{
			// Packet 0 sits at x 0 and the other eleven at x 5, which puts only the first brush at
			// (0.48, -3.03) and the rest at (5.48, -3.03).
			GameObject packet = Make("Paint_Packet (" + i + ")", i == 0 ? 0 : 5, 0);
			Tool(Make("brush", 0.48f, -3.03f, packet), 0.5f);
			GameObject packetLock = Make("lock", 0.48f, -3.03f, packet);
			packetLock.tag = "Lock";
			BoxCollider cover = packetLock.AddComponent<BoxCollider>();
			cover.size = new Vector3(0.6f, 0.6f, 1);
			// The lock's box is 0.6 wide over the 0.5-wide brush, and its centre z is -1 against
			// the brush's 0. SendMouseMessages picks the smallest z, so while the lock is active a
			// press there reaches the lock instead of the brush.
			cover.center = new Vector3(0, 0, -1);
			// The pictures are numbered from 1, while the packets are numbered from 0.
			Make("face_painting (" + (i + 1) + ")", 0, 0.5f).AddComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.1f);
		}
		With<Drag>("Painting_Pictures", 0, 3.6f).GetComponent<BoxCollider>().size = new Vector3(4.8f, 0.6f, 1);
		foreach (string audio in new string[] { "ShortComp", "BG Manicure Salon", "button_click" })
			With<AudioSource>(audio);
		foreach (string particles in new string[] { "Particle System1", "Particle System2", "Particle System3", "DiamondParticles", "StarParticles" })
			With<ParticleSystem>(particles);
		GameObject resultButtons = Make("ResultButtons", 0, 0);
		Make("Replay", -1.61f, 6, resultButtons);
		Make("Home", 1.61f, 6, resultButtons);
		With<punchScaleEffect>("Capture", -0.05f, 6, resultButtons);
		With<SpriteRenderer>("btn_back", -2, 3.5f);
		Make("SaveObjects", 0, 0);
		// The makeover scene uses the same name for its object. Load destroys the old scene's
		// objects first, so GameObject.Find finds only this one.
		FSCMainScript capture = With<FSCMainScript>("FinalSceneObject");
		capture.btn = resultButtons;
		capture.gameObject.AddComponent<CaptureAndSave>();

		RewardedVideo video = With<RewardedVideo>("RewardedVideo", 0, -2.5f);
		Text(video.gameObject);
		video.Buttons = buttons;
		// This matches the rewarded video sequence that Register sets.
		video.rewardedVideoSequenceNumber = 4;
		video.TargetObject = painting.gameObject;
		video.onVideoCompeletedMessage = "Next";
	}

	private static void StoreScene()
	{
		With<tk2dDemoReloadController>("ReloadController");
	}
}
