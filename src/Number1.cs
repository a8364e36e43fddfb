using UnityEngine;

public class Number1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		// Selects number 1 as the target of the next stake.
		ElderoPopup.clickedObject = 1;
	}
	void OnMouseOver(){
	}
	void OnMouseExit(){
	}
	
}
