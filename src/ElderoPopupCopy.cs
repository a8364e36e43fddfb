/*
 * Draws the same scaled "Put Money" window as ElderoPopup, but holds each change as a pending
 * amount until the player confirms it. Plus and minus move 500 between totalMoney and a moneytemp
 * field. OK adds the open spot's pending amounts to its confirmed stakes, which forward to
 * ElderoPopup's statics, while Cancel pays them back to totalMoney. Both buttons then zero those
 * pending fields and hide the window. clickedObject is shared with ElderoPopup, but isshowpop and
 * the size fields belong to this class alone.
 */
using UnityEngine;

public class ElderoPopupCopy : MonoBehaviour {
	
	public static int clickedObject { get { return ElderoPopup.clickedObject; } set { ElderoPopup.clickedObject = value; } }
	/// <summary>
	/// This is a separate field from ElderoPopup.isshowpop, so showing this window does not show
	/// that one.
	/// </summary>
	public static bool isshowpop = false;
	/// <summary>
	/// Confirmed stakes per spot. A two-digit suffix names a pair of neighbouring spots, such as 23
	/// for spots 2 and 3. They stand for ElderoPopup's, which MoneyCalculate pays and clears.
	/// </summary>
	public static int number1 { get { return ElderoPopup.number1; } set { ElderoPopup.number1 = value; } }
	public static int number2 { get { return ElderoPopup.number2; } set { ElderoPopup.number2 = value; } }
	public static int number3 { get { return ElderoPopup.number3; } set { ElderoPopup.number3 = value; } }
	public static int number4 { get { return ElderoPopup.number4; } set { ElderoPopup.number4 = value; } }
	public static int number5 { get { return ElderoPopup.number5; } set { ElderoPopup.number5 = value; } }
	public static int number6 { get { return ElderoPopup.number6; } set { ElderoPopup.number6 = value; } }
	public static int number23 { get { return ElderoPopup.number23; } set { ElderoPopup.number23 = value; } }
	public static int number34 { get { return ElderoPopup.number34; } set { ElderoPopup.number34 = value; } }
	public static int number45 { get { return ElderoPopup.number45; } set { ElderoPopup.number45 = value; } }
	
	/// <summary>
	/// Pending amounts that have already been taken from totalMoney but are not yet part of a
	/// stake. Closing the window through either OK or Cancel sets the open spot's pending fields
	/// back to zero.
	/// </summary>
	public static int moneytemp1 = 0;
	public static int moneytemp2 = 0;
	public static int moneytemp3 = 0;
	public static int moneytemp4 = 0;
	public static int moneytemp5 = 0;
	public static int moneytemp6 = 0;
	/// <summary>
	/// The pair fields are shared by both neighbouring windows. For example, moneytemp23 is edited
	/// from spot 2's window and from spot 3's window.
	/// </summary>
	public static int moneytemp23 = 0;
	public static int moneytemp34 = 0;
	public static int moneytemp45 = 0;
	
    /// <summary>
    /// This class's own window height, set per spot in DoMyWindow and read in OnGUI on the
    /// following call.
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
	/// The design resolution that every rect in DoMyWindow is laid out against.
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
			// Example: an 800x480 screen gives a scale of about 1.667 by 1.5, so the window at
			// 160,70 is drawn at about 266.7,105 in pixels.
			scale.x = Screen.width/origwidth;
			scale.y = Screen.height/origheight;
			scale.z = 1;
			// The saved matrix is put back after drawing so that other GUI code in the same pass
			// keeps its own scale.
			var svMat =GUI.matrix; // save current matrix
		    // substitute matrix - only scale is altered from standard
		    GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		    // draw the window - centered horizontally
		    if(isshowpop==true)
			{
				// A width of 170 fits three 50-wide buttons starting at x 10, and the Cancel and
				// OK pair at x 10 to 80 and x 85 to 160.
				Rect rect=new Rect(160,70,popwidth,pophigh);
				rect = GUI.Window(0, rect,DoMyWindow, "Put Money");
			}
		    // restore matrix before returning
		    GUI.matrix = svMat; 
		}

