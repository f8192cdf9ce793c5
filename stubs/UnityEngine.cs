// Stand-in for the Unity engine (UnityEngine): objects and components, the player loop with Awake, Start, Update,
// LateUpdate, coroutines and InvokeRepeating, scene loading, PlayerPrefs kept in a file, Resources from
// src/Assets/Resources, and one printed line for each thing a player would see or hear. Turns are kept as
// Euler angles, exact for the turns about one axis that the scripts make; there is no renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	// The player loop: the live objects, the frames, the coroutines, the invokes and the scene that loads.
	public static class Engine {
		public static List<GameObject> objects = new List<GameObject> ();
		public static Action<int> build;
		public static int scene;
		public static bool loading;
		internal static AsyncOperation pending;
		static double now;
		static int frame;
		static List<Routine> routines = new List<Routine> ();
		static List<Repeat> repeats = new List<Repeat> ();

		class Routine { public MonoBehaviour owner; public IEnumerator steps; public double until; public int after; public bool end; }
		class Repeat { public MonoBehaviour owner; public MethodInfo method; public double next; public float rate; }

		public static void Print (string line) {
			Console.WriteLine (line);
		}
		public static void Reset () {
			objects.Clear ();
			routines.Clear ();
			repeats.Clear ();
			pending = null;
			now = frame = scene = 0;
			PlayerPrefs.values = null;
		}
		// Builds scene n as the editor would, then runs its Awakes and its Starts.
		public static void Build (int n) {
			loading = true;
			int from = objects.Count;
			build (n);
			loading = false;
			var fresh = Scripts (objects.Skip (from));
			foreach (var b in fresh)
				b.Call ("Awake");
			foreach (var b in fresh) {
				b.started = true;
				b.Call ("Start");
			}
		}
		public static void Frame () {
			frame++;
			now = frame * (double)Time.deltaTime;
			foreach (var b in Scripts (objects))
				if (!b.started) {
					b.started = true;
					b.Call ("Start");
				}
			foreach (var b in Scripts (objects))
				b.Call ("Update");
			foreach (var r in repeats.ToArray ())
				while (!r.owner.gameObject.destroyed && r.next <= now + 1e-6) {
					r.next += r.rate;
					r.method.Invoke (r.owner, BindingFlags.DoNotWrapExceptions, null, null, null);
				}
			Resume (false);
			foreach (var b in Scripts (objects))
				b.Call ("LateUpdate");
			Resume (true);
			if (pending == null)
				return;
			if (pending.progress < .9f)
				pending.progress = .9f;
			else if (pending.allowSceneActivation)
				Load (pending);
		}
		static void Load (AsyncOperation op) {
			pending = null;
			foreach (var g in objects.Where (g => !g.kept).ToList ())
				Object.Destroy (g);
			scene = op.scene;
			Print ("scene " + scene);
			Build (scene);
			op.progress = 1;
			op.isDone = true;
		}
		static List<MonoBehaviour> Scripts (IEnumerable<GameObject> from) {
			// Update and LateUpdate run on every script of an active object, even one whose
			// enabled is false, whereas Unity skips disabled behaviours.
			return from.Where (g => g.activeSelf).SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToList ();
		}
		internal static void Run (MonoBehaviour owner, IEnumerator steps) {
			Step (new Routine { owner = owner, steps = steps });
		}
		static void Step (Routine r) {
			routines.Remove (r);
			if (r.owner.gameObject.destroyed || !r.steps.MoveNext ())
				return;
			r.until = r.steps.Current is WaitForSeconds w ? now + w.seconds : 0;
			r.end = r.steps.Current is WaitForEndOfFrame;
			r.after = frame;
			routines.Add (r);
		}
		// A coroutine waits at least to the next frame, or to the end of the frame it asked for.
		static void Resume (bool end) {
			foreach (var r in routines.ToArray ())
				if (r.end == end && (end || r.after < frame) && r.until <= now + 1e-6)
					Step (r);
		}
		internal static void InvokeRepeating (MonoBehaviour owner, string name, float delay, float rate) {
			var method = owner.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			repeats.Add (new Repeat { owner = owner, method = method, next = now + delay, rate = rate });
		}
	}

	public class Object {
		public string name;

		public static Object Instantiate (Object original) {
			var prefab = (GameObject)original;
			// Only the name and tag are copied, so the clone has just a Transform, whereas Unity
			// copies the whole object with its components and children.
			return new GameObject (prefab.name + "(Clone)") { tag = prefab.tag };
		}
		/// <summary>
		/// Anything but a GameObject is ignored, and the object goes at once; Unity also destroys
		/// components, and it delays destruction until after the current Update loop.
		/// </summary>
		public static void Destroy (Object obj) {
			if (obj is GameObject g) {
				g.destroyed = true;
				Engine.objects.Remove (g);
			}
		}
		/// <summary>
		/// A component passed here throws an invalid cast, whereas Unity keeps that component's
		/// GameObject.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).kept = true;
		}
		public override string ToString () {
			return name;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public List<Component> components = new List<Component> ();
		public Transform transform;
		internal bool kept, destroyed;
		bool active = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}
		public bool activeSelf => active;
		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}
		public Component AddComponent (Type type) {
			var c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			if (!Engine.loading && c is MonoBehaviour b)
				b.Call ("Awake");
			return c;
		}
		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}
		public void SetActive (bool value) {
			if (value != active && !Engine.loading)
				Engine.Print ((value ? "show " : "hide ") + name);
			active = value;
		}
		public static GameObject FindGameObjectWithTag (string tag) {
			return FindGameObjectsWithTag (tag).FirstOrDefault ();
		}
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			// A tag that no object has gives an empty array here, while Unity throws for a tag not
			// defined in the project.
			return Engine.objects.Where (g => g.active && g.tag == tag).ToArray ();
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		internal void Call (string method) {
			GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
		/// <summary>
		/// Returns nothing, whereas Unity returns a Coroutine.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Engine.Run (this, routine);
		}
		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Engine.InvokeRepeating (this, methodName, time, repeatRate);
		}
		public static void print (object message) {
			Debug.Log (message);
		}
	}

	public class Transform : Component {
		public Vector3 localPosition;
		public Transform parent;
		Vector3 euler;

		public Vector3 localEulerAngles {
			get => euler;
			set => euler = new Vector3 (Wrap (value.x), Wrap (value.y), Wrap (value.z));
		}
		public Quaternion localRotation {
			set => localEulerAngles = value.eulerAngles;
		}
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			localEulerAngles = new Vector3 (euler.x + xAngle, euler.y + yAngle, euler.z + zAngle);
		}
		public void Rotate (Vector3 axis, float angle, Space relativeTo) {
			Rotate (axis.x * angle, axis.y * angle, axis.z * angle);
		}
		static float Wrap (float angle) {
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 forward => new Vector3 (0, 0, 1);
		public override string ToString () {
			return FormattableString.Invariant ($"({x}, {y}, {z})");
		}
	}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Quaternion {
		public Vector3 eulerAngles;
		public static Quaternion Euler (float x, float y, float z) {
			return new Quaternion { eulerAngles = new Vector3 (x, y, z) };
		}
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public enum Space { World, Self }

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b) {
			this.r = r;
			this.g = g;
			this.b = b;
			a = 1;
		}
		public static Color white => new Color (1, 1, 1);
		public static Color black => new Color (0, 0, 0);
		public static implicit operator Color (Color32 c) {
			return new Color (c.r / 255f, c.g / 255f, c.b / 255f) { a = c.a / 255f };
		}
		public override string ToString () {
			return FormattableString.Invariant ($"RGBA({r}, {g}, {b}, {a})");
		}
	}

	public struct Color32 {
		public byte r, g, b, a;
		public Color32 (byte r, byte g, byte b, byte a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Time {
		/// <summary>
		/// A fixed 0.02-second frame, whereas Unity measures each frame's real duration.
		/// </summary>
		public static readonly float deltaTime = 0.02f;
	}

	public enum TouchPhase { Began }
	public enum KeyCode { Escape }

	public struct Touch {
		public TouchPhase phase;
	}

	// The touches of this frame, as the example gives them; there is no keyboard.
	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static int touchCount => touches.Length;
		public static bool GetKeyDown (KeyCode key) {
			// Always false, so no key press, Escape included, is ever seen.
			return false;
		}
	}

	public static class Random {
		static System.Random random = new System.Random ();
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public static class QualitySettings {
		static int level;
		public static void SetQualityLevel (int index) {
			level = index;
		}
		public static int GetQualityLevel () {
			return level;
		}
	}

	// There is no browser: the address is printed.
	public static class Application {
		public static void OpenURL (string url) {
			Engine.Print ("url " + url);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Engine.Print ("log " + message);
		}
	}

	// One value a line, "TYPE KEY=VALUE", in the file that PLAYERPREFS names.
	public static class PlayerPrefs {
		internal static Dictionary<string, string[]> values;

		static string path => Environment.GetEnvironmentVariable ("PLAYERPREFS") ?? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".carsmadness-playerprefs");

		static Dictionary<string, string[]> All () {
			if (values == null) {
				values = new Dictionary<string, string[]> ();
				if (File.Exists (path))
					foreach (var line in File.ReadAllLines (path).Where (l => l.Contains ('='))) {
						int space = line.IndexOf (' '), equals = line.IndexOf ('=');
						values[line.Substring (space + 1, equals - space - 1)] = new[] { line.Substring (0, space), line.Substring (equals + 1) };
					}
			}
			return values;
		}
		static void Set (string type, string key, string value) {
			All ()[key] = new[] { type, value };
			Engine.Print ("pref " + key + " = " + value);
			// Every Set rewrites the file at once, whereas Unity writes preferences on quit or on
			// PlayerPrefs.Save.
			File.WriteAllLines (path, values.Select (v => v.Value[0] + " " + v.Key + "=" + v.Value[1]));
		}
		static string Get (string type, string key) {
			return All ().TryGetValue (key, out var v) && v[0] == type ? v[1] : null;
		}
		public static bool HasKey (string key) {
			return All ().ContainsKey (key);
		}
		public static void SetInt (string key, int value) {
			Set ("int", key, value.ToString (CultureInfo.InvariantCulture));
		}
		public static int GetInt (string key) {
			return int.Parse (Get ("int", key) ?? "0", CultureInfo.InvariantCulture);
		}
		public static void SetFloat (string key, float value) {
			Set ("float", key, value.ToString (CultureInfo.InvariantCulture));
		}
		public static float GetFloat (string key) {
			return float.Parse (Get ("float", key) ?? "0", CultureInfo.InvariantCulture);
		}
		public static void SetString (string key, string value) {
			Set ("string", key, value);
		}
		public static string GetString (string key) {
			return Get ("string", key) ?? "";
		}
	}

	// src/Assets/Resources, copied beside the build: a prefab loads as a GameObject, a sound as an AudioClip.
	public static class Resources {
		public static readonly string root = Path.Combine (AppContext.BaseDirectory, "Resources");

		public static Object Load (string path) {
			var folder = Path.Combine (root, Path.GetDirectoryName (path));
			var file = Directory.Exists (folder) ? Directory.GetFiles (folder, Path.GetFileName (path) + ".*").FirstOrDefault () : null;
			if (file == null)
				return null;
			if (file.EndsWith (".prefab")) {
				var prefab = new GameObject (Path.GetFileName (path));
				Engine.objects.Remove (prefab);
				return prefab;
			}
			return file.EndsWith (".wav") ? new AudioClip { name = Path.GetFileName (path) } : null;
		}
	}

	public class AsyncOperation {
		public int scene;
		public float progress;
		public bool isDone;
		public bool allowSceneActivation = true;
	}

	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class WaitForEndOfFrame { }

	public class AudioClip : Object { }

	public class AudioSource : Component {
		public AudioClip clip;
		public float volume = 1;
		public bool mute;
		public void Play () {
			if (!mute)
				Engine.Print ("sound " + gameObject.name);
		}
	}

	public class Animator : Component {
		public string state;
		public void Play (string stateName) {
			state = stateName;
			Engine.Print ("anim " + gameObject.name + ": " + stateName);
		}
	}

	public class Material : Object {
		Dictionary<string, Color> colors = new Dictionary<string, Color> ();
		public void SetColor (string name, Color value) {
			colors[name] = value;
		}
		public Color GetColor (string name) {
			return colors.TryGetValue (name, out var c) ? c : default;
		}
		public override string ToString () {
			return string.Join (" ", colors.Select (c => c.Key + "=" + c.Value));
		}
	}

	public class MeshRenderer : Behaviour {
		public Material material = new Material ();
	}

	public class LensFlare : Behaviour {
		public float brightness;
	}

	public class BoxCollider : Component {
		public Vector3 center, size;
	}

	public enum TextureFormat { RGB24 }

	public class Texture2D : Object {
		public int width, height;
		public Texture2D (int width, int height, TextureFormat textureFormat, bool mipChain) {
			this.width = width;
			this.height = height;
		}
		/// <summary>
		/// Copies no pixels, whereas Unity reads the screen into the texture.
		/// </summary>
		public void ReadPixels (Rect source, int destX, int destY) { }
		public void Apply () { }
	}

	public class Sprite : Object {
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot) {
			return new Sprite { name = texture.name };
		}
	}

	public static class Screen {
		/// <summary>
		/// A fixed 1280 by 720 screen, whereas Unity reports the real display size.
		/// </summary>
		public static int width => 1280;
		public static int height => 720;
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		string value;
		public string text {
			get => value;
			set {
				if (value != this.value)
					Engine.Print ("text " + gameObject.name + ": " + value);
				this.value = value;
			}
		}
	}

	public class Image : Component {
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Button : Component {
		public bool interactable = true;
	}

	public class Slider : Component {
		public float value;
	}
}

namespace UnityEngine.EventSystems {
	public class PointerEventData { }

	public interface IPointerDownHandler {
		void OnPointerDown (PointerEventData eventData);
	}

	public interface IPointerUpHandler {
		void OnPointerUp (PointerEventData eventData);
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static AsyncOperation LoadSceneAsync (int sceneBuildIndex) {
			return Engine.pending = new AsyncOperation { scene = sceneBuildIndex };
		}
	}
}

// Unity Ads: the menu names the namespace and calls nothing in it.
namespace UnityEngine.Advertisements { }
