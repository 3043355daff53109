using UnityEngine;

public class load_level_buttons : MonoBehaviour {
	// Use this for initialization
	void Start () {
        GlobalValues.current_level = PlayerPrefs.GetInt("current_level", 1);
        Debug.Log("last level is:" + GlobalValues.current_level);
		// Unlocks levels 1 through the saved one inclusive, e.g. 3 unlocks Level1 to Level3; each
		// LevelN must exist.
		for (int i = 1; i <= GlobalValues.current_level; i++) {
            GameObject.Find("Level" + i).GetComponent<BoxCollider>().enabled=true;
            DestroyObject(GameObject.Find("Lock" + i));
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
