/*
 * Handles UI button events: it fires animator triggers and, based on the sender_object string set
 * for each button, loads scenes, quits, opens the store page or closes overlays. OnButtonPressed
 * first resets the time scale and fires "Pressed", then tests each known sender name in turn.
 * Update keeps the color tween in step with the button's enabled state. State is shared through
 * GlobalValues and PlayerPrefs.
 */
using UnityEngine;

public class ButtonState : MonoBehaviour {
	public Animator buttonAnimator;
	public TweenColor tweenColor;
	public string sender_object;
	/// <summary>
	/// Read only for the "level_button" sender.
	/// </summary>
	public int current_level;
	public bool bounce;

	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if (tweenColor != null)
		{
			// Checked every frame, so the tween follows the button's enabled state: forward while
			// disabled, reverse once enabled.
			if (!gameObject.GetComponent<UIButton>().isEnabled)
				tweenColor.PlayForward();
			else tweenColor.PlayReverse();
		}

	}

	public void OnButtonPressed(){
        GlobalValues.banner_bottom.Hide();

		// Resumes a paused game, for example a time scale of 0, before any scene is loaded.
		if (Time.timeScale!=1)
			Time.timeScale = 1;
		buttonAnimator.SetTrigger("Pressed");
		if (sender_object == "quit_button")
			Application.Quit ();
		if (sender_object == "menu_button") {
			GlobalValues.banner_bottom.Hide();
			Application.LoadLevel ("menu");
		}
        if (sender_object == "rate_button")
        {
			Application.OpenURL("market://details?id=com.bririria.funny_cat");
        }
        if (sender_object == "help_button")
        {
                GlobalValues.is_help_shown = 1;
                // Saved as well as set in memory, so the value outlasts the session.
                PlayerPrefs.SetInt("is_help_shown", 1);
                Application.LoadLevel("game_help");
        }
        if (sender_object == "joystick_help_button1")
        {
            Destroy(GameObject.Find("joystick1"));
            Destroy(GameObject.Find("help"));
        }
        if (sender_object == "joystick_help_button2")
        {
            Destroy(GameObject.Find("joystick2"));
            Destroy(GameObject.Find("help"));
        }
        if (sender_object == "continue_button")
        {
            Destroy(GameObject.FindGameObjectWithTag("pause_menu"));
            Time.timeScale = 1;
        }
        if (sender_object == "level_button")
        {
            GlobalValues.current_level = current_level;
            // Level 1 opens the help scene first, while level 3, for example, loads "game"
            // directly.
            if (GlobalValues.current_level == 1)
            {
                Debug.Log("current_level 1 show help");
                GlobalValues.is_help_shown = 1;
                PlayerPrefs.SetInt("is_help_shown", 1);
                Application.LoadLevel("game_help");
            }
            else
                Application.LoadLevel("game");
        }
        if (sender_object == "play_button")
        {
            Application.LoadLevel("game");
        }
	}
	public void OnButtonRelease(){
		buttonAnimator.SetTrigger("Release");
	}
	public void OnButtonClick(){
		buttonAnimator.SetTrigger ("Click");
	}
}
