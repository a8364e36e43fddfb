using UnityEngine;

/// <summary>
/// Empty behaviour. It has no effect when attached.
/// </summary>
public class Dialog : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