void DoMyWindow (int windowID) {
		// The rows are laid out as in ElderoPopup, but the bottom row is split into Cancel and OK
		// instead of one OK button.
		if(clickedObject==1)
		{
			pophigh=105;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
				// Minus only undoes pending money. The check and the subtraction both use
				// moneytemp1, so a stake that is already confirmed cannot be lowered from this
				// window.
				if(moneytemp1>0)
				{
				moneytemp1-=500;
				MoneyTransaction.totalMoney+=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (60,30,50,30), "1")){
          print ("clicked 1");
         }
		if (GUI.Button (new Rect (110,30,50,30), "+"))
			{
				// Example starting from totalMoney 10000: two plus presses leave moneytemp1 at
				// 1000 and totalMoney at 9000. Cancel then restores 10000, while OK raises number1
				// by 1000 and leaves the balance at 9000.
				if(MoneyTransaction.totalMoney>0)
				{
				moneytemp1+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		// Cancel adds back exactly the net amount that the plus and minus presses took, because
		// each press moved the same 500 in both directions.
		if (GUI.Button (new Rect (10,65,70,30), "Cancel")){
			MoneyTransaction.totalMoney+=moneytemp1;
			moneytemp1=0;
          isshowpop = false;
			setMoneyLabel();
         }
		if (GUI.Button (new Rect (85,65,75,30), "OK")){
			// OK adds the pending amount to the confirmed stake. It then clears the pending
			// amount without touching totalMoney.
			number1 += moneytemp1;
			moneytemp1=0;
          isshowpop = false;
			setMoneyLabel();
         }
		}
	else if(clickedObject==2)
	{
		pophigh=140;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(moneytemp2>0)
			  {
				moneytemp2-=500;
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
				moneytemp2+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 if(moneytemp23>0)
			 {
				moneytemp23-=500;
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
				moneytemp23+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,70,30), "Cancel")){
			// Both pending fields of this window are returned, including moneytemp23, which spot
			// 3's window also edits.
			MoneyTransaction.totalMoney=MoneyTransaction.totalMoney+moneytemp2+moneytemp23;
			moneytemp2=0;
			moneytemp23=0;
          isshowpop = false;
			setMoneyLabel();
         }
		if (GUI.Button (new Rect (85,100,75,30), "OK")){
			// += keeps stakes confirmed earlier. With number2 at 500 and moneytemp2 at 1000, OK
			// leaves number2 at 1500.
			number2 += moneytemp2;
			number23 += moneytemp23;
			moneytemp2=0;
			moneytemp23=0;
          isshowpop = false;
			setMoneyLabel();
         }			
	}
	else if(clickedObject==3)
	{
		pophigh=170;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(moneytemp3>0)
			  {
				moneytemp3-=500;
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
				moneytemp3+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 if(moneytemp23>0)
			 {
				moneytemp23-=500;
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
				moneytemp23+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,50,30), "-"))
			{
			 if(moneytemp34>0)
			 {
				moneytemp34-=500;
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
				moneytemp34+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,135,70,30), "Cancel")){
			// Returns all three pending fields for spot 3's rows. Confirmed stakes stay as they
			// were.
			MoneyTransaction.totalMoney=MoneyTransaction.totalMoney+moneytemp3+moneytemp23+moneytemp34;
			moneytemp3=0;
			moneytemp23=0;
			moneytemp34=0;
          isshowpop = false;
			setMoneyLabel();
         }
		if (GUI.Button (new Rect (85,135,75,30), "OK")){
			// Confirms the single stake and both pair stakes together, adding to pair values set
			// from the neighbouring popups.
			number3 += moneytemp3;
			number23 += moneytemp23;
			number34 += moneytemp34;
			moneytemp3=0;
			moneytemp23=0;			
			moneytemp34=0;
          isshowpop = false;
			setMoneyLabel();
         }			
	}
	else if(clickedObject==4)
	{
		pophigh=170;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(moneytemp4>0)
			  {
				moneytemp4-=500;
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
				moneytemp4+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 if(moneytemp34>0)
			 {
				moneytemp34-=500;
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
				moneytemp34+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,50,30), "-"))
			{
			 if(moneytemp45>0)
			 {
				moneytemp45-=500;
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
				moneytemp45+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,135,70,30), "Cancel")){
			// Spot 4's Cancel returns its single pending amount and both pair amounts, 3-4 and
			// 4-5.
			MoneyTransaction.totalMoney=MoneyTransaction.totalMoney+moneytemp4+moneytemp34+moneytemp45;
			moneytemp4=0;
			moneytemp34=0;
			moneytemp45=0;
          isshowpop = false;
			setMoneyLabel();
         }
		if (GUI.Button (new Rect (85,135,75,30), "OK")){
			number4 += moneytemp4;
			number34 += moneytemp34;
			// The 4-5 pair stake adds to whatever spot 5's window has already confirmed.
			number45 += moneytemp45;
			moneytemp4=0;
			moneytemp34=0;			
			moneytemp45=0;
          isshowpop = false;
			setMoneyLabel();
         }	
	}
	else if(clickedObject==5)
	{
		pophigh=140;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
			  if(moneytemp5>0)
			  {
				moneytemp5-=500;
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
				moneytemp5+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,50,30), "-"))
			{
			 if(moneytemp45>0)
			 {
				moneytemp45-=500;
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
				moneytemp45+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,100,70,30), "Cancel")){
			// Spot 5's Cancel returns the single amount and the 4-5 pair amount that its two rows
			// hold.
			MoneyTransaction.totalMoney=MoneyTransaction.totalMoney+moneytemp5+moneytemp45;
			moneytemp5=0;
			moneytemp45=0;
          isshowpop = false;
			setMoneyLabel();
         }
		if (GUI.Button (new Rect (85,100,75,30), "OK")){
			number5 += moneytemp5;
			number45 += moneytemp45;
			moneytemp5=0;
			moneytemp45=0;
          isshowpop = false;
			setMoneyLabel();
         }	
	}
	else if(clickedObject==6)
	{
		// Spot 6 matches spot 1, with a single row and a height of 105.
		pophigh=105;
		if (GUI.Button (new Rect (10,30,50,30), "-"))
			{
				if(moneytemp6>0)
				{
				moneytemp6-=500;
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
				moneytemp6+=500;
				MoneyTransaction.totalMoney-=500;
				setMoneyLabel();
				}
			}
		if (GUI.Button (new Rect (10,65,70,30), "Cancel")){
			MoneyTransaction.totalMoney+=moneytemp6;
			moneytemp6=0;
          isshowpop = false;
			setMoneyLabel();
         }
		if (GUI.Button (new Rect (85,65,75,30), "OK")){
			// number6 forwards to ElderoPopup.number6, so the confirmed stake is stored there.
			number6 += moneytemp6;
			moneytemp6=0;
          isshowpop = false;
			setMoneyLabel();
         }
		}
    }
	 /// <summary>
	 /// Shows this class's window and logs clickedObject, read through the forwarding property.
	 /// </summary>
	 void OnMouseUp() {
         isshowpop = true;
         Debug.Log("Shit");
         Debug.Log("The number = " + clickedObject);
     }
	
	/// <summary>
	/// Needs a GameObject named gui_text_total_money that carries a GUIText. The object is found on
	/// every call, and the label is set to totalMoney.
	/// </summary>
	void setMoneyLabel() {
    	GUIText guiText = GameObject.Find ("gui_text_total_money").guiText;
		guiText.text = MoneyTransaction.totalMoney.ToString();
	}
}
