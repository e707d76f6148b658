// Stand-in for the Unity engine's object model (Object, Component, MonoBehaviour, GameObject,
// Transform): only what the game's scripts use, written from their calls. Unity can't run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private string objectName;

		public string name
		{
			get
			{
				Component component = this as Component;
				return component != null && component.gameObject != null ? component.gameObject.name : objectName;
			}
			set { objectName = value; }
		}

		/// <summary>
		/// Done at the end of the frame; a GameObject goes with its children.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj != null)
				Engine.destroyQueue.Add(obj);
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Engine.objects)
				if (go.activeInHierarchy)
					foreach (Component component in go.components)
						if (type.IsInstanceOfType(component))
							return component;
			return null;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject == null ? null : gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
		internal List<IEnumerator> coroutines = new List<IEnumerator>();

		/// <summary>
		/// Runs the routine at once to its first yield; the frame loop steps it after that.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (Engine.Step(routine))
				coroutines.Add(routine);
		}
	}

	public class WaitForEndOfFrame
	{
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal bool destroyed;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
				if (component is T)
					return (T)(object)component;
			return default(T);
		}

		/// <summary>
		/// Adds what [RequireComponent] names first; while playing, the new script is woken at once.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		private Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (components.Find(required.requiredComponent.IsInstanceOfType) == null)
					AddComponent(required.requiredComponent);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour)
				Engine.Awake((MonoBehaviour)component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		/// <summary>
		/// Calls the method, private ones too, on every script of this object; a string value is
		/// converted to the method's parameter type.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			if (destroyed)
			{
				Debug.LogError("MissingReferenceException: SendMessage " + methodName + " to the destroyed object " + name);
				return;
			}
			bool received = false;
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component is MonoBehaviour ? Engine.FindMethod(component.GetType(), methodName) : null;
				if (method == null)
					continue;
				received = true;
				ParameterInfo[] parameters = method.GetParameters();
				object[] args = null;
				if (parameters.Length == 1)
					args = new object[] { value is string && parameters[0].ParameterType != typeof(string) ? Convert.ChangeType(value, parameters[0].ParameterType, System.Globalization.CultureInfo.InvariantCulture) : value };
				Engine.Invoke(component, method, args);
			}
			if (!received)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>
		/// Active objects only.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.Find(go => go.activeInHierarchy && go.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.FindAll(go => go.activeInHierarchy && go.tag == tag).ToArray();
		}
	}

	/// <summary>
	/// Position and scale compose through the parents; rotation is kept but turns no child.
	/// </summary>
	public class Transform : Component
	{
		private Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles;

		/// <summary>
		/// The child keeps its world position when it moves to another parent.
		/// </summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
				position = world;
			}
		}

		public Vector3 lossyScale
		{
			get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); }
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + Vector3.Scale(parent.lossyScale, localPosition); }
			set
			{
				if (parent == null)
				{
					localPosition = value;
					return;
				}
				Vector3 offset = value - parent.position;
				Vector3 scale = parent.lossyScale;
				localPosition = new Vector3(scale.x == 0 ? 0 : offset.x / scale.x, scale.y == 0 ? 0 : offset.y / scale.y, scale.z == 0 ? 0 : offset.z / scale.z);
			}
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Transform FindChild(string name)
		{
			return children.Find(child => child.name == name);
		}

		public void Rotate(Vector3 eulerAngles)
		{
			localEulerAngles = localEulerAngles + eulerAngles;
		}

		public void Translate(Vector3 translation)
		{
			position = position + translation;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type requiredComponent;

		public RequireComponent(Type requiredComponent)
		{
			this.requiredComponent = requiredComponent;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
