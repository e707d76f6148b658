// Stand-in for the Unity engine's built-in components (renderers, text, collider, particles, audio,
// camera): no rendering or sound, only the state the game's scripts set and read. Unity can't run here.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public int sortingOrder;
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class MeshRenderer : Renderer
	{
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	/// <summary>
	/// The pointer's hit area: size, scaled with the object, around the position plus center.
	/// </summary>
	public class BoxCollider : Component
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	/// <summary>
	/// Nothing is drawn; playCount counts the Play calls.
	/// </summary>
	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public int playCount;

		public void Play()
		{
			isPlaying = true;
			playCount++;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	/// <summary>
	/// Nothing is heard; playCount counts the Play calls.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public int playCount;

		public void Play()
		{
			playCount++;
		}
	}

	public class Sprite : Object
	{
	}

	/// <summary>
	/// One orthographic camera looking at the origin, eight units high on the screen.
	/// </summary>
	public class Camera : Behaviour
	{
		public static Camera main = new Camera();

		private static float PixelsPerUnit
		{
			get { return Screen.height / 8f; }
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return new Vector3(position.x * PixelsPerUnit + Screen.width / 2f, position.y * PixelsPerUnit + Screen.height / 2f, position.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit, (position.y - Screen.height / 2f) / PixelsPerUnit, position.z);
		}
	}
}
