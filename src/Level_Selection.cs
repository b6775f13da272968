using UnityEngine;

public class Level_Selection : MonoBehaviour {
	
	public string level_name;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//ui改变场景
	public void level()
	{
		Application.LoadLevel ("Loading_scene");
		// Scene loading finishes next frame, so this key is saved first.
		PlayerPrefs.SetString ("level", level_name);
	}
}
