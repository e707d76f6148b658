// Stand-in for the Unity engine's player loop and scene loading: the host registers the scenes and
// calls Frame once a frame. Not part of Unity's API; Unity can't run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static List<Object> destroyQueue = new List<Object>();
		private static List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		private static int pendingLevel = -1;
		private static bool building;
		private static GameObject pressed;
		internal static int loadedLevel;
		public static bool quit;

		/// <summary>
		/// Scenes are numbered in the order they are first added, as in the build settings.
		/// </summary>
		public static void AddScene(string name, Action build)
		{
			int index = scenes.FindIndex(scene => scene.Key == name);
			if (index < 0)
				scenes.Add(new KeyValuePair<string, Action>(name, build));
			else
				scenes[index] = new KeyValuePair<string, Action>(name, build);
		}

		internal static void LoadLevel(string name)
		{
			int index = scenes.FindIndex(scene => scene.Key == name);
			if (index < 0)
				Debug.LogError("Scene '" + name + "' couldn't be loaded: it is not in the build settings");
			else
				pendingLevel = index;
		}

		internal static void LoadLevel(int index)
		{
			if (index < 0 || index >= scenes.Count)
				Debug.LogError("Scene " + index + " couldn't be loaded: it is not in the build settings");
			else
				pendingLevel = index;
		}

		/// <summary>
		/// One frame: Awake and Start where due, the pointer's OnMouse messages, Update, the
		/// coroutines, then at the end of the frame the destroys and a scene load.
		/// </summary>
		public static void Frame()
		{
			Input.NextFrame();
			AwakePending();
			foreach (MonoBehaviour script in Scripts())
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			SendMouseMessages();
			foreach (MonoBehaviour script in Scripts())
				if (script.started)
					Call(script, "Update");
			StepCoroutines(false);
			StepCoroutines(true);
			foreach (Object obj in destroyQueue.ToArray())
				DestroyNow(obj);
			destroyQueue.Clear();
			if (pendingLevel >= 0)
				Load();
		}

		private static void Load()
		{
			int index = pendingLevel;
			pendingLevel = -1;
			foreach (GameObject go in objects.ToArray())
				DestroyNow(go);
			pressed = null;
			loadedLevel = index;
			building = true;
			try
			{
				scenes[index].Value();
			}
			finally
			{
				building = false;
			}
			AwakePending();
		}

		/// <summary>
		/// Wakes the scripts that are due, after a scene is built and at the start of each frame.
		/// </summary>
		internal static void AwakePending()
		{
			if (building)
				return;
			foreach (GameObject go in objects.ToArray())
				foreach (Component component in go.components.ToArray())
					if (component is MonoBehaviour)
						Awake((MonoBehaviour)component);
		}

		/// <summary>
		/// Awake once, when the script's object is active and no scene is being built.
		/// </summary>
		internal static void Awake(MonoBehaviour script)
		{
			if (building || script.awoken || !script.gameObject.activeInHierarchy)
				return;
			script.awoken = true;
			Call(script, "Awake");
		}

		private static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component component in go.components)
						if (component is MonoBehaviour && ((MonoBehaviour)component).enabled)
							scripts.Add((MonoBehaviour)component);
			return scripts;
		}

		/// <summary>
		/// The pointer presses the nearest BoxCollider under it; that object gets OnMouseDown, then
		/// OnMouseDrag every frame it stays held and OnMouseUp on release, wherever the pointer is.
		/// </summary>
		private static void SendMouseMessages()
		{
			if (Input.GetMouseButtonDown(0))
			{
				Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				pressed = null;
				float nearest = float.MaxValue;
				foreach (GameObject go in objects)
				{
					BoxCollider box = go.activeInHierarchy ? go.GetComponent<BoxCollider>() : null;
					if (box == null)
						continue;
					Vector3 center = go.transform.position + box.center;
					Vector3 half = Vector3.Scale(box.size, go.transform.lossyScale) * 0.5f;
					if (Math.Abs(point.x - center.x) <= Math.Abs(half.x) && Math.Abs(point.y - center.y) <= Math.Abs(half.y) && center.z < nearest)
					{
						nearest = center.z;
						pressed = go;
					}
				}
				SendToScripts(pressed, "OnMouseDown");
			}
			else if (Input.GetMouseButton(0))
				SendToScripts(pressed, "OnMouseDrag");
			else if (Input.GetMouseButtonUp(0))
			{
				SendToScripts(pressed, "OnMouseUp");
				pressed = null;
			}
		}

		private static void SendToScripts(GameObject go, string methodName)
		{
			if (go != null && go.activeInHierarchy)
				foreach (Component component in go.components.ToArray())
					if (component is MonoBehaviour)
						Call((MonoBehaviour)component, methodName);
		}

		private static void StepCoroutines(bool endOfFrame)
		{
			foreach (MonoBehaviour script in Scripts())
				foreach (IEnumerator routine in script.coroutines.ToArray())
					if ((routine.Current is WaitForEndOfFrame) == endOfFrame && !Step(routine))
						script.coroutines.Remove(routine);
		}

		internal static bool Step(IEnumerator routine)
		{
			try
			{
				return routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogError(e);
				return false;
			}
		}

		private static void DestroyNow(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go == null)
			{
				Component component = (Component)obj;
				if (component.gameObject != null)
					component.gameObject.components.Remove(component);
				return;
			}
			foreach (Transform child in go.transform.children.ToArray())
				DestroyNow(child.gameObject);
			foreach (Component component in go.components.ToArray())
				if (component is MonoBehaviour && ((MonoBehaviour)component).awoken)
					Call((MonoBehaviour)component, "OnDestroy");
			if (go.transform.parent != null)
				go.transform.parent.children.Remove(go.transform);
			go.destroyed = true;
			objects.Remove(go);
		}

		internal static MethodInfo FindMethod(Type type, string methodName)
		{
			for (; type != null; type = type.BaseType)
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (method.Name == methodName && method.GetParameters().Length <= 1)
						return method;
			return null;
		}

		private static void Call(MonoBehaviour script, string methodName)
		{
			MethodInfo method = FindMethod(script.GetType(), methodName);
			if (method != null && method.GetParameters().Length == 0)
				Invoke(script, method, null);
		}

		/// <summary>
		/// As in Unity, an exception in a script is logged and the frame goes on.
		/// </summary>
		internal static void Invoke(Component component, MethodInfo method, object[] args)
		{
			try
			{
				method.Invoke(component, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
		}
	}
}
