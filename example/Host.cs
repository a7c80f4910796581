// The engine's part for the game's scripts: builds the scene as the game holds it (art as blank
// placeholders), calls Start once and Update every frame, hands on contacts, input and button
// clicks, and shows the objects' state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	/// <summary>
	/// Fixed frame length in seconds; Play turns a duration into a frame count with it, so
	/// Play(2.9) runs 174 frames and Play(0.2) runs 12.
	/// </summary>
	public const float Step = 1f / 60f;
	// The scene's objects that are hidden until a script shows them.
	static readonly string[] hidden = "g1 g2 g3 g4 g5 Exit Exit1 Mark NetInet AdsNoT chitV buy buyC _set Bsell _golddd _materialsss earth camv butv upravlenie nettopliva pl finish finish1 camr v4 View ViewS".Split(' ');

	public readonly GameObject ship;
	public readonly BASIC basic;
	public readonly runer runer;
	public readonly mCamera camera;
	public readonly space space;
	/// <summary>
	/// Name-to-object table behind Shared; the hidden list is looked up in it, so every hidden name
	/// must already have been made by a Fill or Script call.
	/// </summary>
	readonly Dictionary<string, GameObject> shared = new Dictionary<string, GameObject>();
	/// <summary>
	/// Scripts that have had Start; Frame gives Update only to these, so a script never gets Update
	/// before Start.
	/// </summary>
	readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
	/// <summary>
	/// Ordered pairs within contact distance. (a, b) and (b, a) are kept apart, so each side gets
	/// its own OnTriggerEnter once per approach.
	/// </summary>
	readonly HashSet<KeyValuePair<GameObject, GameObject>> touching = new HashSet<KeyValuePair<GameObject, GameObject>>();

	// Loads the scene as a new start of the game: the engine's state and the scripts' statics are
	// fresh, PlayerPrefs are what was saved.
	public Host()
	{
		// The engine's state is static and outlives a Host, so without these resets a second Host
		// in one process would see the last one's objects, clock, input and quit flag.
		GameObject.scene.Clear();
		UnityEngine.Object.delayed.Clear();
		Time.time = 0f;
		Time.timeScale = 1f;
		Input.touches = new Touch[0];
		Input.acceleration = new Vector3();
		Input.key = null;
		Application.quit = false;
		// Every non-constant static field of each script type in BASIC's assembly goes to its
		// type's zero (0, false, null), not to its initializer, so a static declared "= 5"
		// restarts at 0.
		foreach (Type type in typeof(BASIC).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)))) {
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral)) {
				field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			}
		}

		ship = new GameObject("_spaceShip");
		ship.AddComponent<CapsuleCollider>();
		// parts[k - 1] holds Ship{k}[0] to Ship{k}[3], so parts[0][2] is Ship1[2]. Each part gets
		// a Renderer so its material can be set and shown.
		GameObject[][] parts = Enumerable.Range(1, 7).Select(k => Enumerable.Range(0, 4).Select(i => Child(ship, "Ship" + k + "[" + i + "]")).ToArray()).ToArray();
		foreach (GameObject part in parts.SelectMany(p => p)) {
			part.AddComponent<Renderer>();
		}
		GameObject prefabs = new GameObject("prefabs");
		// An inactive parent keeps its children out of Update and contact checks. Copies made by
		// Instantiate have no parent, so they are live.
		prefabs.SetActive(false);
		GameObject obstacle = Child(prefabs, "spacee");
		obstacle.AddComponent<Collider>();
		// The obstacle template's trR gets the ship as sp; its other public fields are filled by
		// name like any script's.
		Fill(obstacle.AddComponent<trR>(), ("sp", ship));
		GameObject star = Child(prefabs, "_star");
		// A second object named spacee, so Find("spacee") returns the first one made, the obstacle
		// template.
		GameObject backdrop = Child(prefabs, "spacee");
		// space's g1 to g5 are these inactive children, apart from any shared objects of the same
		// names that other scripts' fields get.
		GameObject[] galaxies = Enumerable.Range(1, 5).Select(i => Child(backdrop, "g" + i)).ToArray();
		foreach (GameObject galaxy in galaxies) {
			galaxy.SetActive(false);
		}

		// Each script sits on a shared object named after its class, so a field elsewhere named
		// runer resolves to that same object.
		basic = Script<BASIC>("BASIC");
		runer = Script<runer>("runer");
		camera = Script<mCamera>("mCamera");
		space = Script<space>("space");
		svet lights = Script<svet>("svet");
		Script<runerPL>("runerPL").gameObject.AddComponent<Animator>();
		Script<runerStop>("runerStop").gameObject.AddComponent<Animator>();
		Script<sprite>("sprite").gameObject.AddComponent<Animator>();
		transparent fading = Script<transparent>("transparent");
		// With a Collider and this position, the fading object takes part in contact checks.
		fading.transform.position = new Vector3(0f, -6f, 22f);
		fading.gameObject.AddComponent<Renderer>().material = new Material { name = "transparent" };
		fading.gameObject.AddComponent<Collider>();
		Shared("nul").AddComponent<AudioSource>();

		// BASIC is filled first because the runer call below reads basic.kvestZv and basic.gold,
		// which only this call sets.
		Fill(basic, ("_spaceShip", ship), ("Ship1", parts[0]), ("Ship2", parts[1]), ("Ship3", parts[2]), ("Ship4", parts[3]), ("Ship5", parts[4]), ("Ship6", parts[5]), ("Ship7", parts[6]), ("dpocup", Objects("dpocup", 24)));
		Fill(runer, ("sp", ship), ("spacee", obstacle), ("_star", star), ("kvestzv", basic.kvestZv), ("goldt", basic.gold));
		Fill(camera, ("_camera", camera.gameObject.AddComponent<Camera>()));
		Fill(space, ("spacee", backdrop), ("g1", galaxies[0]), ("g2", galaxies[1]), ("g3", galaxies[2]), ("g4", galaxies[3]), ("g5", galaxies[4]));
		Fill(lights, ("sv", Objects("sv", 6)));
		// Plain values must be given here: Part returns null for float fields, so distance and
		// step would otherwise keep their initializers.
		Fill(fading, ("player", ship.transform), ("distance", 5f), ("step", 1f));
		// Runs after every Fill, since Fill creates the shared objects; a hidden name that no
		// field produced throws KeyNotFoundException.
		foreach (string name in hidden) {
			shared[name].SetActive(false);
		}
		// Start runs inside the constructor, so a new Host already shows the state left by the
		// Start of each script then active.
		StartScripts();
	}

	GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	T Script<T>(string name) where T : MonoBehaviour, new()
	{
		return Shared(name).AddComponent<T>();
	}

	// The object of that name, made once and shared by every script that names a field so.
	GameObject Shared(string name)
	{
		if (!shared.ContainsKey(name)) {
			shared[name] = new GameObject(name);
		}
		return shared[name];
	}

	/// <summary>
	/// Objects("sv", 6) gives sv[0] to sv[5], the same shared objects on every call.
	/// </summary>
	GameObject[] Objects(string name, int count)
	{
		return Enumerable.Range(0, count).Select(i => Shared(name + "[" + i + "]")).ToArray();
	}

	// Sets every public field of the script: the given values, else an object named after the field.
	void Fill(MonoBehaviour script, params (string field, object value)[] given)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			// An unmatched name gives a default tuple whose value is null, so the field falls back
			// to Part, as does a given null. For example, Fill(runer, ("sp", ship)) sets sp to
			// ship and any GameObject field named nul to the shared object nul.
			object value = given.FirstOrDefault(g => g.field == field.Name).value ?? Part(field.FieldType, field.Name);
			if (value != null) {
				field.SetValue(script, value);
			}
		}
	}

	// The placeholder for a field of that type and name; null for plain values, which keep theirs.
	object Part(Type type, string name)
	{
		if (type == typeof(GameObject)) {
			return Shared(name);
		}
		if (type == typeof(AudioClip)) {
			return new AudioClip { name = name };
		}
		if (type == typeof(Material[])) {
			// A Material[] field named MS11 gets MS11[0] to MS11[14], the names that Show and the
			// tests read back.
			return Enumerable.Range(0, 15).Select(i => new Material { name = name + "[" + i + "]" }).ToArray();
		}
		if (type.IsSubclassOf(typeof(Component))) {
			// An existing component is reused, so two scripts with a Text field named gold share
			// one Text.
			return Shared(name).GetComponent(type) ?? Shared(name).AddComponent(type);
		}
		return null;
	}

	/// <summary>
	/// Scripts() is taken once per pass, so an object that an earlier script destroyed or
	/// deactivated in the same pass is skipped.
	/// </summary>
	static bool Live(MonoBehaviour script)
	{
		return script.gameObject.activeInHierarchy && GameObject.scene.Contains(script.gameObject);
	}

	static List<MonoBehaviour> Scripts()
	{
		// Scene order is creation order, so scripts run in the order their objects were made, and
		// components in the order they were added. Objects made during a pass wait for the next
		// pass.
		return GameObject.scene.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
	}

	static void Send(MonoBehaviour script, string message, params object[] args)
	{
		// Methods of any visibility are found; a script without the method is skipped silently.
		MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		// DoNotWrapExceptions lets the script's own exception reach the caller unwrapped, so the
		// console prints its message. The args must match the method's parameter count.
		method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
	}

	void StartScripts()
	{
		foreach (MonoBehaviour script in Scripts()) {
			// Add succeeds only the first time, so Start runs once; a script whose object becomes
			// active later is started at the next call.
			if (Live(script) && started.Add(script)) {
				Send(script, "Start");
			}
		}
	}

	// One frame of 1/60 s: Start of new scripts, Update of every live script, contacts, the
	// destroys that are due.
	public void Frame()
	{
		// A timeScale of 0 gives a deltaTime of 0, which stops the clock and holds back the
		// delayed destroys.
		Time.deltaTime = Step * Time.timeScale;
		Time.time += Time.deltaTime;
		StartScripts();
		foreach (MonoBehaviour script in Scripts()) {
			if (Live(script) && started.Contains(script)) {
				Send(script, "Update");
			}
		}
		// Contact is judged by position alone: any two active objects with a Collider less than 2
		// apart, whatever their shape.
		List<GameObject> bodies = GameObject.scene.Where(o => o.activeInHierarchy && o.GetComponent<Collider>() != null).ToList();
		foreach (GameObject body in bodies) {
			foreach (GameObject other in bodies.Where(o => o != body)) {
				KeyValuePair<GameObject, GameObject> pair = new KeyValuePair<GameObject, GameObject>(body, other);
				// Leaving the range clears the pair, so a later approach fires again. At z 0 and z
				// 1.5 both pairs are added in the first frame, and each body's scripts get the
				// other's Collider once.
				if (Vector3.Distance(body.transform.position, other.transform.position) >= 2f) {
					touching.Remove(pair);
				} else if (touching.Add(pair)) {
					foreach (MonoBehaviour script in body.GetComponents<MonoBehaviour>()) {
						Send(script, "OnTriggerEnter", other.GetComponent<Collider>());
					}
				}
			}
		}
		// The loop walks a copy because due entries are removed from the list. Destroy(x, 3)
		// called at time 1 is carried out at the end of the first frame whose time is at least 4.
		foreach (KeyValuePair<UnityEngine.Object, float> due in UnityEngine.Object.delayed.Where(d => d.Value <= Time.time).ToList()) {
			UnityEngine.Object.delayed.Remove(due);
			UnityEngine.Object.Destroy(due.Key);
		}
		Input.key = null;
	}

	public void Play(float seconds)
	{
		// Stops early once a script calls Application.Quit.
		for (int i = 0; i < Mathf.RoundToInt(seconds / Step) && !Application.quit; i++) {
			Frame();
		}
	}

	public GameObject Find(string name)
	{
		return GameObject.scene.FirstOrDefault(o => o.name == name);
	}

	static float Number(string word)
	{
		// Invariant culture, so "0.5" reads the same under any locale; text that is not a number
		// throws FormatException.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// One line of input: a command, or a click on the button of that name.
	public void Command(string line)
	{
		// A null separator splits on whitespace, so "  touch  1 2" gives touch, 1 and 2; a blank
		// line does nothing.
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return;
		}
		switch (words[0]) {
		case "touch":
			// No frame runs here. The touch stays and is read by every following frame until lift.
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(Number(words[1]), Number(words[2])) } };
			break;
		case "lift":
			Input.touches = new Touch[0];
			break;
		case "tilt":
			Input.acceleration = new Vector3(Number(words[1]), Number(words[2]), 0f);
			break;
		case "key":
			Input.key = words[1];
			// Runs a frame now, because Frame clears the key at its end.
			Frame();
			break;
		case "slider":
			// The slider's On Value Changed is zoomOn.
			camera.sl.value = Number(words[1]);
			camera.zoomOn();
			Frame();
			break;
		case "wait":
			Play(Number(words[1]));
			break;
		case "show":
			Console.Write(Show(words.Skip(1).ToArray()));
			break;
		default:
			// Any other first word is taken as a button name. Too few words for touch, tilt or key
			// throw IndexOutOfRangeException.
			Click(words);
			break;
		}
	}

	void Click(string[] words)
	{
		// The first of these four scripts that declares a method of that name wins; inherited
		// methods are not searched.
		foreach (MonoBehaviour script in new MonoBehaviour[] { basic, runer, camera, space }) {
			MethodInfo method = script.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
			if (method != null) {
				// The words after the name become the arguments, converted to each parameter's
				// type: "ship1 3" calls ship1(3). Too few words throw, and extra words are
				// ignored.
				object[] args = method.GetParameters().Select((p, i) => Convert.ChangeType(words[i + 1], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
				method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
				// One frame runs after the click, so its effects show as that frame's Update
				// leaves them. Nothing runs when no script matched.
				Frame();
				return;
			}
		}
		Console.WriteLine("no such command or button: " + words[0]);
	}

	// A line for each scene object, or for those named.
	public string Show(params string[] names)
	{
		StringBuilder text = new StringBuilder();
		// With no names every object is listed; a name that several objects share lists all of
		// them.
		foreach (GameObject obj in GameObject.scene.Where(o => names.Length == 0 || names.Contains(o.name))) {
			Vector3 p = obj.transform.position;
			text.AppendFormat(CultureInfo.InvariantCulture, "{0} {1} ({2:0.##}, {3:0.##}, {4:0.##})", obj.name, obj.activeInHierarchy ? "active" : "inactive", p.x, p.y, p.z);
			foreach (Component part in obj.GetComponents<Component>()) {
				// Components are listed in the order they were added; kinds not named here add
				// nothing.
				text.Append(part is Text ? " text=\"" + ((Text)part).text + "\""
					: part is Renderer ? string.Format(CultureInfo.InvariantCulture, " material={0} alpha={1:0.##}", ((Renderer)part).material.name, ((Renderer)part).material.color.a)
					: part is Animator ? " on=" + string.Join(",", ((Animator)part).bools.Where(b => b.Value).Select(b => b.Key))
					: part is Scrollbar ? string.Format(CultureInfo.InvariantCulture, " size={0:0.##}", ((Scrollbar)part).size)
					: part is Slider ? string.Format(CultureInfo.InvariantCulture, " value={0:0.##}", ((Slider)part).value)
					: part is Camera ? string.Format(CultureInfo.InvariantCulture, " fov={0:0.##}", ((Camera)part).fieldOfView)
					: part is CapsuleCollider ? string.Format(CultureInfo.InvariantCulture, " center.z={0:0.##} radius={1:0.##} height={2:0.##}", ((CapsuleCollider)part).center.z, ((CapsuleCollider)part).radius, ((CapsuleCollider)part).height)
					: "");
			}
			text.AppendLine();
		}
		return text.ToString();
	}
}
