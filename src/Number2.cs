using UnityEngine;

public class Number2 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		// Selects number 2 as the target of the next stake.
		ElderoPopup.clickedObject = 2;
	}
	void OnMouseOver(){
	}
	void OnMouseExit(){
	}
}
