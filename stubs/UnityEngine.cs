// Stand-in for the Unity engine and its player loop.
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
		public static Vector3 MoveTowards(Vector3 a, Vector3 b, float d)
		{
			var v = b + a * -1;
			var l = MathF.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
			return l <= d ? b : a + v * (d / l);
		}
	}

	public record struct Vector2(float x, float y) { public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0); }

	public record struct Quaternion(float z)
	{
		/// <summary>
		/// Only z is kept; x and y are ignored, unlike Unity's full 3D rotation.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z) => new(z);
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var (s, c) = MathF.SinCos(q.z / Mathf.Rad2Deg);
			return new(v.x * c - v.y * s, v.x * s + v.y * c, v.z);
		}
	}

	public static class Mathf
	{
		public static float Clamp(float v, float min, float max) => Math.Clamp(v, min, max);
		public static float Atan2(float y, float x) => MathF.Atan2(y, x);
		public const float Rad2Deg = 57.29578f;
	}

	public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
	/// <summary>
	/// deltaTime is fixed at 0.02 each frame, where Unity measures elapsed time.
	/// </summary>
	public static class Time { public static float time, deltaTime = 0.02f; }
	public enum KeyCode { Escape }

	public static class Input
	{
		public static Dictionary<string, float> axes = new();
		public static HashSet<string> down = new();
		public static Vector3 mousePosition => new(GetAxis("mouseX"), GetAxis("mouseY"), 0);
		public static float GetAxis(string name) => axes.GetValueOrDefault(name);
		public static bool GetButtonDown(string name) => down.Contains(name);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key + "");
	}

	public static class Application
	{
		public static bool quit;
		public static void Quit() => quit = true;
	}

	public class GameObject
	{
		public string tag;
		public bool activeSelf = true;
		public Component[] parts;
		public Vector3 position, localScale;
		public Quaternion rotation;
		public GameObject(string tag, params Component[] parts)
		{
			this.tag = tag;
			this.parts = parts;
			foreach (var c in parts) c.gameObject = this;
		}
		public GameObject transform => this;
		public Vector3 up => rotation * new Vector3(0, 1, 0);
		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();
		public static GameObject FindGameObjectWithTag(string tag) => PlayerLoop.scene.Find(o => o.activeSelf && o.tag == tag);
	}

	public class Component
	{
		public GameObject gameObject;
		public GameObject transform => gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component Clone() => (Component)MemberwiseClone();
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Removes the object at once, while Unity destroys it at the end of the frame.
		/// </summary>
		public static void Destroy(GameObject obj) => PlayerLoop.scene.Remove(obj);
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var o = new GameObject(original.tag, original.parts.Select(c => c.Clone()).ToArray())
				{ position = position, rotation = rotation, localScale = original.localScale };
			PlayerLoop.scene.Add(o);
			return o;
		}
	}

	public class Rigidbody : Component { public Vector3 velocity; }
	public class Collider : Component { public float size; public bool isTrigger; }
	public class Collision { public GameObject gameObject; }
	public class Sprite { }
	public class SpriteRenderer : Component { public Sprite sprite; }
	public class AudioClip { }
	/// <summary>
	/// Does nothing here, unlike Unity, which fires the animator trigger.
	/// </summary>
	public class Animator : Component { public void SetTrigger(string name) { } }
	public class AudioSource : Component { public void PlayOneShot(AudioClip clip, float volume) { } }

	public class Camera : Component
	{
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
		/// <summary>
		/// Only subtracts the camera position, with no projection or scaling to the 0..1 viewport
		/// range as in Unity.
		/// </summary>
		public Vector3 WorldToViewportPoint(Vector3 p) => p + transform.position * -1;
		/// <summary>
		/// Returns the point unchanged, where Unity divides by the screen size.
		/// </summary>
		public Vector3 ScreenToViewportPoint(Vector3 p) => p;
	}

	public static class PlayerLoop
	{
		public static List<GameObject> scene = new();
		static HashSet<MonoBehaviour> started = new();
		static void Send(GameObject o, string message, params object[] args)
		{
			foreach (var c in o.parts.OfType<MonoBehaviour>())
				if (o.activeSelf && scene.Contains(o) && (message != "Start" || started.Add(c)))
					c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
		}
		public static void Frame()
		{
			void SendAll(string message) { foreach (var o in scene.ToList()) Send(o, message); }
			Time.time += Time.deltaTime;
			SendAll("Start");
			SendAll("FixedUpdate");
			foreach (var b in scene.ToList().SelectMany(o => o.parts.OfType<Rigidbody>()))
			{
				b.transform.position += b.velocity * Time.deltaTime;
				foreach (var k in scene.ToList().SelectMany(o => o.parts.OfType<Collider>()).Where(k => k.gameObject != b.gameObject))
				{
					var d = b.transform.position + k.transform.position * -1;
					if ((MathF.Abs(d.x) <= k.size / 2 && MathF.Abs(d.y) <= k.size / 2) != k.isTrigger)
						Send(k.gameObject, k.isTrigger ? "OnTriggerExit" : "OnCollisionEnter", k.isTrigger ? b.GetComponent<Collider>() : new Collision { gameObject = b.gameObject });
				}
			}
			SendAll("Update");
			Input.down.Clear();
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static List<Action> scenes = new();
		public static void LoadScene(int sceneBuildIndex) { PlayerLoop.scene.Clear(); scenes[sceneBuildIndex](); }
	}
}

namespace UnityEngine.UI
{
	public class Slider { public float value { get; set => field = Math.Clamp(value, 0, 1); } }
}
