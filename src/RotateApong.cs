using UnityEngine;

public class RotateApong : MonoBehaviour {
	private static float rotatSpeadX;
	private static float rotatSpeadZ;
	static float rotatSpeedY = 1000;
	private Quaternion q = Quaternion.identity;
	private  static float countDown ;
	public static int resul;
	static bool isMouseDown;
	static bool isMouseUp;
	private GameObject res1;
	private int start = 1;
	private int end = 7;
	private int status;
	private float increasXZ;
	private bool isplayed = true;
	public AudioClip apongFalldown;
	public float vSliderValue;
	void Start () {
		isMouseDown = false;
		isMouseUp = false;

		transform.Rotate (new Vector3 (296.992f, 188.8f, 269.3391f));
	}

	// Update is called once per frame
	void Update () {
		if (isMouseDown == true) {
			// While held, charge rises 0.7 per frame and is capped at 100.
			if(countDown<100){
				countDown += 0.7f;
			}else{
				countDown = 100;
			}
			vSliderValue =(float) countDown ;
			
		}
		if (isMouseUp == true) {				
			
			// Between 5 and 15 the spin wobbles on X and Z before settling.
			if(countDown >= 5 && countDown <=15){
				//For Easing to stop
				beforFallDownAndStop();
			}else if (countDown <= 2){
				// Below 2 the final pose for the result is applied every frame until the charge
				// reaches zero.
				resultApong(resul);
			}
			
			if( countDown > 0){
				// After release the charge drains 0.08 per frame, so a full 100 takes 1250 frames
				// to reach zero.
				countDown -= 0.08f;
			}else{
				countDown = 0;
				
				isMouseUp = false;
			}
			
			RotateKon ();
			vSliderValue = (float) countDown;
			
		}
	}



	void RotateKon(){

		// The same fields hold spin speeds while spinning and the result pose in resultApong, so
		// the result is applied through Rotate.
		transform.Rotate ( new Vector3(rotatSpeadX ,rotatSpeedY, rotatSpeadZ));
	}
	void OnMouseDown( ){
		transform.rotation = q;
		rotatSpeadX = 0.0f;
		rotatSpeedY = 1000;
		rotatSpeadZ = 0.0f;
		increasXZ = 0;
		status = 0;
		isMouseDown = true;
		isMouseUp = false;
		 // The result is drawn on press, before the spin: Random.Range with int bounds excludes
		 // the upper one, giving 1 to 6.
		 resul = Random.Range(start,end);
		Debug.Log("Result: "+resul);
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
	void beforFallDownAndStop(){
		if (countDown < 15) {
			increasXZ += 0.1F;
			
			// status cycles 1, 2, 0, so X and Z increments alternate with one frame between them.
			if (status < 2) {
				status++;
			} else {
				status = 0;
			}
			
			if (status == 0) {
				rotatSpeadX = increasXZ;			
			} else if (status == 2) {
				rotatSpeadZ = increasXZ;
			}
			// isplayed keeps the fall sound to once per spin.
			if((int)countDown < 10 && isplayed){
				audio.PlayOneShot(apongFalldown);
				Debug.Log(countDown);
				isplayed = false;
			}
		}
	}



	void resultApong(int res){
		// Resets to the stored rotation first so the Rotate call that follows sets an absolute
		// face pose.
		transform.rotation = q;
		if (res == 1) {
			rotatSpeadX = 296.992f;
			rotatSpeedY = 188.8f;
			rotatSpeadZ = 269.3391f;
		} else if (res == 2) {
			rotatSpeadX = 0.8873504f;
			rotatSpeedY = 236.9f;
			rotatSpeadZ = 269.7001f;
		} else if (res == 3) {
			rotatSpeadX = 63.46091f;
			rotatSpeedY = 272.7f;
			rotatSpeadZ = 269.3287f;
		} else if (res == 4) {
			rotatSpeadX = 63.54173f;
			rotatSpeedY = 340.6621f;
			rotatSpeadZ = 76.83308f;
		} else if (res == 5) {
			rotatSpeadX = 351.6953f;
			rotatSpeedY = 286.8f;
			rotatSpeadZ = 90.30314f;
		} else if (res == 6) {
			rotatSpeadX = 303.8943f;
			rotatSpeedY = 326F;
			rotatSpeadZ = 90.53822f;
		}
		
	}
}
