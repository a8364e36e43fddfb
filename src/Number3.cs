using UnityEngine;

public class Number3 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		// Selects number 3 as the target of the next stake.
		ElderoPopup.clickedObject = 3;
	}
	void OnMouseOver(){
	}
	void OnMouseExit(){
	}
}
