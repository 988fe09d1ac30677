// Stand-in for UnityEngine (the Unity 4 engine), which can't be had here. It is not the engine:
// it keeps Unity's rules for the members the game's scripts call, plainly, and runs the frames
// (Awake, OnEnable, Start, Update, coroutines, LateUpdate, OnGUI), moves rigid bodies by their
// velocity, sends messages, clones and destroys objects and loads levels built by the host.
// No rendering, sound, collision detection or device: hits, taps and clicks reach the scripts by
// SendMessage from the host or a test. The host part is the class StandIn.Engine at the end.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;
		internal bool keepOnLoad;
		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : o == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original) { return Engine.Clone(original, null, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, position, rotation); }
		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if ((object)obj != null) Engine.pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }
		public static Object[] FindObjectsOfType(Type type) { return Engine.Active().SelectMany(o => o.components).Where(type.IsInstanceOfType).ToArray(); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.keepOnLoad = true;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		internal bool activeField = true;
		internal bool inScene;
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			inScene = true;
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeField; } }
		public bool activeInHierarchy { get { return activeField && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		public void SetActive(bool value)
		{
			if (activeField == value) return;
			bool wasActive = activeInHierarchy;
			activeField = value;
			// Turning an object off calls no OnDisable here, though turning it back on calls
			// OnEnable; Unity calls OnDisable on each active script when its object goes inactive.
			if (!wasActive && activeInHierarchy) Engine.Activate(this);
		}

		/// <summary>
		/// Any string is compared as given here, whereas Unity reports an error for a tag that is
		/// not defined in the project.
		/// </summary>
		public bool CompareTag(string t) { return tag == t; }
		public T GetComponent<T>() where T : class { return components.OfType<T>().FirstOrDefault(); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c)); }
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = Engine.Create(type, this);
			components.Add(c);
			return c;
		}
		public T[] GetComponentsInChildren<T>() where T : class { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class
		{
			var found = new List<T>();
			if (includeInactive || activeInHierarchy)
			{
				found.AddRange(components.OfType<T>());
				foreach (Transform child in transform.children) found.AddRange(child.gameObject.GetComponentsInChildren<T>(includeInactive));
			}
			return found.ToArray();
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public void SendMessage(string methodName) { Engine.Send(this, methodName, null, false); }
		public void SendMessage(string methodName, object value) { Engine.Send(this, methodName, value, true); }

		/// <summary>
		/// A name containing slashes is matched whole here, whereas Unity treats it as a path
		/// through the hierarchy.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.Active().FirstOrDefault(o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public bool CompareTag(string t) { return gameObject.CompareTag(t); }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T[] GetComponentsInChildren<T>() where T : class { return gameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class { return gameObject.GetComponentsInChildren<T>(includeInactive); }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Animation animation { get { return gameObject.animation; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Camera camera { get { return gameObject.camera; } }
		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
		internal Component CloneFields() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field in this stub: setting it calls neither OnEnable nor OnDisable, which Unity
		/// does when a script is switched on or off.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
		}
		public static void print(object message) { Debug.Log(message); }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float resumeAt;
		internal int resumeFrame;
		internal Coroutine waitFor;
		internal bool done;
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress { get; internal set; }
	}

	public sealed class Transform : Component, IEnumerable
	{
		Transform parentField;
		internal readonly List<Transform> children = new List<Transform>();
		/// <summary>
		/// A plain field: moving a parent does not carry its children here as it does in Unity, and
		/// there is no separate local position.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Quaternion localRotation
		{
			get { return parent == null ? rotation : Quaternion.Inverse(parent.rotation) * rotation; }
			set { rotation = parent == null ? value : parent.rotation * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 forward
		{
			get { return rotation * new Vector3(0, 0, 1); }
			set { rotation = Quaternion.LookRotation(value); }
		}
		public Transform parent
		{
			get { return parentField; }
			set
			{
				if (parentField != null) parentField.children.Remove(this);
				parentField = value;
				if (value != null) value.children.Add(this);
			}
		}
		public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Translate(Vector3 translation) { position += rotation * translation; }
		// Unity 4's RotateAround(axis, angle): turns the object about the axis through its own position, angle in radians.
		public void RotateAround(Vector3 axis, float angle) { rotation = Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis) * rotation; }
	}

	public sealed class Rigidbody : Component
	{
		public Vector3 velocity;
		// Off unless set: no ground holds a body here, so only what is meant to fall (the clear box) uses it.
		public bool useGravity;
		// A force acts for one physics step of 0.02 s, on a mass of 1.
		public void AddForce(Vector3 force) { velocity += force * 0.02f; }
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
	}

	public class Collider : Component { }

	public class Collision
	{
		public Collision(GameObject gameObject) { this.gameObject = gameObject; }
		public GameObject gameObject { get; private set; }
	}

	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

	public sealed class Animation : Behaviour
	{
		public string playing;
		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
		/// <summary>
		/// Any name counts as playing and the mode is ignored; Unity's Play returns false for a
		/// clip the component does not hold, and IsPlaying turns false when a clip ends, which
		/// never happens here.
		/// </summary>
		public bool Play(string animation, PlayMode mode) { playing = animation; return true; }
		public bool IsPlaying(string name) { return playing == name; }
	}

	public class AudioClip : Object { }
	public class Texture : Object { }

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		public readonly List<AudioClip> oneShots = new List<AudioClip>();
		/// <summary>
		/// isPlaying stays true until Stop is called, whereas in Unity it turns false when a
		/// non-looping clip finishes.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
		public void PlayOneShot(AudioClip clip, float volumeScale) { oneShots.Add(clip); }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
		public Vector2 mainTextureOffset;
		public Texture mainTexture;
		public void SetVector(string propertyName, Vector4 vector) { vectors[propertyName] = vector; }
	}

	public class Renderer : Component
	{
		public Material material = new Material();
		public Material[] sharedMaterials { get { return new[] { material }; } set { material = value.FirstOrDefault(); } }
	}

	public sealed class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 1f;
		public static Camera main
		{
			get { return Engine.Active().Where(o => o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}
		// A plain mapping: one world unit is one pixel.
		public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
	}

	public sealed class GUIText : Behaviour { public string text; }

	public static class GUI
	{
		public static readonly List<Texture> drawn = new List<Texture>();
		public static void DrawTexture(Rect position, Texture image) { drawn.Add(image); }
	}

	// The stand-in runs OnGUI once a frame, as that frame's repaint.
	public enum EventType { Repaint = 7 }
	public class Event
	{
		public static Event current { get; } = new Event();
		public EventType type { get { return EventType.Repaint; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class Mathf
	{
		public const float Rad2Deg = 57.29578f;
		public const float Deg2Rad = 0.017453292f;
		public static int Min(int a, int b) { return Math.Min(a, b); }
		public static int RoundToInt(float f) { return (int)Math.Round(f, MidpointRounding.ToEven); }
	}

	public static class Random
	{
		/// <summary>
		/// Seeded with 0, so every run gives the same numbers; Unity seeds its generator
		/// differently at startup and uses another algorithm, so the sequences differ.
		/// </summary>
		internal static System.Random rng = new System.Random(0);
		public static int seed { set { rng = new System.Random(value); } }
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
		// Both ends included, as in Unity.
		public static float Range(float min, float max) { return min + (max - min) * (rng.Next(0, (1 << 24) + 1) / (float)(1 << 24)); }
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public static class Application
	{
		/// <summary>
		/// A fixed value the host may change, so select.cs's Android escape check only fires if the
		/// host sets it; in Unity it reports the platform the game actually runs on.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string loadedLevelName { get; internal set; }
		public static bool quitRequested { get; internal set; }
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
		public static AsyncOperation LoadLevelAsync(string name)
		{
			Engine.pendingAsync = new KeyValuePair<string, AsyncOperation>(name, new AsyncOperation());
			return Engine.pendingAsync.Value;
		}
		public static void Quit() { quitRequested = true; }
	}

	public static class Resources
	{
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true, progress = 1f }; }
	}

	public static class QualitySettings { public static int vSyncCount = 1; }

	public static class Screen
	{
		/// <summary>
		/// Fixed sizes here; in Unity these report the real screen or window.
		/// </summary>
		public static int width = 800;
		public static int height = 480;
	}

	public enum KeyCode { None = 0, Escape = 27, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276 }

	public struct Touch
	{
		public Vector2 deltaPosition;
	}

	// What the host set for the coming frame; cleared after it.
	public static class Input
	{
		public static readonly List<Touch> touches = new List<Touch>();
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static readonly HashSet<int> mouseButtonsDown = new HashSet<int>();
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key) || keysDown.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return mouseButtonsDown.Contains(button); }
		internal static void Clear() { touches.Clear(); keys.Clear(); keysDown.Clear(); mouseButtonsDown.Clear(); }
	}

	// Typed values kept in memory; a missing key, or one read as another type, gives the default.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static T Get<T>(string key, T defaultValue) { object v; return values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue; }
		public static int GetInt(string key) { return Get(key, 0); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static string GetString(string key) { return Get(key, ""); }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute { public RequireComponent(Type requiredComponent) { } }
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public static bool operator ==(Rect a, Rect b) { return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height; }
		public static bool operator !=(Rect a, Rect b) { return !(a == b); }
		public override bool Equals(object o) { return o is Rect r && this == r; }
		public override int GetHashCode() { return (x, y, width, height).GetHashCode(); }
		public override string ToString() { return "(x:" + x + ", y:" + y + ", width:" + width + ", height:" + height + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
		public override string ToString() { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(float d, Vector3 a) { return a * d; }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			Vector3 n = axis.normalized;
			double half = angle * Mathf.Deg2Rad / 2;
			float s = (float)Math.Sin(half);
			return new Quaternion(n.x * s, n.y * s, n.z * s, (float)Math.Cos(half));
		}
		// Unity's order: about z, then x, then y.
		public static Quaternion Euler(Vector3 e)
		{
			return AngleAxis(e.y, new Vector3(0, 1, 0)) * AngleAxis(e.x, new Vector3(1, 0, 0)) * AngleAxis(e.z, new Vector3(0, 0, 1));
		}
		public static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }
		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 f = forward.normalized;
			float yaw = (float)Math.Atan2(f.x, f.z) * Mathf.Rad2Deg;
			float pitch = (float)-Math.Asin(Math.Max(-1f, Math.Min(1f, f.y))) * Mathf.Rad2Deg;
			return Euler(new Vector3(pitch, yaw, 0));
		}
		public Vector3 eulerAngles
		{
			get
			{
				double sinX = Math.Max(-1.0, Math.Min(1.0, 2 * (w * x - y * z)));
				double ex = Math.Asin(sinX);
				double ey = Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
				double ez = Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
				Func<double, float> deg = r => (float)((r * Mathf.Rad2Deg % 360 + 360) % 360);
				return new Vector3(deg(ex), deg(ey), deg(ez));
			}
			set { this = Euler(value); }
		}
		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
			return new Vector3(r.x, r.y, r.z);
		}
	}
}

