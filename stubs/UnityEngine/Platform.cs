// Stand-in for the Unity engine's platform services (Input, Screen, Application, PlayerPrefs, Debug,
// WWW, the Android bridge): what the game's scripts call, on a console. Unity can't run here.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Escape = 27,
	}

	public enum RuntimePlatform
	{
		OSXEditor,
		Android,
	}

	/// <summary>
	/// The host sets mousePosition, mouseHeld and keyHeld before each frame.
	/// </summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool mouseHeld;
		public static KeyCode keyHeld;
		private static bool mouseWasHeld;
		private static KeyCode keyWasHeld;
		private static bool mouseDown;
		private static bool mouseUp;
		private static bool keyDown;

		internal static void NextFrame()
		{
			mouseDown = mouseHeld && !mouseWasHeld;
			mouseUp = !mouseHeld && mouseWasHeld;
			mouseWasHeld = mouseHeld;
			keyDown = keyHeld != keyWasHeld;
			keyWasHeld = keyHeld;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseDown;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && mouseUp;
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && mouseHeld;
		}

		public static bool GetKey(KeyCode key)
		{
			return key != KeyCode.None && key == keyHeld;
		}

		/// <summary>
		/// True in the first frame of a hold.
		/// </summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return GetKey(key) && keyDown;
		}
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 800;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Time
	{
		public const float deltaTime = 1f / 60;
	}

	public static class Application
	{
		public static string persistentDataPath = "";

		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.Android; }
		}

		public static int loadedLevel
		{
			get { return Engine.loadedLevel; }
		}

		/// <summary>
		/// Done at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Engine.LoadLevel(name);
		}

		public static void LoadLevel(int index)
		{
			Engine.LoadLevel(index);
		}

		public static void Quit()
		{
			Debug.Log("Application.Quit: the game closes");
			Engine.quit = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}

		/// <summary>
		/// Nothing is rendered, so the file is a blank placeholder.
		/// </summary>
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(filename, new byte[0]);
			Debug.Log("Application.CaptureScreenshot: " + filename);
		}
	}

	/// <summary>
	/// Kept in PlayerPrefs.txt in persistentDataPath, a key and its value a line, so that the next
	/// start finds them as on a device.
	/// </summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, string> values;
		private static string loadedFrom;

		private static string FilePath
		{
			get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
		}

		private static Dictionary<string, string> Values()
		{
			if (values == null || loadedFrom != Application.persistentDataPath)
			{
				values = new Dictionary<string, string>();
				loadedFrom = Application.persistentDataPath;
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0)
							values[line.Substring(0, tab)] = line.Substring(tab + 1);
					}
			}
			return values;
		}

		private static void Save(string key, string value)
		{
			Values()[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in values)
				lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(FilePath, lines);
		}

		public static void SetInt(string key, int value)
		{
			Save(key, value.ToString());
		}

		public static int GetInt(string key)
		{
			int value;
			string text;
			return Values().TryGetValue(key, out text) && int.TryParse(text, out value) ? value : 0;
		}

		public static void SetString(string key, string value)
		{
			Save(key, value);
		}

		public static string GetString(string key)
		{
			string text;
			return Values().TryGetValue(key, out text) ? text : "";
		}

		public static bool HasKey(string key)
		{
			return Values().ContainsKey(key);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message ?? "Null");
		}

		public static void LogError(object message)
		{
			Console.WriteLine(message ?? "Null");
		}
	}

	public class WWW
	{
		/// <summary>
		/// Spaces become "+".
		/// </summary>
		public static string EscapeURL(string s)
		{
			return System.Web.HttpUtility.UrlEncode(s);
		}
	}

	/// <summary>
	/// There is no Android device: each call prints the class, the method and the arguments.
	/// </summary>
	public class AndroidJavaObject
	{
		protected string className;

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public void Call(string methodName, params object[] args)
		{
			Debug.Log("Android: " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
			: base(className)
		{
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return (T)(object)new AndroidJavaObject(className);
		}

		public T GetStatic<T>(string fieldName)
		{
			Debug.Log("Android: " + className + "." + fieldName);
			return (T)(object)new AndroidJavaObject(className);
		}
	}
}
