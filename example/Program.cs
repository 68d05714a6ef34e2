using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Does the engine's part: loads Mainmenu, then runs frames and passes on what a player does,
/// one command a line from standard input.
/// </summary>
public static class Program
{
	const string Help = "commands: frames [N] | click Type.Method [number] | key Escape | enter Type | exit Type | off NAME | show";

	public static void Main () {
		SceneManager.sceneLoaded += Scenes.Build;
		SceneManager.LoadScene ("Mainmenu");
		Console.WriteLine ("scene Mainmenu");
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) {
				continue;
			}
			Console.WriteLine ("> " + line);
			string scene = Application.loadedLevelName;
			try {
				Run (words);
			} catch (Exception e) {
				Console.WriteLine ("error: " + (e.InnerException ?? e).Message);
			}
			if (Application.loadedLevelName != scene) {
				Console.WriteLine ("scene " + Application.loadedLevelName);
			}
		}
	}

	static void Run (string[] words) {
		string arg = words.Length > 1 ? words[1] : null;
		if (words[0] == "frames") {
			int n = arg == null ? 1 : int.Parse (arg);
			for (int i = 0; i < n; i++) {
				Engine.Frame ();
			}
			Console.WriteLine (n + " frames");
		} else if (words[0] == "click" && arg != null) {
			string[] parts = arg.Split ('.');
			Component target = Find (parts[0]);
			MethodInfo method = target == null || parts.Length != 2 ? null : target.GetType ().GetMethod (parts[1]);
			object[] args = words.Skip (2).Select (w => (object)int.Parse (w)).ToArray ();
			if (target == null) {
				return;
			} else if (method == null || method.GetParameters ().Length != args.Length) {
				Console.WriteLine ("no method " + arg + " taking " + args.Length + " numbers");
			} else {
				Console.WriteLine ("click " + arg);
				Engine.Frame (input: () => method.Invoke (target, args));
			}
		} else if (words[0] == "key" && Enum.TryParse (arg, out KeyCode key)) {
			Engine.Press (key);
			Console.WriteLine (key + " is down in the next frame");
		} else if ((words[0] == "enter" || words[0] == "exit") && arg != null) {
			Component trigger = Find (arg);
			if (trigger != null) {
				Collider player = ((Component)Object.FindObjectOfType (typeof(PlayerController))).GetComponent<Collider> ();
				Engine.Trigger (trigger.gameObject, player, words[0] == "enter");
				Console.WriteLine ("player " + words[0] + "s " + trigger.gameObject.name);
			}
		} else if (words[0] == "off" && arg != null) {
			GameObject o = GameObject.Find (arg);
			o?.SetActive (false);
			Console.WriteLine (o ? arg + " destroyed" : "no active " + arg);
		} else if (words[0] == "show") {
			Show ();
		} else {
			Console.WriteLine (Help);
		}
	}

	/// <summary>The component of that type on the first active object, or null, said so.</summary>
	static Component Find (string typeName) {
		Type type = typeof(GameUI).Assembly.GetType (typeName);
		Component c = type == null ? null : (Component)Object.FindObjectOfType (type);
		if (c == null) {
			Console.WriteLine ("no active " + typeName);
		}
		return c;
	}

	static void Show () {
		Console.WriteLine ("scene " + Application.loadedLevelName);
		foreach (Text t in Object.FindObjectsOfType (typeof(Text)).Cast<Text> ().Where (t => t.text != "")) {
			Console.WriteLine ("  " + t.gameObject.name + ": " + t.text);
		}
		foreach (GUICall call in GUI.Calls) {
			Console.WriteLine ("  drawn " + call.Kind + " " + (call.Image ? call.Image.name : call.Text) + " at " + call.Position
				+ (call.Angle != 0 ? " turned " + call.Angle.ToString ("0") + " degrees" : "")
				+ (call.Kind == "DrawTextureWithTexCoords" ? " texcoords " + call.TexCoords : ""));
		}
		Console.WriteLine ("  saved: " + string.Join (", ", PlayerPrefs.Saved.Select (p => p.Key + "=" + p.Value)));
	}
}
