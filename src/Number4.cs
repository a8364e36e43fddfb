using UnityEngine;

public class Number4 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		// Selects number 4 as the target of the next stake.
		ElderoPopup.clickedObject = 4;
	}
	void OnMouseOver(){
	}
	void OnMouseExit(){
	}
}
