using UnityEngine;

/// <summary>
/// Start and pause menu. It is visible at launch, and Escape reopens it.
/// </summary>
public class MainMenu : MonoBehaviour {

	private Vector3 scale;
	private float origwidth = 480;
	private float origheight = 320; 
	/// <summary>
	/// Starts true so the menu appears first. Escape sets it back to true.
	/// </summary>
	public static bool isshowpop = true;
	public static float pophigh = 170f;
	public static float popwidth = 170f;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown (KeyCode.Escape))
        {
            isshowpop = true;
        }
	}

	void OnGUI()
	{
		// Scales the 480x320 design to the screen. At 960x640 both factors are 2.
		scale.x = Screen.width/origwidth;
		scale.y = Screen.height/origheight;
		scale.z = 1;
		// The GUI matrix is restored after drawing so other OnGUI callers are not affected.
		var svMat =GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// draw the window - centered horizontally
		if(isshowpop==true)
		{
			Rect rect=new Rect(160,70,popwidth,pophigh);
			rect = GUI.Window(0, rect,DoMyWindow, "<size=20>Menu</size>");
		}
		// restore matrix before returning
		GUI.matrix = svMat; 
	}
	
	void DoMyWindow (int windowID) {

			// This sets ElderoPopup's height, not this menu's. The menu window always uses its own
			// pophigh of 170.
			ElderoPopup.pophigh=140;
			if (GUI.Button (new Rect (10,30,150,40), "<size=16>Contineu Game</size>")){
			  isshowpop = false;
		     }
			if (GUI.Button (new Rect (10,73,150,40), "<size=16>New Game</size>")){
                isshowpop = false;
				// Resets the balance to 10000 and then persists it. Stakes held in the popup
				// classes are left unchanged.
				MoneyTransaction.totalMoney = 10000f;
				MoneyTransaction.writeMoney(true);
            }
			if (GUI.Button (new Rect (10,117,150,40), "<size=16>Exit Game</size>")){
                isshowpop = false;
				// Application.Quit has no effect in the editor, so the menu only hides there.
				Application.Quit();
		     }
	}

	void OnMouseDown() {
		
	}
}