namespace StandIn
{
	using UnityEngine;

	// The host part: what Unity's player does around the scripts. Not one of Unity's names.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
		internal static string pendingLevel;
		internal static KeyValuePair<string, AsyncOperation> pendingAsync;
		static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		static bool building;
		public static readonly Vector3 gravity = new Vector3(0, -9.81f, 0);

		// The builder of a level's scene, run when Application.LoadLevel loads that name.
		public static void RegisterLevel(string name, Action build) { levels[name] = build; }

		// Loads a level at once, as the player loads the first scene.
		public static void Load(string name)
		{
			foreach (GameObject go in objects.ToList())
				if (!KeptOnLoad(go)) Remove(go);
			Application.loadedLevelName = name;
			Action build;
			if (levels.TryGetValue(name, out build)) Build(build);
			else Debug.LogError("Level '" + name + "' has no scene built here.");
		}

		// Runs a scene builder; the scripts it creates wake (Awake, OnEnable) once it has set their fields.
		public static void Build(Action build)
		{
			building = true;
			try { build(); }
			finally { building = false; }
			foreach (GameObject go in Active().Where(o => o.transform.parent == null).ToList()) Activate(go);
		}

		// An object outside the running scene that Instantiate copies into it.
		public static GameObject Prefab(GameObject go)
		{
			go.inScene = false;
			foreach (Transform child in go.transform) Prefab(child.gameObject);
			return go;
		}

