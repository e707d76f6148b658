using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: does the engine's part on a console. It loads scene 0, then runs the commands read
/// from standard input, one a line (README.md lists them), until the input ends or the game quits.
/// </summary>
public static class Host
{
	public static void Main(string[] args)
	{
		Boot(args.Length > 0 ? args[0] : "save");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Run(line);
	}

	/// <summary>
	/// The save folder is Application.persistentDataPath. Scene 0 is loaded and its scripts started.
	/// </summary>
	public static void Boot(string saveFolder)
	{
		Application.persistentDataPath = Path.GetFullPath(saveFolder);
		Directory.CreateDirectory(Application.persistentDataPath);
		Engine.quit = false;
		Scenes.Register();
		Application.LoadLevel(0);
		Frames(2);
	}

	/// <summary>
	/// Runs one command; what it shows and what the game logs go to standard output.
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		float[] numbers = new float[words.Length];
		bool numeric = true;
		for (int i = 1; i < words.Length; i++)
			numeric &= float.TryParse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture, out numbers[i]);
		string rest = words.Length > 1 ? line.Trim().Substring(words[0].Length).Trim() : "";
		KeyCode key;

		if (words.Length == 3 && words[0] == "tap" && numeric)
		{
			Pointer(true, numbers[1], numbers[2]);
			Pointer(false, numbers[1], numbers[2]);
		}
		else if (words.Length == 6 && words[0] == "drag" && numeric && numbers[5] >= 1)
		{
			Pointer(true, numbers[1], numbers[2]);
			for (int i = 1; i <= numbers[5]; i++)
				Pointer(true, numbers[1] + (numbers[3] - numbers[1]) * i / numbers[5], numbers[2] + (numbers[4] - numbers[2]) * i / numbers[5]);
			Pointer(false, numbers[3], numbers[4]);
		}
		else if (words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], out key))
		{
			Input.keyHeld = key;
			Frames(1);
			Input.keyHeld = KeyCode.None;
		}
		else if (words.Length == 2 && words[0] == "frames" && numeric)
			Frames((int)numbers[1]);
		else if ((words.Length == 3 || words.Length == 4) && words[0] == "send")
		{
			GameObject target = GameObject.Find(words[1]);
			if (target == null)
				Console.WriteLine(words[1] + ": not in the scene");
			else
			{
				target.SendMessage(words[2], words.Length == 4 ? words[3] : null);
				Frames(1);
			}
		}
		else if (words.Length > 1 && words[0] == "scene")
		{
			Application.LoadLevel(rest);
			Frames(2);
		}
		else if (words.Length > 1 && words[0] == "show")
			Console.WriteLine(Show(rest));
		else if (words.Length > 1 && words[0] == "pref")
			Console.WriteLine(PlayerPrefs.HasKey(rest) ? rest + " = " + PlayerPrefs.GetString(rest) : rest + ": none");
		else if (words.Length > 0)
			Console.WriteLine("cannot read: " + line);
	}

	private static void Frames(int count)
	{
		for (int i = 0; i < count && !Engine.quit; i++)
			Engine.Frame();
	}

	/// <summary>
	/// One frame with the pointer at x, y in world units, held or not.
	/// </summary>
	private static void Pointer(bool held, float x, float y)
	{
		Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(x, y, 0));
		Input.mouseHeld = held;
		Frames(1);
	}

	/// <summary>
	/// One line: active or not, the world position, and what the object has of a sprite, a colour,
	/// a text, particles and sound.
	/// </summary>
	public static string Show(string name)
	{
		GameObject go = Engine.objects.Find(o => o.name == name);
		if (go == null)
			return name + ": not in the scene";
		Vector3 position = go.transform.position;
		string line = name + ": " + (go.activeInHierarchy ? "active" : "inactive") + " at (" + Number(position.x) + ", " + Number(position.y) + ")";
		tk2dSprite sprite = go.GetComponent<tk2dSprite>();
		if (sprite != null)
		{
			bool known = sprite.Collection != null && sprite.spriteId >= 0 && sprite.spriteId < sprite.Collection.spriteDefinitions.Length;
			line += ", sprite " + (known ? sprite.Collection.spriteDefinitions[sprite.spriteId].name : "none") + ", alpha " + Number(sprite.color.a);
		}
		SpriteRenderer renderer = go.GetComponent<SpriteRenderer>();
		if (renderer != null)
			line += ", alpha " + Number(renderer.color.a) + (renderer.enabled ? "" : ", renderer off");
		TextMesh text = go.GetComponent<TextMesh>();
		if (text != null)
			line += ", text \"" + text.text + "\"";
		ParticleSystem particles = go.GetComponent<ParticleSystem>();
		if (particles != null)
			line += ", particles played " + particles.playCount + (particles.isPlaying ? ", playing" : "");
		AudioSource audio = go.GetComponent<AudioSource>();
		if (audio != null)
			line += ", audio played " + audio.playCount;
		return line;
	}

	private static string Number(float value)
	{
		return value.ToString("0.00", CultureInfo.InvariantCulture);
	}
}
