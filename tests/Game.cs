using System;
using System.IO;
using System.Reflection;
using Soomla.Store;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game through the host, as a new process would on a device, and runs its commands
/// with what they print captured.
/// </summary>
static class Game
{
	public static string SaveFolder;

	/// <summary>
	/// A first start, with a fresh save folder.
	/// </summary>
	public static string Start()
	{
		SaveFolder = Path.Combine(Path.GetTempPath(), "makeover-tests", Guid.NewGuid().ToString("N"));
		return Restart();
	}

	/// <summary>
	/// Another start on the same save folder: the static state of a new process, the saved prefs.
	/// </summary>
	public static string Restart()
	{
		typeof(GameManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		typeof(Painting_Scene).GetField("toggle_ad", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
		GameManager.GameCycle = 0;
		GameManager.isAdFree = false;
		StoreInventory.MarketAnswersPaid = false;
		StoreEvents.OnMarketPurchaseStarted = delegate { };
		StoreEvents.OnMarketPurchase = delegate { };
		StoreEvents.OnItemPurchaseStarted = delegate { };
		StoreEvents.OnItemPurchased = delegate { };
		StoreEvents.OnUnexpectedErrorInStore = delegate { };
		return Capture(() => Host.Boot(SaveFolder));
	}

	public static string Run(params string[] commands)
	{
		return Capture(() => Array.ForEach(commands, Host.Run));
	}

	public static string Capture(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	/// <summary>
	/// The object in the scene by name, active or not.
	/// </summary>
	public static GameObject Find(string name)
	{
		return Engine.objects.Find(go => go.name == name);
	}

	public static Vector3 Position(string name)
	{
		return Find(name).transform.position;
	}

	public static string Tap(string name)
	{
		Vector3 at = Position(name);
		return Run(Command("tap", at.x, at.y));
	}

	/// <summary>
	/// Drags the object from where it is to x, y over frames frames.
	/// </summary>
	public static string Drag(string name, float x, float y, int frames)
	{
		Vector3 at = Position(name);
		return Run(Command("drag", at.x, at.y, x, y, frames));
	}

	private static string Command(string verb, params float[] numbers)
	{
		return verb + " " + string.Join(" ", Array.ConvertAll(numbers, n => n.ToString("R", System.Globalization.CultureInfo.InvariantCulture)));
	}

	public static void AssertAt(string name, float x, float y)
	{
		Vector3 at = Position(name);
		Assert.Equal(x, at.x, 2);
		Assert.Equal(y, at.y, 2);
	}
}
