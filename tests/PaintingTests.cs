/*
 * Drives the painting scene through Game.Run command strings and checks the result through object
 * lookups, positions and the text Host.Show prints for an object. Most tests begin with
 * StartUnlocked, which restarts the game, clears the paint lock and loads the scene. The others
 * start the game themselves, either leaving the paint lock as Game.Start left it or buying items
 * first. A test that moves packs must run frames before it checks positions. Flags, store state
 * and GameManager counters are read across scene loads within a test.
 */
using System.IO;
using Soomla.Store;
using UnityEngine;
using Xunit;

/// <summary>
/// Face painting, the painting scene's buttons, the rewarded video and the screenshot.
/// </summary>
public class PaintingTests
{
	/// <summary>
	/// The brush of the pack in view, from its place up across the face.
	/// </summary>
	private const string Brush = "drag 0.48 -3.03 0.48 1 400";

	/// <summary>
	/// The paint lock is cleared after Game.Start and before the scene loads; with it false, no
	/// Lock-tagged object is found, unlike the twelve seen in LockedPaintsShowThePurchaseDialog.
	/// The scene-load output is returned so a test can check what the scene printed on entry.
	/// </summary>
	private static string StartUnlocked()
	{
		Game.Start();
		PlayerPrefsX.SetBool(AppConstants.UNLOCK_PAINT, false);
		return Game.Run("scene Painting_Scene");
	}

	[Fact]
	public void BrushFillsThePaintingAndTheResultScreenComes()
	{
		StartUnlocked();

		// Sixty frames run after the drag so the result screen's later steps happen; both outputs
		// are joined so the ad line may come from either.
		string output = Game.Run(Brush) + Game.Run("frames 60");

		Assert.Contains("alpha 1.00", Host.Show("face_painting (1)"));
		// Once the painting is full, the pack's brush child is gone.
		Assert.Null(Game.Find("Paint_Packet (0)").transform.FindChild("brush"));
		Assert.Contains("ConsoliAds: WEBVIEW ad", output);
		Game.AssertAt("Replay", -1.61f, 2.68f);
		Game.AssertAt("Home", 1.61f, 2.68f);
		Game.AssertAt("Capture", -0.05f, 3f);
		// The result screen removes the pack browser and its Next button, and hides Back both as
		// an object and as a sprite.
		Assert.Null(Game.Find("Painting_Pictures"));
		Assert.Null(Game.Find("Next"));
		Assert.False(Game.Find("Back").activeInHierarchy);
		Assert.False(Game.Find("btn_back").GetComponent<SpriteRenderer>().enabled);
		// The trailing comma in "played 1," makes each of the five systems match only a count of
		// exactly one, not 10 or more.
		foreach (string particles in new string[] { "Particle System1", "Particle System2", "Particle System3", "DiamondParticles", "StarParticles" })
			Assert.Contains("particles played 1,", Host.Show(particles));
		Assert.Contains("audio played 1", Host.Show("ShortComp"));
		// The brush went while held, so its release still showed the pointer.
		Assert.True(Cursor.visible);
	}

	[Fact]
	public void TwoDigitPacketFillsItsOwnPainting()
	{
		StartUnlocked();
		// Ten Next sends bring pack 10 into view. Painting numbers run one above pack numbers
		// (pack 0 fills face_painting (1)), so pack 10 must fill face_painting (11), while
		// face_painting (2) stays at 0.10.
		for (int i = 0; i < 10; i++)
			Game.Run("send Painting_Scene Next");
		Game.Run("frames 60");
		Game.AssertAt("Paint_Packet (10)", 0, 0);

		Game.Run(Brush);

		Assert.Null(Game.Find("Paint_Packet (10)").transform.FindChild("brush"));
		Assert.Contains("alpha 1.00", Host.Show("face_painting (11)"));
		Assert.Contains("alpha 0.10", Host.Show("face_painting (2)"));
	}

	[Fact]
	public void PaidRemoveAdsStopsTheAds()
	{
		Game.Start();
		// With MarketAnswersPaid set, BuyItem goes through to the unlock. The paint unlock is
		// bought too, so the brush can fill the face while ads are checked.
		StoreInventory.MarketAnswersPaid = true;
		StoreInventory.BuyItem("bms_unlock_paint");
		StoreInventory.BuyItem("bms_remove_ads");
		Assert.True(GameManager.isAdFree);

		string output = Game.Run("scene Painting_Scene") + Game.Run(Brush);

		Assert.Contains("alpha 1.00", Host.Show("face_painting (1)"));
		// No ad line appears, either on scene load or when the painting completes.
		Assert.DoesNotContain("ConsoliAds", output);
	}

	[Fact]
	public void NextAndBackMoveThePacksAndHideAtTheEnds()
	{
		// The ad prints on scene entry; with the paint lock cleared, there are no locks and no
		// purchase dialog, and Back is hidden on the first pack.
		Assert.Contains("ConsoliAds: ad of sequence 2", StartUnlocked());
		Assert.Empty(GameObject.FindGameObjectsWithTag("Lock"));
		Assert.False(Game.Find("IAP_Dialog").activeInHierarchy);
		Assert.False(Game.Find("Back").activeInHierarchy);

		// Each Next slides the packs by 5 units: the old pack ends at -5 and the new one at 0.
		Game.Run("send Painting_Scene Next", "frames 60");
		Game.AssertAt("Paint_Packet (0)", -5, 0);
		Game.AssertAt("Paint_Packet (1)", 0, 0);
		Assert.True(Game.Find("Back").activeInHierarchy);

		// Back reverses this, so the leaving pack goes to +5.
		Game.Run("send Painting_Scene Back", "frames 60");
		Game.AssertAt("Paint_Packet (1)", 5, 0);
		Game.AssertAt("Paint_Packet (0)", 0, 0);
		Assert.False(Game.Find("Back").activeInHierarchy);

		// From pack 0, eleven sends reach pack 11, the last, where Next hides.
		for (int i = 0; i < 11; i++)
			Game.Run("send Painting_Scene Next");
		Game.Run("frames 60");
		Game.AssertAt("Paint_Packet (11)", 0, 0);
		Assert.False(Game.Find("Next").activeInHierarchy);

		// From the last pack, Next wraps to the first: the one after it is pack 1 again.
		Game.Run("send Painting_Scene Next", "send Painting_Scene Next", "frames 60");
		Game.AssertAt("Paint_Packet (1)", 0, 0);
	}

