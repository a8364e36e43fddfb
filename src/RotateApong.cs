/*
 * Spins the attached object and picks a random result on each press. Holding the mouse charges
 * countDown; releasing it drains countDown while RotateKon applies the rotatSpeed angles every
 * frame. The static result is read by MoneyCalculate.
 */
using UnityEngine;

public class RotateApong : MonoBehaviour {
	private static float rotatSpeedX;
	private static float rotatSpeedZ;
	static float rotatSpeedY = 1000;
	private Quaternion q = Quaternion.identity;
	private  static float countDown ;
	public static int result;
	static bool isMouseDown;
	static bool isMouseUp;
	private GameObject res1;
	private int start = 1;
	private int end = 7;
	private int status;
	private float increaseXZ;
	private bool isplayed = true;
	public AudioClip apongFalldown;
	public float vSliderValue;
	void Start () {
		isMouseDown = false;
		isMouseUp = false;

		// The starting orientation uses the same angles that resultApong sets for result 1.
		transform.Rotate (new Vector3 (296.992f, 188.8f, 269.3391f));
	}

	// Update is called once per frame
	void Update () {
		if (isMouseDown == true) {
			// At 0.7 per frame, a full charge from 0 to 100 takes about 143 frames.
			if(countDown<100){
				countDown += 0.7f;
			}else{
				countDown = 100;
			}
			vSliderValue = countDown;
			
		}
		if (isMouseUp == true) {				
			
			// Between 2 and 5, or above 15, the object keeps spinning with its last speeds.
			// Draining at 0.08 per frame, going from 100 to 15 takes roughly 1060 frames.
			if(countDown >= 5 && countDown <=15){
				//For Easing to stop
				beforeFallDownAndStop();
			}else if (countDown <= 2){
				resultApong(result);
			}
			
			if( countDown > 0){
				countDown -= 0.08f;
			}else{
				countDown = 0;
				
				isMouseUp = false;
			}
			
			RotateKon ();
			vSliderValue = countDown;
			
		}
	}



	void RotateKon(){

		transform.Rotate ( new Vector3(rotatSpeedX ,rotatSpeedY, rotatSpeedZ));
	}
	void OnMouseDown( ){
		transform.rotation = q;
		rotatSpeedX = 0.0f;
		rotatSpeedY = 1000;
		rotatSpeedZ = 0.0f;
		increaseXZ = 0;
		status = 0;
		isMouseDown = true;
		isMouseUp = false;
		 // The integer overload excludes end, so result is 1 through 6.
		 result = Random.Range(start,end);
		Debug.Log("Result: "+result);
		isplayed = true;
	}
	
	void OnMouseUp( ){
		isMouseUp = true;
		isMouseDown = false;
		
	}
	void OnGUI()
	{
		
		vSliderValue = GUI.VerticalSlider (new Rect (5, 5, 70, 100), vSliderValue, 100.0F, 0.0F);
		GUI.Label (new Rect (6, 105, 50, 90),Mathf.Floor(countDown).ToString());
	}
	void beforeFallDownAndStop(){
		if (countDown < 15) {
			increaseXZ += 0.1F;
			
			// status cycles 1, 2, 0, so X and Z each get the growing increaseXZ only every third
			// frame.
			if (status < 2) {
				status++;
			} else {
				status = 0;
			}
			
			if (status == 0) {
				rotatSpeedX = increaseXZ;			
			} else if (status == 2) {
				rotatSpeedZ = increaseXZ;
			}
			if(countDown < 10 && isplayed){
				audio.PlayOneShot(apongFalldown);
				Debug.Log(countDown);
				isplayed = false;
			}
		}
	}



	void resultApong(int res){
		// Resetting to identity before RotateKon rotates by these angles makes every frame land on
		// the same fixed pose for res.
		transform.rotation = q;
		if (res == 1) {
			rotatSpeedX = 296.992f;
			rotatSpeedY = 188.8f;
			rotatSpeedZ = 269.3391f;
		} else if (res == 2) {
			rotatSpeedX = 0.8873504f;
			rotatSpeedY = 236.9f;
			rotatSpeedZ = 269.7001f;
		} else if (res == 3) {
			rotatSpeedX = 63.46091f;
			rotatSpeedY = 272.7f;
			rotatSpeedZ = 269.3287f;
		} else if (res == 4) {
			rotatSpeedX = 63.54173f;
			rotatSpeedY = 340.6621f;
			rotatSpeedZ = 76.83308f;
		} else if (res == 5) {
			rotatSpeedX = 351.6953f;
			rotatSpeedY = 286.8f;
			rotatSpeedZ = 90.30314f;
		} else if (res == 6) {
			rotatSpeedX = 303.8943f;
			rotatSpeedY = 326F;
			rotatSpeedZ = 90.53822f;
		}
		
	}
}
