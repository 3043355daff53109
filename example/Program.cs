// The start: does Unity's part for the menu scripts. Arguments: the saved level, then the buttons to tap.
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the menu scene by hand and drives it as Unity would. It stores the optional saved level,
/// creates the named and tagged objects, sends Start to every live object and only then Update, and
/// logs where the two bord objects ended up. Each later argument names a button that is found or
/// made, skipped while its collider is disabled, and otherwise pressed, released and clicked.
/// </summary>
public class Program {
	static void Main (string[] args) {
		if (args.Length > 0)
			PlayerPrefs.SetInt("current_level", int.Parse(args[0]));
		new GameObject("camera") { tag = "MainCamera" }.AddComponent<Camera>();
		new GameObject("pause menu") { tag = "pause_menu" };
		new GameObject("joystick1");
		new GameObject("joystick2");
		new GameObject("help");
		for (int n = 1; n <= 5; n++) {
			ButtonState level = Button("Level" + n, "level_button");
			level.current_level = n;
			// A disabled collider makes the button report itself as locked.
			level.gameObject.AddComponent<BoxCollider>().enabled = false;
			new GameObject("Lock" + n);
		}
		new GameObject("bord1").AddComponent<bord>().type = 1;
		new GameObject("bord2").AddComponent<bord>().type = 2;
		new GameObject("level buttons").AddComponent<load_level_buttons>();

		// Copying the list lets Start create or destroy objects without breaking the loop.
		foreach (GameObject g in GameObject.live.ToArray())
			g.SendMessage("Start");
		foreach (GameObject g in GameObject.live.ToArray())
			g.SendMessage("Update");
		Debug.Log("bord1 at " + GameObject.Find("bord1").transform.position + ", bord2 at " + GameObject.Find("bord2").transform.position);

		foreach (string name in args.Skip(1)) {
			// An unknown name gets a new button that has no collider, so it counts as enabled.
			GameObject button = GameObject.Find(name) ?? Button(name, name).gameObject;
			if (!button.GetComponent<UIButton>().isEnabled) {
				Debug.Log(name + " is locked");
				continue;
			}
			button.SendMessage("OnButtonPressed");
			button.SendMessage("OnButtonRelease");
			button.SendMessage("OnButtonClick");
		}
	}

	static ButtonState Button (string name, string sender_object) {
		GameObject g = new GameObject(name);
		g.AddComponent<UIButton>();
		ButtonState button = g.AddComponent<ButtonState>();
		button.sender_object = sender_object;
		button.buttonAnimator = g.AddComponent<Animator>();
		button.tweenColor = g.AddComponent<TweenColor>();
		return button;
	}
}
