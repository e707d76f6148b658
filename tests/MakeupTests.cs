/*
 * Plays the Makeup scene through Game's host commands and checks what the first start stores and
 * what the item panels and tools do. Locks are PlayerPrefs keys built from a category prefix, an
 * item number and "_LOCKED". The tests read these keys directly, and also through the lock child
 * that each panel item shows. Face parts are checked through the text from Host.Show (sprite,
 * alpha, particle and audio counts), and dragging a tool over its area raises a part's alpha.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The first start's locks, the item picker and applying makeup.
/// </summary>
public class MakeupTests
{
	/// <summary>
	/// These are the nine prefixes seeded for items 1 to 15.
	/// </summary>
	private static readonly string[] LockPrefixes = { "EYESHIMER_", "LENS_", "LIPSTICK_", "BLUSHON_", "EYESHADE_", "HAIR_", "EYEBROW_", "EYELASH_", "EYELINER_" };

	/// <summary>
	/// An item counts as locked when its only child is named "lock".
	/// </summary>
	private static bool HasLock(string item)
	{
		Transform transform = Game.Find(item).transform;
		return transform.childCount == 1 && transform.GetChild(0).name == "lock";
	}

	[Fact]
	public void FirstStartSeedsTheLocksAndASecondStartKeepsAnUnlock()
	{
		Game.Start();

		// The first start locks items 10 to 15 and leaves 1 to 9 free. A Restart after an unlock
		// keeps that unlock, so later starts don't reseed over existing keys.
		foreach (string prefix in LockPrefixes)
			for (int i = 1; i <= 15; i++)
				Assert.Equal(i >= 10 ? 1 : 0, PlayerPrefs.GetInt(prefix + i + "_LOCKED"));
		Assert.True(PlayerPrefsX.GetBool(AppConstants.UNLOCK_PAINT));

		PlayerPrefsX.SetBool(AppConstants.LIPSTICK_12_LOCKED, false);
		Game.Restart();

		Assert.False(PlayerPrefsX.GetBool(AppConstants.LIPSTICK_12_LOCKED));
	}

	[Fact]
	public void PickerOpensAPanelAndAFreeItemIsApplied()
	{
		Game.Start();
		Game.Run("scene Makeup", "send FinalSceneObject OpenDialog lipstick");

		// The lipstick panel fills Dialog with 17 children, and the face-painting button is
		// disabled while the panel is open.
		Assert.Equal(17, Game.Find("Dialog").transform.childCount);
		Assert.NotNull(Game.Find("bgDialog"));
		Assert.False(Game.Find("Btn_FacePainting").GetComponent<tk2dButton>().enabled);
		for (int i = 1; i <= 15; i++)
			Assert.Equal(i >= 10, HasLock("lip_dlg_" + i));

		// A free item is selected without being applied: the part shows lipstick_4 at alpha 0
		// until its tool is dragged. After 40 frames the panel has emptied and the tools are back
		// at (-2.6, -3.4).
		Game.Tap("lip_dlg_4");
		Game.Run("frames 40");

		Assert.Equal(0, Game.Find("Dialog").transform.childCount);
		Assert.Contains("lipstick_4, alpha 0.00", Host.Show("Lipstick1"));
		Assert.False(GameManager.Instance.b_IsDialogOpen);
		Assert.True(Game.Find("Btn_FacePainting").GetComponent<tk2dButton>().enabled);
		Game.AssertAt("Tools", -2.6f, -3.4f);
	}

	[Fact]
	public void LockedItemOpensTheStoreAndTheCrossClosesThePanel()
	{
		Game.Start();
		// An open panel moves the tools down to y -5, and the cross returns them to -3.4.
		Game.Run("scene Makeup", "send FinalSceneObject OpenDialog eyeshade", "frames 40");
		Game.AssertAt("Tools", -2.6f, -5f);

		Game.Tap("crossDialog");
		Game.Run("frames 40");

		Assert.Equal(0, Game.Find("Dialog").transform.childCount);
		Assert.False(GameManager.Instance.b_IsDialogOpen);
		Assert.True(Game.Find("Btn_FacePainting").GetComponent<tk2dButton>().enabled);
		Game.AssertAt("Tools", -2.6f, -3.4f);

		Game.Run("send FinalSceneObject OpenDialog eyeshade");
		// A locked item loads the store (level 3) and clears the open-dialog flag.
		Game.Tap("eyeshade_dlg_11");

		Assert.Equal(3, Application.loadedLevel);
		Assert.False(GameManager.Instance.b_IsDialogOpen);
	}

	/// <summary>
	/// The categories whose lock keys don't start with the category's name: the lock icon and the
	/// tap must read the same key.
	/// </summary>
	[Fact]
	public void LockIconAndTapReadTheSameKey()
	{
		// These are parallel arrays indexed by category. Eyebrows and eyelashes share the
		// "brow_dlg_" items, and hairs have no face part to check.
		string[] categories = { "eyeblushon", "eyebrows", "eyelashes", "hairs" };
		string[] prefixes = { "BLUSHON_", "EYEBROW_", "EYELASH_", "HAIR_" };
		string[] items = { "blushon_dlg_", "brow_dlg_", "brow_dlg_", "hair_" };
		string[] faceParts = { "Blushon1", "Eyebrow1", "EyeLashe1", null };
		Game.Start();
		Game.Run("scene Makeup");

		for (int c = 0; c < categories.Length; c++)
		{
			// This is the reverse of the first-start seed, so the icons can only be right if they
			// follow the stored keys.
			PlayerPrefsX.SetBool(prefixes[c] + "3_LOCKED", true);
			PlayerPrefsX.SetBool(prefixes[c] + "12_LOCKED", false);
			Game.Run("send FinalSceneObject OpenDialog " + categories[c]);

			Assert.True(HasLock(items[c] + 3), categories[c]);
			Assert.False(HasLock(items[c] + 12), categories[c]);

			Game.Tap(items[c] + 12);

			// Level 1 staying loaded shows that the tap treated item 12 as free rather than
			// opening the store.
			Assert.Equal(1, Application.loadedLevel);
			if (faceParts[c] != null)
				Assert.Contains("sprite " + categories[c] + "_12,", Host.Show(faceParts[c]));
		}
		// Hairs come last, so item 12 is the final hair selection.
		Assert.Equal(12, GameManager.Instance.i_SelectedHairs);
	}

	[Fact]
	public void NoSecondPanelWhileOneIsOpen()
	{
		Game.Start();
		// The second OpenDialog is ignored: the lipstick panel and its name stay.
		Game.Run("scene Makeup", "send FinalSceneObject OpenDialog lipstick", "send FinalSceneObject OpenDialog eyeshade");

		Assert.Equal(17, Game.Find("Dialog").transform.childCount);
		Assert.Null(Game.Find("eyeshade_dlg_1"));
		Assert.Equal("lipstick", GameManager.Instance.s_DialogObjectName);
	}

	[Fact]
	public void DraggingATakenItemsToolShowsItOnTheFaceOnce()
	{
		Game.Start();
		Game.Run("scene Makeup", "send FinalSceneObject OpenDialog eyeshade");
		Game.Tap("eyeshade_dlg_2");
		Game.Run("frames 40");
		Vector3 slot = Game.Find("ShaderTool").transform.localPosition;

		// The second drag doesn't apply the part again: particles and chime count once, and the
		// tool goes back to its slot.
		Game.Drag("ShaderTool", 0, 0.8f, 60);
		Game.Drag("ShaderTool", 0, 0.8f, 60);

		Assert.Contains("sprite eyeshade_2, alpha 1.05", Host.Show("EyeShadow1"));
		Assert.Contains("particles played 1,", Host.Show("EyeParticle1"));
		Assert.Contains("audio played 1", Host.Show("Chime2"));
		Assert.Equal(slot.x, Game.Find("ShaderTool").transform.localPosition.x, 3);
		Assert.Equal(slot.y, Game.Find("ShaderTool").transform.localPosition.y, 3);

		Game.Run("send FinalSceneObject OpenDialog eyeshade");
		// Choosing another item resets the part to alpha 0, and the next drag applies it and plays
		// the particles again.
		Game.Tap("eyeshade_dlg_3");
		Game.Run("frames 40");
		Assert.Contains("sprite eyeshade_3, alpha 0.00", Host.Show("EyeShadow1"));
		Game.Drag("ShaderTool", 0, 0.8f, 60);
		Assert.Contains("alpha 1.05", Host.Show("EyeShadow1"));
		Assert.Contains("particles played 2,", Host.Show("EyeParticle1"));
	}

	/// <summary>
	/// Each tool fades in its own face part inside its own area; blush stops at 0.9.
	/// </summary>
	[Fact]
	public void EachToolFadesItsPartOnlyInsideItsArea()
	{
		string[] tools = { "ShimerTool", "LinerTool", "LashesTool", "EyebrowsTool", "BlushonTool", "LipstickTool" };
		string[] parts = { "EyeShimer1", "EyeLiner1", "EyeLashe1", "Eyebrow1", "Blushon1", "Lipstick1" };
		string[] particles = { "EyeParticle2", "EyeParticle2", "EyeParticle2", "EyeParticle2", "BlushonParticle2", "LipstickParticle" };
		float[] targetY = { 0.8f, 0.8f, 0.8f, 0.8f, 0.3f, -0.8f };
		Game.Start();
		Game.Run("scene Makeup");

		// A drag outside the eye area leaves EyeShadow1 untouched.
		Game.Drag("ShaderTool", 2.2f, -2f, 30);
		Assert.Contains("alpha 0.00", Host.Show("EyeShadow1"));

		for (int i = 0; i < tools.Length; i++)
		{
			Game.Drag(tools[i], 0, targetY[i], 60);
			Assert.Contains("alpha 1.05", Host.Show(parts[i]));
		}
		// The four eye tools share EyeParticle2, hence four plays.
		Assert.Contains("particles played 4,", Host.Show("EyeParticle2"));
		Assert.Contains("particles played 1,", Host.Show("BlushonParticle2"));
		Assert.Contains("particles played 1,", Host.Show("LipstickParticle"));
		Assert.Contains("alpha 0.00", Host.Show("EyeShadow1"));

		// Clearing the completed flag and starting from alpha 0.6 lets blush be applied again, and
		// the drag ends at 0.95.
		GameManager.Instance.b_BlushonCompleted = false;
		Game.Find("Blushon1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.6f);
		Game.Drag("BlushonTool", 0, 0.3f, 60);
		Assert.Contains("alpha 0.95", Host.Show("Blushon1"));
		Assert.Contains("particles played 2,", Host.Show("BlushonParticle2"));
	}

	[Fact]
	public void LensAndHairstyleToolsShowTheSelectedItems()
	{
		Game.Start();
		Game.Run("scene Makeup", "send FinalSceneObject OpenDialog lens");
		Game.Tap("eye_dlg_5");
		Game.Run("send FinalSceneObject OpenDialog hairs");
		Game.Tap("hair_7");
		Game.Run("frames 40");

		// Dragging only five frames to the origin is enough for lens and hair to show the selected
		// items 5 and 7.
		Game.Drag("LensToDrag", 0, 0, 5);
		Game.Drag("HairstyleTool", 0, 0, 5);

		Assert.Contains("sprite lens_5,", Host.Show("Eyes"));
		Assert.Contains("sprite hairs_7,", Host.Show("Hair"));
		Assert.Contains("audio played 10", Host.Show("Chime1"));
		Assert.True(GameManager.Instance.b_HairStyleCompleted);
	}
}
