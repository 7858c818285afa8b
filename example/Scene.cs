using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the Unity player's part: creates the scene's scripts and their objects, calls Start, and
/// passes typed UI events on to the scripts' handlers.
/// </summary>
public class Scene {
	public readonly Dictionary<string, MonoBehaviour> Scripts = new ();
	public readonly Dictionary<string, object> Objects = new ();
	private readonly Dictionary<string, string> shown = new ();

	public static Scene Load ()
	{
		var scene = new Scene ();
		MonoBehaviour[] scripts = { new QuelleWählen (), new Sprachen (), new Belichtung (), new BelichtungIr (), new BelichtungCo (), new IridiumTest () };
		foreach (var script in scripts) {
			var type = script.GetType ();
			scene.Scripts[type.Name] = script;
			foreach (var field in type.GetFields (BindingFlags.Public | BindingFlags.Instance)) {
				string name = type.Name + "." + field.Name;
				object item;
				if (field.FieldType == typeof (GameObject)) {
					var panel = new GameObject ();
					// Every panel starts hidden but the screen the app opens on.
					panel.SetActive (name == "QuelleWählen.Main");
					item = panel;
				} else if (field.FieldType == typeof (Text)) {
					item = new Text ();
				} else {
					continue;
				}
				field.SetValue (script, item);
				scene.Objects[name] = item;
			}
		}
		scene.Changes ();
		foreach (var script in scripts)
			script.GetType ().GetMethod ("Start", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (script, null);
		return scene;
	}

	/// <summary>Runs one event, typed as "Script Method [argument]".</summary>
	public void Send (string line)
	{
		string[] words = line.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
		var script = Scripts[words.Length > 0 ? words[0] : ""];
		string method = words.Length > 1 ? words[1] : "";
		var handler = script.GetType ().GetMethod (method) ?? throw new MissingMethodException (words[0], method);
		// An input field sends its text, empty when nothing is typed.
		string argument = words.Length > 2 ? words[2] : "";
		object[] arguments = handler.GetParameters ()
			.Select (p => p.ParameterType == typeof (string) ? argument : Convert.ChangeType (argument, p.ParameterType, CultureInfo.InvariantCulture))
			.ToArray ();
		handler.Invoke (script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
	}

	public string State (string name)
	{
		return Objects[name] switch {
			GameObject panel => panel.activeSelf ? "shown" : "hidden",
			Text label => label.text,
			_ => null
		};
	}

	/// <summary>The lines "name: state" of each object that changed since the last call.</summary>
	public List<string> Changes ()
	{
		var lines = new List<string> ();
		foreach (string name in Objects.Keys) {
			string state = State (name);
			if (shown.GetValueOrDefault (name) != state)
				lines.Add (name + ": " + state);
			shown[name] = state;
		}
		return lines;
	}
}
