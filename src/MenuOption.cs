/*
 * Freezes the game and shows a menu while count is 1, which Start, Escape and application pause
 * all set along with timeScale 0. Each button clears count and restores timeScale 1. New Game also
 * resets the static money total to 10000 and writes it, and Exit sets MoneyTransaction.isexit
 * before quitting.
 */
using UnityEngine;

[System.Serializable]
public partial class MenuOption : MonoBehaviour
{
	/// <summary>
	/// 1 shows the menu and 0 hides it.
	/// </summary>
	public int count;

	public virtual void Start ()
	{
		Time.timeScale = 0;
		count = 1;
	}

	public virtual void Update ()
	{

		if (Input.GetKeyDown (KeyCode.Escape)) {
			Time.timeScale = 0;
			count = 1;
		}
	}

	public virtual void OnApplicationPause ()
	{
		Time.timeScale = 0;
		count = 1;
	}

	public virtual void OnGUI ()
	{
		if (count == 1) {
			// Sizes scale with the screen using integer division, so at 1000x600 the box sits at
			// 200,100 and is 580 by 420.
			GUI.Box (new Rect (Screen.width / 5, Screen.height / 6, Screen.width / 2 + 80, Screen.height / 2 + 120), "<color=white><size=50><b>Menu</b></size></color>");
			GUI.Label (new Rect (Screen.width / 4.5f, Screen.height * 2 / 8, 1000, 1000), "<color=white><size=40><b>Please select an option:</b></size></color>");
			if (GUI.Button (new Rect (Screen.width / 4, Screen.height * 3 / 8, Screen.width / 2 - 50, Screen.height / 8), "<b><size=30>Continue Game</size></b>")) {
				count = 0;
				Time.timeScale = 1;
			}

			if (GUI.Button (new Rect (Screen.width / 4, Screen.height * 4 / 8 + 3, Screen.width / 2 - 50, Screen.height / 8), "<b><size=30>New Game</size></b>")) {
				MoneyTransaction.totalMoney = 10000;
				MoneyTransaction.writeMoney (true);
				count = 0;
				Time.timeScale = 1;
			}
			if (GUI.Button (new Rect (Screen.width / 4, Screen.height * 5 / 8 + 5, Screen.width / 2 - 50, Screen.height / 8), "<b><size=30>Exit Game</size></b>")) {
				count = 0;
				Time.timeScale = 1;
				MoneyTransaction.isexit = true;
				Application.Quit ();
			}
		}
	}
}
