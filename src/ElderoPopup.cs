/*
 * Draws a scaled "Put Money" window that moves money between the shared totalMoney and a spot's
 * stakes in steps of 500. A mouse release on the object sets isshowpop. Each OnGUI call then
 * scales the GUI matrix to a 480x320 design size and, while isshowpop is true, draws a window
 * whose rows depend on clickedObject. Each accepted plus or minus press changes a stake and
 * totalMoney by the same 500 at once, then refreshes the on-screen total through setMoneyLabel.
 * The stakes are static, so every instance of this class reads and writes the same values.
 */
using UnityEngine;

public class ElderoPopup : MonoBehaviour {
	
	/// <summary>
	/// ElderoPopupCopy's clickedObject and confirmed stakes stand for these statics, so the two
	/// classes share one stake state.
	/// </summary>
	public static int clickedObject = 0;
	/// <summary>
	/// Set by OnMouseUp and cleared by any OK button. OnGUI draws the window only while it is true.
	/// </summary>
	public static bool isshowpop = false;
	/// <summary>
	/// Stakes on each single spot and, for the two-digit names, on a neighbouring pair. There is no
	/// pending amount in this class, so every accepted press changes these values immediately.
	/// </summary>
	public static int number1 = 0;
	public static int number2 = 0;
	public static int number3 = 0;
	public static int number4 = 0;
	public static int number5 = 0;
	public static int number6 = 0;
	public static int number23 = 0;
	public static int number34 = 0;
	public static int number45 = 0;
    /// <summary>
    /// DoMyWindow overwrites the height for each spot. OnGUI reads it when it builds the rect, so a
    /// new height takes effect from the next OnGUI call.
    /// </summary>
    public static float pophigh = 170f;
    public static float popwidth = 170f;
    public static float popleft = 20f;
    public static float poptop = 20f;
    public static float buthigh = 170f;
    public static float butwidth = 170f;
    public static float butleft = 20f;
    public static float buttop = 20f;
	Vector3 scale;
	/// <summary>
	/// The design resolution that the hard-coded rects assume. OnGUI divides the real screen size
	/// by it.
	/// </summary>
	float origwidth = 480;
	float origheight = 320; 
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI()
		{
			// Scales the 480x320 layout to the screen, as in ElderoPopupCopy.
			scale.x = Screen.width/origwidth;
			// Screen.width is an int divided by a float, so the ratio keeps its fraction. For
			// example, a 960x640 screen gives a scale of 2 by 2, and the window at 160,70 lands at
			// 320,140 in pixels.
			scale.y = Screen.height/origheight;
			scale.z = 1;
			// The earlier matrix is put back at the end so that later GUI drawing in the same pass
			// is not scaled by this script.
			var svMat =GUI.matrix; // save current matrix
		    // substitute matrix - only scale is altered from standard
		    GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		    // draw the window - centered horizontally
		    if(isshowpop==true)
			{
				// The position stays fixed at 160,70 in design units; only the height follows the
				// spot.
				Rect rect=new Rect(160,70,popwidth,pophigh);
				rect = GUI.Window(0, rect,DoMyWindow, "Put Money");
			}
		    // restore matrix before returning
		    GUI.matrix = svMat; 
		}

/// <summary>
/// Rows and heights match ElderoPopupCopy, but OK spans the full width because changes are already
/// applied.
/// </summary>
void DoMyWindow (int windowID) {
		// Spots 1 and 6 get one stake row, 2 and 5 get two, and 3 and 4 get three. Each row is a
		// minus button, a label button that only logs, and a plus button. A clickedObject outside
		// 1 to 6 draws a window with no buttons.
		if(clickedObject==1)
		{
			// 105 fits one stake row at y 30 and the OK row at y 65 to 95. The two-row and
			// three-row cases use 140 and 170, for OK rows at y 100 and y 135.
			pophigh=105;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
				// The check keeps the stake from going below zero. With values in steps of 500,
				// minus at 500 gives 0, and a further press does nothing.
				if(number1>0)
				{
				number1-=500;
				// The 500 goes straight back to totalMoney, so the stake plus the balance stays
				// the same after each press.
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (60,30,50,30), "1")){
          print ("clicked 1");
         }
		if (GUI.Button (new Rect (110,30,50,30), "+"))
			{
				// Example starting from totalMoney 10000: two plus presses give number1 1000 and
				// totalMoney 9000.
				if(MoneyTransaction.totalMoney>0)
				{
				number1+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,150,30), "OK")){
          isshowpop = false;
         }
		}
	else if(clickedObject==2)
	{
		pophigh=140;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(number2>0)
			  {
				number2-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			  }
			}
		if (GUI.Button (new Rect (60,30,50,30), "2")){
          print ("clicked 2");
         }
		if (GUI.Button (new Rect (110,30,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number2+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 // number23 also appears in spot 3's window, so a pair stake added here can be taken
			 // back from there.
			 if(number23>0)
			 {
				number23-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			 }
			}
		if (GUI.Button (new Rect (60,65,50,30), "2-3")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,65,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number23+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,150,30), "OK")){
          isshowpop = false;
         }			
	}
	else if(clickedObject==3)
	{
		pophigh=170;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(number3>0)
			  {
				number3-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			  }
			}
		if (GUI.Button (new Rect (60,30,50,30), "3")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,30,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number3+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 if(number23>0)
			 {
				number23-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			 }
			}
		if (GUI.Button (new Rect (60,65,50,30), "3-2")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,65,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number23+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,50,30), "-"))
			{
			 // number34 is edited from both spot 3's and spot 4's windows.
			 if(number34>0)
			 {
				number34-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			 }
			}
		if (GUI.Button (new Rect (60,100,50,30), "3-4")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,100,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number34+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,135,150,30), "OK")){
          isshowpop = false;
         }			
	}
	else if(clickedObject==4)
	{
		pophigh=170;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(number4>0)
			  {
				number4-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			  }
			}
		if (GUI.Button (new Rect (60,30,50,30), "4")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,30,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number4+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 if(number34>0)
			 {
				number34-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			 }
			}
		if (GUI.Button (new Rect (60,65,50,30), "4-3")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,65,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number34+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,50,30), "-"))
			{
			 // number45 is shared with spot 5's window in the same way.
			 if(number45>0)
			 {
				number45-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			 }
			}
		if (GUI.Button (new Rect (60,100,50,30), "4-5")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,100,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number45+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,135,150,30), "OK")){
          isshowpop = false;
         }	
	}
	else if(clickedObject==5)
	{
		pophigh=140;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(number5>0)
			  {
				number5-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			  }
			}
		if (GUI.Button (new Rect (60,30,50,30), "5")){
          print ("clicked 5");
         }
		if (GUI.Button (new Rect (110,30,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number5+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 if(number45>0)
			 {
				number45-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
			 }
			}
		if (GUI.Button (new Rect (60,65,50,30), "5-4")){
          print ("Got a click");
         }
		if (GUI.Button (new Rect (110,65,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number45+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,150,30), "OK")){
          isshowpop = false;
         }	
	}
	else if(clickedObject==6)
	{
		pophigh=105;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
				if(number6>0)
				{
				number6-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (60,30,50,30), "6")){
          print ("clicked 6");
         }
		if (GUI.Button (new Rect (110,30,50,30), "+"))
			{
				if(MoneyTransaction.totalMoney>0)
				{
				number6+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,150,30), "OK")){
          isshowpop = false;
         }
		}
    }
	 /// <summary>
	 /// Unity calls this when the mouse button is released over this object's collider. It only
	 /// opens the window; clickedObject decides which spot's rows appear. It also logs the current
	 /// clickedObject.
	 /// </summary>
	 void OnMouseUp() {
         isshowpop = true;
         Debug.Log("Shit");
         Debug.Log("The number = " + ElderoPopup.clickedObject);
     }
	
	/// <summary>
	/// Needs a GameObject named gui_text_total_money that carries a GUIText. The object is looked
	/// up on every call, and its text is set to the current totalMoney.
	/// </summary>
	void setMoneyLabel() {
    	GUIText guiText = GameObject.Find ("gui_text_total_money").guiText;
		guiText.text = MoneyTransaction.totalMoney.ToString();
	}
}
