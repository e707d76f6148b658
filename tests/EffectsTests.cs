using UnityEngine;
using Xunit;

/// <summary>
/// The Android calls, the effects, Drag, the reload and Utils.
/// </summary>
public class EffectsTests
{
	[Fact]
	public void AdsHandlerCallsReachTheNativeClass()
	{
		string output = Game.Capture(() => {
			AdsHandler.Instance.InitializeAds();
			AdsHandler.Instance.CheckInstalledApp("com.example.other");
		});

		Assert.Contains("Android: com.plum.androidlib.AdsClass.instance()", output);
		Assert.Contains("Android: com.plum.androidlib.AdsClass.CheckInstalledApp(com.example.other)", output);
	}

	[Fact]
	public void EffectsStartTheirLoopingTweens()
	{
		Game.Start();
		PlayerPrefsX.SetBool(AppConstants.UNLOCK_PAINT, false);
		// Paint is locked first so that the face-painting button's wobble runs. The checks are to
		// three decimals and land at the two ends of a ping-pong pass, where the stub tween
		// reaches its target exactly and swaps from and to.
		Game.Run("scene Makeup", "frames 14");
		Transform button = Game.Find("Btn_FacePainting").transform;
		Assert.Equal(-5, button.localEulerAngles.z, 3);
		Game.Run("frames 14");
		Assert.Equal(5, button.localEulerAngles.z, 3);

		Game.Run("scene Painting_Scene", "frames 48");
		Assert.Equal(0.92f, Game.Find("Next").transform.localScale.x, 3);
		Game.Run("frames 48");
		Assert.Equal(1, Game.Find("Next").transform.localScale.x, 3);
		// Capture is checked only for having grown on both axes.
		Vector3 capture = Game.Find("Capture").transform.localScale;
		Assert.True(capture.x > 1 && capture.y > 1);
	}

	[Fact]
	public void PunchScalePunchesOnlyThePositiveAxes()
	{
		Game.Start();
		punchScaleEffect onlyX = new GameObject("OnlyX").AddComponent<punchScaleEffect>();
		onlyX.scaleY = 0;
		punchScaleEffect none = new GameObject("None").AddComponent<punchScaleEffect>();
		none.scaleX = 0;
		none.scaleY = 0;
		// A y of exactly 1 shows that y got no punch. With both amounts at zero, the effect starts
		// no tween at all.
		Game.Run("frames 20");

		Assert.True(onlyX.transform.localScale.x > 1);
		Assert.Equal(1, onlyX.transform.localScale.y);
		Assert.Null(none.GetComponent<iTween>());
	}

	[Fact]
	public void DragMovesByTheGrabOffsetAndReloadReloads()
	{
		Game.Start();
		// The pointer travels (1, 0.1) from its grab at (0.2, 3.6), and the pictures end at (1,
		// 3.7), so they keep the offset between pointer and object from the grab.
		Game.Run("scene Painting_Scene", "drag 0.2 3.6 1.2 3.7 10");
		Game.AssertAt("Painting_Pictures", 1, 3.7f);
		Assert.True(Cursor.visible);

		Game.Run("scene StoreScene");
		GameObject controller = Game.Find("ReloadController");
		Game.Run("send ReloadController Reload");
		// Level 3 is reloaded, and the controller is a new object, which shows the scene was
		// rebuilt.
		Assert.Equal(3, Application.loadedLevel);
		Assert.NotSame(controller, Game.Find("ReloadController"));
	}

	[Fact]
	public void UtilsPaletteAndLayoutScaling()
	{
		tk2dSprite sprite = new GameObject("Sprite").AddComponent<tk2dSprite>();
		// Palette index 0 gives (232, 80, 87)/255 with alpha 1, and index 15 gives (217, 135,
		// 72)/255. For the out-of-range indices 16 and -1, only the alpha is checked: it keeps its
		// 0.4.
		Utils.setSpriteColor(sprite, 0);
		Assert.Equal(new float[] { 232 / 255f, 80 / 255f, 87 / 255f, 1 }, new float[] { sprite.color.r, sprite.color.g, sprite.color.b, sprite.color.a });
		Utils.setSpriteColor(sprite, 15);
		Assert.Equal(new float[] { 217 / 255f, 135 / 255f, 72 / 255f }, new float[] { sprite.color.r, sprite.color.g, sprite.color.b });
		sprite.color = new Color(0.1f, 0.2f, 0.3f, 0.4f);
		Utils.setSpriteColor(sprite, 16);
		Utils.setSpriteColor(sprite, -1);
		Assert.Equal(0.4f, sprite.color.a);

		Screen.width = 1080;
		Screen.height = 1920;
		try
		{
			// Each value is scaled from a 480x800 layout: 240 * 1080 / 480 = 540 and 400 * 1920 /
			// 800 = 960.
			Assert.Equal(540, Utils.getX(240));
			Assert.Equal(960, Utils.getY(400));
			Assert.Equal(540, Utils.percX(240));
			Assert.Equal(960, Utils.percY(400));
		}
		finally
		{
			// Restores the stub's default screen size so that later tests see 480x800.
			Screen.width = 480;
			Screen.height = 800;
		}
	}
}