		// A new object with these scripts, its unassigned fields filled with blank objects.
		public static GameObject Make(string name, params Type[] components)
		{
			var go = new GameObject(name);
			foreach (Type t in components) go.AddComponent(t);
			Fill(go);
			return go;
		}

		// Fills each script's unassigned public GameObject, Transform and component fields with blank objects.
		public static void Fill(GameObject go)
		{
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>())
				foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					if ((object)f.GetValue(mb) != null) continue;
					if (f.FieldType == typeof(GameObject)) f.SetValue(mb, new GameObject(f.Name));
					else if (typeof(Component).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract)
						f.SetValue(mb, f.FieldType == typeof(Transform) ? new GameObject(f.Name).transform : new GameObject(f.Name).AddComponent(f.FieldType));
				}
		}

		// A component gets its object after its constructor, so a constructor can't reach the engine, as in Unity.
		internal static Component Create(Type type, GameObject go)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = go;
			return c;
		}

		// The running scene's objects, active or not.
		public static IEnumerable<GameObject> Scene() { return objects.Where(Live).ToList(); }

		// Runs one frame of the given length.
		public static void Frame(float seconds = 1f / 60f)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.frameCount++;
			GUI.drawn.Clear();
			foreach (GameObject go in Active().ToList())
			{
				Rigidbody body = go.GetComponent<Rigidbody>();
				if (body == null) continue;
				if (body.useGravity) body.velocity += gravity * Time.deltaTime;
				// Bodies move once per frame by velocity times that frame's deltaTime, with no
				// drag or collision, whereas Unity steps physics at a fixed interval, 0.02 s by
				// default.
				go.transform.position += body.velocity * Time.deltaTime;
			}
			List<MonoBehaviour> scripts = Running();
			foreach (MonoBehaviour mb in scripts)
			{
				if (!Runs(mb)) continue;
				if (!mb.awoken) Wake(mb);
				if (!mb.started && Runs(mb)) { mb.started = true; Call(mb, "Start"); }
				if (Runs(mb)) Call(mb, "Update");
			}
			foreach (Coroutine c in coroutines.ToList())
				if (!c.done && c.waitFor == null && Time.time >= c.resumeAt && Time.frameCount >= c.resumeFrame) Step(c);
				else if (c.waitFor != null && c.waitFor.done) { c.waitFor = null; Step(c); }
			foreach (MonoBehaviour mb in scripts) if (Runs(mb) && mb.started) Call(mb, "LateUpdate");
			foreach (MonoBehaviour mb in scripts) if (Runs(mb) && mb.started) Call(mb, "OnGUI");
			EndOfFrame();
			Input.Clear();
		}

		// Everything back to a new start: scene, levels, time, input, preferences and the plugins' stand-ins.
		public static void Reset()
		{
			objects.Clear(); coroutines.Clear(); pendingDestroy.Clear(); levels.Clear();
			pendingLevel = null; pendingAsync = default(KeyValuePair<string, AsyncOperation>);
			Time.timeScale = 1f; Time.time = 0; Time.deltaTime = 0; Time.frameCount = 0;
			Input.Clear(); GUI.drawn.Clear(); PlayerPrefs.DeleteAll(); Random.seed = 0;
			Application.loadedLevelName = null; Application.quitRequested = false; Application.platform = RuntimePlatform.LinuxPlayer;
			Screen.width = 800; Screen.height = 480; QualitySettings.vSyncCount = 1;
			AdMobAndroid.Reset(); IABAndroid.requests.Clear(); UICamera.currentTouch = new UICamera.MouseOrTouch();
		}

		static void EndOfFrame()
		{
			foreach (var d in pendingDestroy.ToList())
			{
				if (Time.time < d.Value) continue;
				pendingDestroy.Remove(d);
				if (d.Key is GameObject go) Remove(go);
				else if (d.Key is Component c && c.gameObject != null) { c.gameObject.components.Remove(c); c.destroyed = true; StopCoroutines(c); }
			}
			if (pendingAsync.Value != null)
			{
				AsyncOperation op = pendingAsync.Value;
				op.progress = Math.Min(1f, op.progress + 0.5f);
				if (op.progress >= 1f)
				{
					string name = pendingAsync.Key;
					pendingAsync = default(KeyValuePair<string, AsyncOperation>);
					Load(name);
					op.isDone = true;
				}
			}
			if (pendingLevel != null)
			{
				string name = pendingLevel;
				pendingLevel = null;
				Load(name);
			}
		}

		static bool KeptOnLoad(GameObject go)
		{
			for (Transform t = go.transform; t != null; t = t.parent) if (t.gameObject.keepOnLoad) return true;
			return false;
		}

		static void Remove(GameObject go)
		{
			foreach (Transform child in go.transform) Remove(child.gameObject);
			// Removal calls no OnDisable or OnDestroy on the scripts, both of which Unity calls
			// when it destroys an object.
			go.destroyed = true;
			foreach (Component c in go.components) { c.destroyed = true; StopCoroutines(c); }
			if (go.transform.parent != null && !go.transform.parent.destroyed) go.transform.parent = null;
			objects.Remove(go);
		}

		static void StopCoroutines(Component c) { coroutines.RemoveAll(r => r.owner == (object)c); }

		static bool Live(GameObject go) { return !go.destroyed && go.inScene; }
		static bool Runs(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && Live(mb.gameObject) && mb.gameObject.activeInHierarchy; }

		// The running scene's active objects.
		internal static IEnumerable<GameObject> Active() { return objects.Where(o => Live(o) && o.activeInHierarchy); }

		static List<MonoBehaviour> Running() { return Active().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList(); }

		// An object that has become active: Awake (the first time) and OnEnable for it and its active children.
		internal static void Activate(GameObject go)
		{
			if (building || !Live(go)) return;
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
				if (Runs(mb)) { if (!mb.awoken) Wake(mb); if (Runs(mb)) Call(mb, "OnEnable"); }
			foreach (Transform child in go.transform)
				if (child.gameObject.activeInHierarchy) Activate(child.gameObject);
		}

		static void Wake(MonoBehaviour mb)
		{
			mb.awoken = true;
			Call(mb, "Awake");
		}

		static void Call(MonoBehaviour mb, string method)
		{
			MethodInfo m = Find(mb.GetType(), method, 0);
			if (m == null) return;
			object result = Invoke(m, mb, null);
			if (result is IEnumerator routine) StartCoroutine(mb, routine);
		}

		static MethodInfo Find(Type type, string method, int parameters)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && (parameters < 0 ? x.GetParameters().Length <= 1 : x.GetParameters().Length == parameters));
				if (m != null) return m;
			}
			return null;
		}

		static object Invoke(MethodBase m, object target, object[] args)
		{
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		// SendMessage: every script of the object that has the method gets the call, private ones too.
		internal static void Send(GameObject go, string method, object value, bool hasValue)
		{
			bool received = false;
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo m = Find(mb.GetType(), method, -1);
				if (m == null) continue;
				received = true;
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 0) { Invoke(m, mb, null); continue; }
				if (hasValue && value != null && !ps[0].ParameterType.IsInstanceOfType(value))
				{
					Debug.LogError("Failed to call function " + method + " of class " + mb.GetType().Name + ": a " + value.GetType().Name + " was sent where it takes a " + ps[0].ParameterType.Name + ".");
					continue;
				}
				Invoke(m, mb, new[] { value });
			}
			if (!received) Debug.LogError("SendMessage " + method + " has no receiver!");
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			// Here a coroutine also ends when its script is disabled; in Unity only deactivating
			// or destroying the object stops it, and disabling the script leaves it running.
			if (!Runs(c.owner) || !c.routine.MoveNext()) { c.done = true; coroutines.Remove(c); return; }
			object current = c.routine.Current;
			c.resumeFrame = Time.frameCount + 1;
			if (current is WaitForSeconds wait) c.resumeAt = Time.time + wait.seconds;
			else if (current is Coroutine other && !other.done) c.waitFor = other;
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<object, Object>();
			GameObject clone = Copy(source, map, null);
			clone.name = source.name + "(Clone)";
			foreach (Component c in map.Values.OfType<Component>())
				foreach (FieldInfo f in Fields(c.GetType()))
				{
					object v = f.GetValue(c);
					Object mapped;
					if (v is Object o && map.TryGetValue(o, out mapped)) f.SetValue(c, mapped);
					else if (v is Object[] array && array.Any(e => e != null && map.ContainsKey(e)))
					{
						var copy = (Object[])array.Clone();
						for (int i = 0; i < copy.Length; i++) if (copy[i] != null && map.ContainsKey(copy[i])) copy[i] = map[copy[i]];
						f.SetValue(c, copy);
					}
				}
			if (position.HasValue) clone.transform.position = position.Value;
			if (rotation.HasValue) clone.transform.rotation = rotation.Value;
			if (clone.activeInHierarchy) Activate(clone);
			return map[original];
		}

		static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return f;
		}

		static GameObject Copy(GameObject source, Dictionary<object, Object> map, Transform parent)
		{
			var go = new GameObject(source.name) { tag = source.tag, activeField = source.activeField };
			go.transform.position = source.transform.position;
			go.transform.rotation = source.transform.rotation;
			go.transform.localScale = source.transform.localScale;
			go.transform.parent = parent;
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component copy;
				if (c is MonoBehaviour)
				{
					// Unity copies a script's serialized fields: the public ones not marked NonSerialized.
					copy = Create(c.GetType(), go);
					foreach (FieldInfo f in Fields(c.GetType()))
						if (f.IsPublic && !f.IsDefined(typeof(NonSerializedAttribute)) && f.DeclaringType.Assembly != typeof(Object).Assembly)
							f.SetValue(copy, f.GetValue(c));
					((MonoBehaviour)copy).enabled = ((MonoBehaviour)c).enabled;
				}
				else copy = c.CloneFields();
				copy.gameObject = go;
				go.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform) Copy(child.gameObject, map, go.transform);
			return go;
		}
	}
}
