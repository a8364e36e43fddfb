/*
 * Moves a lid along an arc between two poses and settles the money on each click. OnMouseDown
 * flips the isClick direction flag and the isopened flag, then passes isopened to MoneyCalculate
 * and MoneyTransaction. It also records poses on the first two clicks. Update then calls
 * OpenAndClosePlate every frame, stepping counter i between 0 and 24 and moving the lid by the
 * accumulated offsets x, y, z. myClip plays when i reaches either end.
 */
using UnityEngine;

public class MoveTopPlate : MonoBehaviour {

	/// <summary>
	/// These are per-frame offsets that change every step, so the lid speeds up and curves. They
	/// are zeroed once i is clamped at 0 or 24.
	/// </summary>
	private float x, y, z;
	private int i;
	bool isClick;
	public bool isopened;
	public AudioClip myClip;
	private float sx,sy,sz,ex,ey,ez;
	private int clickCount;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			OpenAndClosePlate();
	}
	private void OpenAndClosePlate(){
		if (isClick) {
						if (i < 6) {
								x+=0.3f;
								y += 1;
								z +=1;
								i++;
								transform.position = new Vector3 (transform.position.x+x, transform.position.y+y, transform.position.z+z);
						} else if (i >= 24) {
								i = 24;
								x = 0;
								y = 0;
								z = 0;
								// clickCount above 1 means the end pose was captured on the second
								// click, so the lid snaps there to undo drift.
								if(clickCount > 1){
									transform.position = new Vector3 (ex, ey, ez);
								}
						} else {
								x+=0.3f;
								y -= 1;
								z +=1;
								i++;
								transform.position = new Vector3 (transform.position.x+x, transform.position.y+y, transform.position.z+z);
								if(i == 24){
									audio.PlayOneShot(myClip);
								}
						}
				} else {
						// Closing runs i from 24 down to 8 with y rising, then from 8 to 0 with y
						// falling. This mirrors the opening rise over 0–6 and fall over 6–24.
						if (i > 8) {
								x+=0.3f;
								y += 1;
								z +=1;
								i--;
								transform.position = new Vector3 ( transform.position.x-x, transform.position.y+y, transform.position.z-z);
						} else if (i <= 0) {
								i = 0;
								x = 0;
								y = 0;
								z = 0;
								if(clickCount > 0){
									transform.position = new Vector3 (sx, sy, sz);
								}
						} else {
								x+=0.3f;
								y -= 1;
								z +=1;
								i--;
								transform.position = new Vector3 (transform.position.x-x, transform.position.y-y, transform.position.z-z);
								if(i == 0){
									audio.PlayOneShot(myClip);
								}
						}
				}
	}
	private void OnMouseDown(){
		clickCount++;
		if (isClick) {
			isClick = false;		
		}else{
			isClick = true;
		}
		if(isopened){
			isopened = false;
		}else{
			isopened = true;
		}
		MoneyCalculate.calculate (isopened);
		MoneyCalculate.resetElderoMoney(isopened);
		MoneyTransaction.writeMoney (isopened);
		// Snapshots are taken before any frame has moved the lid, so sx, sy, sz hold the position
		// at the first click.
		if(clickCount == 1){
			sx =  transform.position.x;
			sy = transform.position.y;
			sz = transform.position.z;
			
		}else if(clickCount == 2){
			ex = transform.position.x;
			ey = transform.position.y;
			ez = transform.position.z;
		}
	}
}
