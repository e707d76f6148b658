/*
 * Drives the game's dialogs through Game's host commands and checks each dialog by where its
 * object sits. It covers the rating dialog with its start counter kept in PlayerPrefs, the exit
 * dialog that Escape raises, and the Makeup scene's rate-us and exit panels tied to
 * GameManager.GameCycle. Each test begins with Game.Start, which gives a fresh save folder and
 * reset static state. The tests must run one at a time, because Input, Engine and PlayerPrefs are
 * static.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rating dialog and the exit and rate-us dialogs.
/// </summary>
public class DialogTests
{
	[Fact]
	public void RatingDialogSlidesInOnTheFifthStart()
	{
		Game.Start();
		for (int start = 2; start <= 5; start++)
		{
			Game.Run("frames 60");
			Game.AssertAt("RatingDialog", 500, 500);
			Game.Restart();
		}
		Game.Run("frames 60");

		Game.AssertAt("RatingDialog", 0, 0);
		Assert.Equal(1, PlayerPrefs.GetInt("RatingDialog"));
	}

	/// <summary>
	/// Puts the dialog at the origin and the counter at 3 so that every press begins from the same
	/// state. It then checks that the press moved the dialog back and zeroed the counter, and
	/// returns the printed output so the caller can look for an OpenURL line.
	/// </summary>
	private static string Press(string button)
	{
		Game.Find("RatingDialog").transform.position = new Vector3(0, 0, 0);
		PlayerPrefs.SetInt("RatingDialog", 3);
		string output = Game.Run("send RatingDialog " + button);
		Game.AssertAt("RatingDialog", 500, 500);
		Assert.Equal(0, PlayerPrefs.GetInt("RatingDialog"));
		return output;
	}

	[Fact]
	public void RatingButtonsHideTheDialogAndZeroTheCounter()
	{
		Game.Start();

		// Carriage returns are stripped so the expected "\n" in the mail body matches regardless
		// of line endings.
		Assert.Contains("Application.OpenURL: mailto:support@example.com?subject=Feeback&body=\n", Press("SendEmailBtnPress").Replace("\r", ""));
		Assert.Contains("Application.OpenURL: https://play.google.com/store/apps/details?id=com.example.makeoversalon", Press("rateUsBtnPress"));
		Assert.True(PlayerPrefs.HasKey("RatingDate"));
		Assert.DoesNotContain("OpenURL", Press("LaterBtnPress"));

		// With forceFullyOpenUrl set, rate-us opens ForceFullUrl instead of the store address.
		Rating rating = Game.Find("RatingDialog").GetComponent<Rating>();
		rating.forceFullyOpenUrl = true;
		rating.ForceFullUrl = "https://example.com/rate";
		Assert.Contains("Application.OpenURL: https://example.com/rate", Press("rateUsBtnPress"));
	}

	[Fact]
	public void ExitDialogComesOnEscapeOnlyWithTheRatingCounterAtZero()
	{
		Game.Start();
		// Right after a start the rating counter is not zero, so Escape leaves the exit dialog out
		// of view.
		Game.Run("key Escape", "frames 60");
		Game.AssertAt("ExitDialog", 500, 500);

		// The Later press zeroes the counter (Press shows this), and only then does Escape bring
		// the dialog in.
		Game.Run("send RatingDialog LaterBtnPress", "key Escape", "frames 60");
		Game.AssertAt("ExitDialog", 0, 0);

		SpriteRenderer no = Game.Find("No").GetComponent<SpriteRenderer>();
		// Holding for one frame and releasing for the next gives GetMouseButtonDown and then
		// GetMouseButtonUp, since Input derives both from the change in mouseHeld. The No button
		// is tinted to 0.75 red while held, and releasing it restores the tint and hides the
		// dialog.
		Input.mousePosition = Camera.main.WorldToScreenPoint(Game.Position("No"));
		Input.mouseHeld = true;
		Engine.Frame();
		Assert.Equal(0.75f, no.color.r);
		Input.mouseHeld = false;
		Engine.Frame();
		Assert.Equal(1f, no.color.r);
		Game.AssertAt("ExitDialog", 500, 500);

		Game.Run("key Escape", "frames 60");
		Assert.Contains("Application.Quit", Game.Tap("Yes"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void MakeupDialogsOpenOnEscapeAndOnTheFifthGameCycle()
	{
		Game.Start();
		// Four Painting_Scene round trips leave the rate-us panel at (10, 0); the fifth brings it
		// to (0, 0) and resets GameCycle to 0.
		for (int cycle = 1; cycle <= 4; cycle++)
			Game.Run("scene Painting_Scene", "send Painting_Scene Home");
		Game.Run("scene Makeup", "frames 60");
		Game.AssertAt("RateUs_Dialog", 10, 0);

		Game.Run("scene Painting_Scene", "send Painting_Scene Home", "scene Makeup", "frames 60");
		Game.AssertAt("RateUs_Dialog", 0, 0);
		Assert.Equal(0, GameManager.GameCycle);

		// While the rate-us panel is open, Escape leaves Exit_Dialog out. Once that panel is
		// closed, Escape opens Exit_Dialog instead.
		Game.Run("key Escape", "frames 60");
		Game.AssertAt("Exit_Dialog", 10, 0);
		Game.Run("send Dialog_RateUs_Exit Close_RateUs_Dialog", "key Escape", "frames 60");
		Game.AssertAt("RateUs_Dialog", 10, 0);
		Game.AssertAt("Exit_Dialog", 0, 0);

		Game.Run("send Dialog_RateUs_Exit Close_Exit_Dialog", "frames 60");
		Game.AssertAt("Exit_Dialog", 10, 0);
		Assert.Contains("Application.Quit", Game.Run("send Dialog_RateUs_Exit Exit"));
	}
}
