// Example host: does the Unity player's part and no more: builds each scene, runs the frames.
using System;
using CompleteProject;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Load (object level) {
		GameObject.scene.Clear ();
		Application.level = null;
		switch (level) {
		case 0:
			new GameObject (null, new ScenesManagerScript ());
			break;
		case "Start":
			new GameObject ("AdManager", new StartappScript ());
			new GameObject (null, new InputManagerScript ());
			break;
		case 2:
			new GameObject (null, new Text (), new ScoreManager ());
			break;
		}
		foreach (GameObject gameObject in GameObject.scene) {
			gameObject.SendMessage ("Awake");
		}
		foreach (GameObject gameObject in GameObject.scene) {
			gameObject.SendMessage ("Start");
		}
	}

	// One input line a frame of one second: a touch count, "esc", or "score N".
	public static void Main () {
		Load (0);
		string line;
		while (!Application.quit && (line = Console.ReadLine ()) != null) {
			int.TryParse (line, out Input.touchCount);
			Input.keyDown = line == "esc" ? KeyCode.Escape : KeyCode.None;
			if (line.StartsWith ("score ")) {
				ScoreManager.score += int.Parse (line.Substring (6));
			}
			GameObject.Frame (1);
			if (Application.level != null) {
				Load (Application.level);
			}
		}
	}
}
