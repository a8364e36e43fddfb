using UnityEngine;

public class Number6 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		// Selects number 6 as the target of the next stake.
		ElderoPopup.clickedObject = 6;
	}
	void OnMouseOver(){
	}
	void OnMouseExit(){
	}
}
