// The example host: does the engine's part. It builds the scene, runs frames of 1/32 s, and turns
// typed lines into the taps, keys and messages that a player and the engine would give.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

public static class Program
{
	/// <summary>
	/// Each frame advances the clock by 1/32 s, that is 0.03125 s, so one second of game time takes
	/// 32 frames.
	/// </summary>
	public const float Step = 1 / 32f;

	public static void Main(string[] args)
	{
		// The prefs come from the file named by the first argument, or from playerprefs.txt; Save
		// at the end writes the keys back to that file.
		Engine.LoadPrefs(args.Length > 0 ? args[0] : "playerprefs.txt");
		Begin();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) Command(line);
		PlayerPrefs.Save();
	}

	// Builds the scene and runs its first frame, in which the scripts start.
	public static GameManagerScript Begin()
	{
		GameManagerScript gm = Scene.Build();
		Engine.Frame(Step);
		return gm;
	}

	public static void Command(string line)
	{
		string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		// Any error prints "? line: message" and the loop reads the next line, such as a missing
		// word, a bad number or an unknown object.
		try
		{
			Run(w, line);
		}
		catch (Exception e)
		{
			Console.WriteLine("? " + line + ": " + e.Message);
		}
	}

	static void Run(string[] w, string line)
	{
		switch (w[0])
		{
			case "wait":
				// The seconds round up to whole frames: wait 0.1 gives 0.1 / 0.03125 = 3.2, so 4
				// frames are run, and a quit in any of them stops the loop.
				for (int n = (int)Math.Ceiling(float.Parse(w[1]) / Step); n > 0 && !Engine.quit; n--) Engine.Frame(Step);
				break;
			case "key":
				// The key counts as down only in the frame that follows, which clears it at its
				// end.
				Engine.Key((KeyCode)Enum.Parse(typeof(KeyCode), w[1]));
				Engine.Frame(Step);
				break;
			case "tap":
				// A tap with no name still counts as mouse and touch down, but a raycast hits
				// nothing.
				Engine.Tap(w.Length > 1 ? Find(w[1]) : null);
				Engine.Frame(Step);
				break;
			case "trigger":
				Engine.Trigger(Find(w[1]), Find(w[2]), w[3]);
				Engine.Frame(Step);
				break;
			case "drag":
				// A drag runs no frame: each component's handlers get the same pointer at once,
				// down before drag.
				PointerEventData pointer = new PointerEventData { position = new Vector2(float.Parse(w[2]), float.Parse(w[3])) };
				foreach (Component c in Find(w[1]).components.ToList())
				{
					if (c is IPointerDownHandler) ((IPointerDownHandler)c).OnPointerDown(pointer);
					if (c is IDragHandler) ((IDragHandler)c).OnDrag(pointer);
				}
				break;
			case "show":
				if (w.Length > 1) Show(Find(w[1]));
				else
				{
					// an object's parts, named Owner.part, are left out here: show Owner.part shows one
					Console.WriteLine("active: " + string.Join(", ", Engine.objects.Where(o => o.activeInHierarchy && !o.name.Contains('.'))));
					Console.WriteLine("prefs: " + string.Join(", ", Engine.Prefs.OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value)));
				}
				break;
			case "quit":
				Engine.quit = true;
				break;
			default:
				GameObject target = Find(w[0]);
				if (!target.activeInHierarchy) Console.WriteLine(w[0] + " is not active");
				else target.SendMessage(w[1], w.Length > 2 ? line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries)[2] : null);
				break;
		}
	}

	// The object of that name, an active one first.
	public static GameObject Find(string name)
	{
		// Ordering by !activeInHierarchy puts active objects first, since false sorts before true;
		// among equals, creation order is kept.
		GameObject go = Engine.objects.Where(o => o.name == name).OrderBy(o => !o.activeInHierarchy).FirstOrDefault();
		if (go == null) throw new ArgumentException("no object " + name);
		return go;
	}

	static void Show(GameObject go)
	{
		Console.WriteLine(go.name + " active=" + go.activeInHierarchy + " position=" + go.transform.position + " rotation=" + go.transform.rotation);
		foreach (Component c in go.components.Where(c => !(c is Transform)))
		{
			var values = c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name + "=" + Text(f.GetValue(c)))
				.Concat(c.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
					.Where(p => p.DeclaringType.Assembly != typeof(Object).Assembly).Select(p => p.Name + "=" + Text(p.GetValue(c))));
			Console.WriteLine("  " + c.GetType().Name + ": " + string.Join(" ", values));
		}
	}

	static string Text(object value)
	{
		if (value == null) return "null";
		if (value is Array) return value.GetType().GetElementType().Name + "[" + ((Array)value).Length + "]";
		return value.ToString();
	}
}
