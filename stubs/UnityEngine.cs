// Stand-in for the Unity engine (UnityEngine.dll), the host program that loads the game's scripts.
// It holds only the types and members that the scripts use. Objects, components, Unity's messages,
// Invoke, coroutines, SendMessage, Find, Instantiate, Destroy, PlayerPrefs and input work; physics,
// rendering and sound are not simulated: they report what the host names or record what was asked.
// Engine, at the end, is the door through which the example host runs frames and hands in input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Unity overloads == so that a destroyed object equals null; this class does not, so a
	/// destroyed object still compares non-null.
	/// </summary>
	public class Object
	{
		string objectName;
		public virtual string name { get { return objectName; } set { objectName = value; } }
		public override string ToString() { return name; }

		public static T Instantiate<T>(T original) where T : Object
		{
			// Only a GameObject can be cloned here, and any other original fails the cast; Unity
			// also clones a component, together with its object.
			return (T)(Object)Engine.Copy((GameObject)(Object)original, null);
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		/// <summary>
		/// A due time that is not later than now removes the object at once; Unity waits until
		/// after the current frame's updates. A component also fails the cast here, whereas Unity
		/// removes just that component.
		/// </summary>
		public static void Destroy(Object obj, float t) { Engine.Destroy((GameObject)obj, Time.time + t); }

		// One scene and no scene loads here: nothing is ever unloaded.
		public static void DontDestroyOnLoad(Object target) { }

		public static Object FindObjectOfType(Type type)
		{
			return Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);
		}
	}

	public class GameObject : Object
	{
		public readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		internal bool destroyed;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy { get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType)
		{
			// Nothing is sent here; Unity calls Awake at once on an active object, while here
			// Awake waits for the next frame.
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponents<T>(this).ToArray();
		}

		static IEnumerable<T> GetComponents<T>(GameObject go)
		{
			if (!go.activeInHierarchy) return Enumerable.Empty<T>();
			return go.components.OfType<T>().Concat(go.transform.children.SelectMany(c => GetComponents<T>(c.gameObject)));
		}

		// Calls the method of that name on every script of this object, with the value where it takes one.
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
				received |= (value != null && Engine.Send(script, methodName, value)) || Engine.Send(script, methodName);
			if (!received) Debug.Log("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			// Only whole names match here; Unity also accepts a path with slashes.
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				// Position is a plain world value, so moving a parent leaves its children where
				// they were; in Unity, children follow their parent.
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		public void Translate(Vector3 translation) { position = position + rotation * translation; }
		public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.Call { target = this, method = methodName, due = Time.time + time }); }
		public void CancelInvoke() { Engine.invokes.RemoveAll(c => c.target == this); }
		public void CancelInvoke(string methodName) { Engine.invokes.RemoveAll(c => c.target == this && c.method == methodName); }
		public void StartCoroutine(IEnumerator routine) { Engine.Run(this, routine); }
		public static void print(object message) { Debug.Log(message); }
	}

	public class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public enum KeyCode { Alpha1, Alpha2, Escape }

	public struct Touch
	{
		public Vector2 position;
	}

	// Set by the host for one frame: the keys that went down, and a tap (mouse button 0 and one touch).
	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Engine.keys.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Engine.tap; }
		public static int touchCount { get { return Engine.tap ? 1 : 0; } }
		/// <summary>
		/// Gives a touch at position zero for any index, where Unity gives the touch's real
		/// position.
		/// </summary>
		public static Touch GetTouch(int index) { return new Touch(); }
	}

	// Keeps the values in memory and, where the host names a file, in that file between runs.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
		internal static string file;

		public static int GetInt(string key) { object v; return prefs.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static void SetInt(string key, int value) { prefs[key] = value; }
		public static string GetString(string key) { object v; return prefs.TryGetValue(key, out v) ? v as string ?? "" : ""; }
		public static void SetString(string key, string value) { prefs[key] = value; }
		public static void DeleteAll() { prefs.Clear(); }

		public static void Save()
		{
			if (file != null)
				File.WriteAllLines(file, prefs.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "string") + "\t" + p.Value));
		}
	}

	public static class Application
	{
		public static bool runInBackground;
		// The bundle id and company of the player settings, which are Unity's defaults here.
		public static string identifier { get { return "com.DefaultCompany.Game"; } }
		public static string companyName { get { return "DefaultCompany"; } }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
		public static void Quit() { Console.WriteLine("Application.Quit"); Engine.quit = true; }
	}

	public enum ScreenOrientation { Portrait }

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	public static class RenderSettings
	{
		public static float fogDensity;
	}

	public class HideInInspector : Attribute { }

	// Plays nothing: records the state last asked for.
	public class Animator : Behaviour
	{
		public string state;
		public void Play(string stateName) { state = stateName; }
		// Ends the recorder's playback mode, which nothing here starts.
		public void StopPlayback() { }
	}

	public class AudioClip : Object { }

	// Plays nothing: records the clip and that it was played.
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying;
		/// <summary>
		/// isPlaying stays true after Play; Unity clears it when the clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public override string ToString() { return name + " " + color + " " + mainTexture + " " + mainTextureOffset; }
	}

	public class Renderer : Component
	{
		public Material material = new Material();
		/// <summary>
		/// Gives the shared material itself, where Unity hands this renderer its own material
		/// copies.
		/// </summary>
		public Material[] materials { get { return new[] { material }; } }
	}

	public class MeshRenderer : Renderer { }

	public class Collider : Behaviour { }
	public class BoxCollider : Collider { }
	public class Collider2D : Behaviour { }

	public struct Ray { }

	public struct RaycastHit
	{
		public Collider collider;
	}

	// No physics: a ray hits the collider of the object that the host's tap names.
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit { collider = Engine.tapped == null ? null : Engine.tapped.GetComponent<Collider>() };
			return hitInfo.collider != null;
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
		public float aspect = 1;
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(); }
	}

	// What the example host drives: the objects of the scene, frames, input, triggers and saved prefs.
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static bool quit;
		internal class Call { public MonoBehaviour target; public string method; public float due; }
		internal static readonly List<Call> invokes = new List<Call>();
		static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> routines = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();
		static readonly List<KeyValuePair<GameObject, float>> doomed = new List<KeyValuePair<GameObject, float>>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static bool tap;
		internal static GameObject tapped;
		static readonly List<Action> contacts = new List<Action>();

		public static IDictionary<string, object> Prefs { get { return PlayerPrefs.prefs; } }

		public static void Reset()
		{
			objects.Clear(); invokes.Clear(); routines.Clear(); doomed.Clear(); keys.Clear(); contacts.Clear();
			tap = false; tapped = null; quit = false; Time.time = 0;
			PlayerPrefs.file = null;
			PlayerPrefs.DeleteAll();
		}

		public static void LoadPrefs(string file)
		{
			PlayerPrefs.file = file;
			if (!File.Exists(file)) return;
			foreach (string[] p in File.ReadAllLines(file).Select(l => l.Split('\t')))
				PlayerPrefs.prefs[p[0]] = p[1] == "int" ? (object)int.Parse(p[2]) : p[2];
		}

		public static void Key(KeyCode key) { keys.Add(key); }
		public static void Tap(GameObject over) { tap = true; tapped = over; }

		// Takes an object and its children out of the scene, to be instantiated later.
		public static void Prefab(GameObject go)
		{
			objects.Remove(go);
			foreach (Transform child in go.transform.children) Prefab(child.gameObject);
		}

		public static void Frame(float dt)
		{
			Time.deltaTime = dt;
			Time.time += dt;
			foreach (MonoBehaviour b in Live().Where(b => !b.awoken)) { b.awoken = true; Send(b, "Awake"); }
			foreach (MonoBehaviour b in Live().Where(b => b.enabled && !b.started))
				if (b.gameObject.activeInHierarchy) { b.started = true; Send(b, "Start"); }
			// FixedUpdate is sent once per frame here, where Unity sends it on its own fixed
			// timestep, zero or several times per frame; LateUpdate is never sent.
			Message("FixedUpdate");
			foreach (Action contact in contacts.ToList()) contact();
			contacts.Clear();
			Message("Update");
			foreach (Call c in invokes.Where(c => c.due <= Time.time).OrderBy(c => c.due).ToList())
				if (invokes.Remove(c) && !Send(c.target, c.method))
					Debug.Log("Trying to Invoke method: " + c.target.GetType().Name + "." + c.method + " couldn't be called.");
			// A coroutine advances one step per frame whatever it yields, where Unity waits on the
			// yielded instruction, such as a WaitForSeconds.
			foreach (KeyValuePair<MonoBehaviour, IEnumerator> r in routines.ToList())
				if (!r.Key.gameObject.activeInHierarchy || !Step(r.Value)) routines.Remove(r);
			// OnGUI is sent once per frame, where Unity sends it for each GUI event.
			Message("OnGUI");
			foreach (KeyValuePair<GameObject, float> d in doomed.Where(d => d.Value <= Time.time).ToList())
			{
				doomed.Remove(d);
				Remove(d.Key);
			}
			keys.Clear();
			tap = false;
			tapped = null;
		}

		static List<MonoBehaviour> Live()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		static void Message(string method)
		{
			foreach (MonoBehaviour b in Live())
				if (b.started && b.enabled && b.gameObject.activeInHierarchy) Send(b, method);
		}

		// The trigger messages that physics sends to go's scripts on the next frame, with the other's collider.
		public static void Trigger(GameObject go, GameObject other, string phase)
		{
			string method = "OnTrigger" + char.ToUpper(phase[0]) + phase.Substring(1);
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (other.GetComponent<Collider>() != null) contacts.Add(() => Send(b, method, other.GetComponent<Collider>()));
				if (other.GetComponent<Collider2D>() != null) contacts.Add(() => Send(b, method + "2D", other.GetComponent<Collider2D>()));
			}
		}

		// Finds the method by name whatever its access, in the script's class or its bases, as Unity does.
		internal static bool Send(object target, string method, params object[] args)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
				if (m == null) continue;
				Guard(() => m.Invoke(target, args));
				return true;
			}
			return false;
		}

		// An exception in a script is logged and the frame goes on, as in Unity.
		static bool Guard(Func<bool> step)
		{
			try { return step(); }
			catch (Exception e)
			{
				Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				Console.WriteLine(inner.GetType().Name + ": " + inner.Message + " " + inner.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
				return false;
			}
		}

		static void Guard(Action step) { Guard(() => { step(); return true; }); }

		static bool Step(IEnumerator routine) { return Guard(routine.MoveNext); }

		internal static void Run(MonoBehaviour owner, IEnumerator routine)
		{
			if (Step(routine)) routines.Add(new KeyValuePair<MonoBehaviour, IEnumerator>(owner, routine));
		}

		internal static void Destroy(GameObject go, float due)
		{
			if (due <= Time.time) Remove(go);
			else doomed.Add(new KeyValuePair<GameObject, float>(go, due));
		}

		static void Remove(GameObject go)
		{
			// No OnDestroy is sent to the scripts, unlike Unity.
			go.destroyed = true;
			objects.Remove(go);
			invokes.RemoveAll(c => c.target.gameObject == go);
			routines.RemoveAll(r => r.Key.gameObject == go);
			foreach (Transform child in go.transform.children.ToList()) Remove(child.gameObject);
		}

		// A copy with its children and components; each component's fields are copied as they are.
		internal static GameObject Copy(GameObject original, Transform parent)
		{
			GameObject copy = new GameObject(parent == null ? original.name + "(Clone)" : original.name);
			copy.tag = original.tag;
			copy.SetActive(original.activeSelf);
			copy.transform.parent = parent;
			copy.transform.position = original.transform.position;
			copy.transform.rotation = original.transform.rotation;
			foreach (Component c in original.components.Where(c => !(c is Transform)))
			{
				Component n = copy.AddComponent(c.GetType());
				if (c is Behaviour) ((Behaviour)n).enabled = ((Behaviour)c).enabled;
				// Fields are copied as they are, so references to objects inside the original
				// still point there, where Unity redirects them to the matching parts of the copy.
				for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(n, f.GetValue(c));
			}
			foreach (Transform child in original.transform.children.ToList()) Copy(child.gameObject, copy.transform);
			return copy;
		}
	}
}
