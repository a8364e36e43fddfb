using UnityEngine;

public class MouseClickTest : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Fixed world position, set once at startup.
		transform.position = new Vector3(1621.4f,100,910);
	}
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		Debug.Log("Hello World");
	}
}
