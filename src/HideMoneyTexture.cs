/*
 * Turns the GUITexture objects named 1000R off or on. hideMoney and showMoney each scan every
 * active GUITexture, log its name, and set enabled on the matches only.
 */
using UnityEngine;

public class HideMoneyTexture : MonoBehaviour {
	
	private GUITexture money1000;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown() {
	}
	
	private void hideMoney() {
		var textures =GUITexture.FindObjectsOfType(typeof(GUITexture)) as GUITexture[];
		
		foreach (GUITexture texture in textures) {
			Debug.Log("Texture : "+ texture.name);
			// The name is compared exactly, so a texture with any other name is left unchanged.
			if(texture.name=="1000R")
			{	
				texture.enabled = false;
			}
		}
	}
	
	private void showMoney() {
		var textures =GUITexture.FindObjectsOfType(typeof(GUITexture)) as GUITexture[];
		
		foreach (GUITexture texture in textures) {
			Debug.Log("Texture : "+ texture.name);
			if(texture.name=="1000R")
			{	
				texture.enabled = true;
			}
		}
	}
}
