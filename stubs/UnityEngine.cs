// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SocialPlatforms): not Unity's
// code, only what the scripts in src/ call and what the console host in example/ needs to drive them.
// The host plays the engine's loop: it builds the scene, sets Time and Input, calls the scripts'
// messages and runs the delayed destroys.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Destroys waiting for their game time; the host carries them out once Time.time reaches it.
		public static readonly List<KeyValuePair<Object, float>> delayed = new List<KeyValuePair<Object, float>>();

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied here: the cast throws for any other Object, whereas
			// Unity clones any Object.
			GameObject copy = ((GameObject)original).Copy(null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void Destroy(Object obj)
		{
			// Removal takes effect at once here and sends no OnDestroy; Unity destroys at the end
			// of the current frame.
			if (obj is GameObject gameObject) {
				gameObject.Remove();
			} else if (obj is Component component) {
				component.gameObject.components.Remove(component);
			}
		}

		public static void Destroy(Object obj, float t)
		{
			delayed.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}
	}

	public class GameObject : Object
	{
		// The live scene in the order its objects were made.
		public static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			// No OnEnable or OnDisable is sent here, unlike Unity.
			activeSelf = value;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			// Unity would call Awake on a new script; nothing is called here.
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// A copy with its children, each component copied field by field: references to other
		// objects stay as they are.
		internal GameObject Copy(Transform parent)
		{
			GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
			copy.activeSelf = activeSelf;
			copy.transform.position = transform.position;
			copy.transform.rotation = transform.rotation;
			copy.transform.localScale = transform.localScale;
			copy.transform.parent = parent;
			foreach (Component component in components.Where(c => !(c is Transform))) {
				copy.components.Add(component.CopyTo(copy));
			}
			foreach (Transform child in transform.children.ToArray()) {
				child.gameObject.Copy(copy.transform);
			}
			return copy;
		}

		internal void Remove()
		{
			scene.Remove(this);
			transform.parent = null;
			foreach (Transform child in transform.children.ToArray()) {
				child.gameObject.Remove();
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal Component CopyTo(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		/// <summary>
		/// A plain field: unlike Unity, moving a parent does not move its children.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	// Keeps the Euler angles it was made from.
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion identity {
			get { return new Quaternion(); }
		}

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		public static int RoundToInt(float f)
		{
			return (int)Math.Round(f);
		}

		public static float Abs(float f)
		{
			return Math.Abs(f);
		}

		public static float Sin(float f)
		{
			return (float)Math.Sin(f);
		}

		public static float Cos(float f)
		{
			return (float)Math.Cos(f);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// The upper bound is left out.
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	// Set by the host before each frame.
	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static float timeScale = 1f;
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public enum TouchPhase
	{
		Moved
	}

	public enum KeyCode
	{
		Escape
	}

	// Set by the host from its input.
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 acceleration;
		// The name of the key pressed in this frame ("escape", "e"), or null.
		public static string key;

		public static bool GetKey(string name)
		{
			return key == name;
		}

		public static bool GetKeyDown(KeyCode code)
		{
			return key == code.ToString().ToLowerInvariant();
		}
	}

	// A missing key reads 0. The values are read at first use from a plain text file, one key=value a
	// line, and written back by Save.
	public static class PlayerPrefs
	{
		public static string path = "playerprefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string>();
					if (File.Exists(path)) {
						foreach (string line in File.ReadAllLines(path).Where(l => l.Contains('='))) {
							values[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key)
		{
			int value;
			return Values.ContainsKey(key) && int.TryParse(Values[key], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public static float GetFloat(string key)
		{
			float value;
			return Values.ContainsKey(key) && float.TryParse(Values[key], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void Save()
		{
			File.WriteAllLines(path, Values.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, string>();
		}
	}

	public enum SystemLanguage
	{
		Belarusian,
		English,
		Russian,
		Ukrainian
	}

	public static class Application
	{
		// Set by Quit; the host ends its loop.
		public static bool quit;

		// Taken from LANG: ru_RU.UTF-8 gives Russian; a language the game does not name gives English.
		public static SystemLanguage systemLanguage {
			get {
				string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				return lang.StartsWith("ru") ? SystemLanguage.Russian : lang.StartsWith("uk") ? SystemLanguage.Ukrainian : lang.StartsWith("be") ? SystemLanguage.Belarusian : SystemLanguage.English;
			}
		}

		/// <summary>
		/// Prints the address instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}

		public static void Quit()
		{
			quit = true;
		}
	}

	public static class RenderSettings
	{
		public static float fogDensity;
	}

	public class Material : Object
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Renderer : Component
	{
		/// <summary>
		/// A plain shared reference. Unity's Renderer.material gives each renderer its own copy on
		/// first read; here, renderers given the same Material share its color.
		/// </summary>
		public Material material;
	}

	public class Collider : Component
	{
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius;
		public float height;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
	}

	public class Animator : Behaviour
	{
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		/// <summary>
		/// Any name is stored; Unity only sets parameters its controller defines.
		/// </summary>
		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		/// <summary>
		/// Prints the clip's name instead of playing sound.
		/// </summary>
		public void Play()
		{
			Console.WriteLine("sound " + clip.name);
		}
	}

	public static class Social
	{
		/// <summary>
		/// Null until a platform sets it, so calls through Social throw before then; Unity starts
		/// with a default platform.
		/// </summary>
		public static SocialPlatforms.ISocialPlatform Active;

		public static SocialPlatforms.ILocalUser localUser {
			get { return Active.localUser; }
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Active.ReportScore(score, board, callback);
		}

		public static void ShowLeaderboardUI()
		{
			Active.ShowLeaderboardUI();
		}

		public static void ShowAchievementsUI()
		{
			Active.ShowAchievementsUI();
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore(long score, string board, Action<bool> callback);
		void ShowLeaderboardUI();
		void ShowAchievementsUI();
	}

	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Slider : Component
	{
		/// <summary>
		/// A plain field; Unity clamps the value to the slider's range and raises onValueChanged.
		/// </summary>
		public float value;
	}

	public class Scrollbar : Component
	{
		public float size;
	}
}
