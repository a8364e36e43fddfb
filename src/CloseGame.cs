using UnityEngine;

public class CloseGame : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The Escape key is the Android back button.
		if(Input.GetKey (KeyCode.Escape) && (Application.platform == RuntimePlatform.Android) )
		{
			Application.Quit();
		}
	}
}
