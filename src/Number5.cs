using UnityEngine;

public class Number5 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		// Selects number 5 as the target of the next stake.
		ElderoPopup.clickedObject = 5;
	}
	void OnMouseOver(){
	}
	void OnMouseExit(){
	}
}