	[Fact]
	public void LockedPaintsShowThePurchaseDialog()
	{
		Game.Start();
		Game.Run("scene Painting_Scene");

		// Without the unlock, the dialog opens on entry with Buttons hidden and twelve locks, one
		// for each pack, 0 to 11.
		Assert.True(Game.Find("IAP_Dialog").activeInHierarchy);
		Assert.False(Game.Find("Buttons").activeInHierarchy);
		Assert.Equal(12, GameObject.FindGameObjectsWithTag("Lock").Length);

		Game.Run("send IAP_Dialog Close_IAP_Dialog");

		Assert.False(Game.Find("IAP_Dialog").activeInHierarchy);
		Assert.True(Game.Find("Buttons").activeInHierarchy);

		// With the dialog closed, each pack's lock still covers its brush.
		Game.Run(Brush, "frames 60");

		Assert.Contains("alpha 0.10", Host.Show("face_painting (1)"));
		// The brush is still at the drag's start point, so it never moved.
		Game.AssertAt("brush", 0.48f, -3.03f);
	}

	[Fact]
	public void HomeReplayBackAndStoreLoadTheirScenes()
	{
		StartUnlocked();
		// Home loads level 0 and Replay loads level 1, each adding one to GameCycle. Back_Btn
		// loads level 1 without counting a cycle. Store loads level 3 at once, with no frame run,
		// and records this scene as LastScene.
		Game.Run("send Painting_Scene Home", "frames 1");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, GameManager.GameCycle);

		Game.Run("scene Painting_Scene", "send Painting_Scene Btn_Replay", "frames 1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(2, GameManager.GameCycle);

		Game.Run("scene Painting_Scene", "send Painting_Scene Back_Btn", "frames 1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(2, GameManager.GameCycle);

		Game.Run("scene Painting_Scene", "send Painting_Scene Store");
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal("Painting_Scene", GameManager.LastScene);
	}

	[Fact]
	public void RewardedVideoSendsItsMessageOrSaysItIsNotAvailable()
	{
		Game.Start();
		Game.Run("scene Painting_Scene");
		// With every sequence available, watching the video brings pack 1 into view.
		Game.Run("send RewardedVideo onWatchVideoPressed", "frames 60");
		Game.AssertAt("Paint_Packet (1)", 0, 0);

		// After a reload, only the new scene's dialog takes the reward.
		string output = Game.Run("scene Painting_Scene", "send RewardedVideo onWatchVideoPressed", "frames 60");
		// No exception comes from the earlier scene's objects, and the new scene likewise shows
		// pack 1.
		Assert.DoesNotContain("MissingReferenceException", output);
		Game.AssertAt("Paint_Packet (1)", 0, 0);

		// With the available sequences narrowed to 2 and 3, the video is reported unavailable, and
		// pack 2 stays waiting at +5.
		ConsoliAds.Instance.availableSequences = new int[] { 2, 3 };
		Game.Run("send RewardedVideo onWatchVideoPressed", "frames 60");
		Assert.Contains("text \"Video Not Available\"", Host.Show("text"));
		Game.AssertAt("Paint_Packet (2)", 5, 0);

		// Skip hides the dialog, parks it at (500, 500) and shows Buttons again.
		Game.Run("send RewardedVideo onSkipButtonPressed");
		Assert.False(Game.Find("RewardedVideo").activeInHierarchy);
		Game.AssertAt("RewardedVideo", 500, 500);
		Assert.True(Game.Find("Buttons").activeInHierarchy);
	}

	[Fact]
	public void CaptureHidesTheButtonsWritesTheFileAndTheCallbackSavesIt()
	{
		StartUnlocked();
		string path = Path.Combine(Application.persistentDataPath, "Makeover.png");

		// CaptureButtonUp hides ResultButtons, writes the file, and calls the Android side for a
		// toast and for a progress dialog named for FinalSceneObject. The buttons stay hidden
		// until the callback.
		string output = Game.Run("send FinalSceneObject CaptureButtonUp");

		Assert.False(Game.Find("ResultButtons").activeInHierarchy);
		Assert.True(File.Exists(path));
		Assert.Contains("CaptureAndSave: the screen is saved to the album", output);
		Assert.Contains("Android: com.appnanny.AdsClass1.showToast(Image saved successfully !)", output);
		Assert.Contains("Android: com.appnanny.AdsClass1.showProgressDialog(FinalSceneObject)", output);

		// screenShotCapture is the callback: it passes the same path to savePhoto and shows the
		// buttons again.
		output = Game.Run("send FinalSceneObject screenShotCapture");

		Assert.Contains("Android: com.appnanny.AdsClass1.savePhoto(" + path + ")", output);
		Assert.True(Game.Find("ResultButtons").activeInHierarchy);
	}
}
