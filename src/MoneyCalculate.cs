/*
 * Pays out the stakes held in ElderoPopup against the last RotateApong.result, then clears them.
 * MoveTopPlate.OnMouseDown calls calculate and then resetElderoMoney with the same flag. That
 * order matters: reversing it would zero the stakes before they are paid.
 */
using UnityEngine;
public class MoneyCalculate{

	// Use this for initialization
	public MoneyCalculate () {
	
	}
	/// <summary>
	/// A single-number stake returns 5x (stake*4 plus the stake) and a pair stake returns 3x. For
	/// example, result 3 with number3=10 and number34=5 adds 50+15=65. A result outside 1–6 adds
	/// nothing.
	/// </summary>
	public static void calculate(bool isOpen){
		if (isOpen) {
			if(RotateApong.result == 1){
				MoneyTransaction.totalMoney += (ElderoPopup.number1 * 4)+ElderoPopup.number1;
			}else if(RotateApong.result == 2){
				MoneyTransaction.totalMoney += (ElderoPopup.number2 * 4)+ElderoPopup.number2;
				MoneyTransaction.totalMoney += (ElderoPopup.number23 * 2)+ElderoPopup.number23;
			}else if(RotateApong.result == 3){
				MoneyTransaction.totalMoney += (ElderoPopup.number3 * 4)+ElderoPopup.number3;
				MoneyTransaction.totalMoney += (ElderoPopup.number23 * 2)+ElderoPopup.number23;
				MoneyTransaction.totalMoney += (ElderoPopup.number34 * 2)+ElderoPopup.number34;
			}else if(RotateApong.result == 4){
				MoneyTransaction.totalMoney += (ElderoPopup.number4 * 4)+ElderoPopup.number4;
				MoneyTransaction.totalMoney += (ElderoPopup.number34 * 2)+ElderoPopup.number34;
				MoneyTransaction.totalMoney += (ElderoPopup.number45 * 2)+ElderoPopup.number45;
			}else if(RotateApong.result == 5){
				MoneyTransaction.totalMoney += (ElderoPopup.number5 * 4)+ElderoPopup.number5;
				MoneyTransaction.totalMoney += (ElderoPopup.number45 * 2)+ElderoPopup.number45;
			}else if(RotateApong.result == 6){
				MoneyTransaction.totalMoney += (ElderoPopup.number6 * 4)+ElderoPopup.number6;
			}
		}

	}

	public static void resetElderoMoney(bool isopen){
		if (isopen) {
			ElderoPopup.number1 = 0;
			ElderoPopup.number2 = 0;
			ElderoPopup.number3 = 0;
			ElderoPopup.number4 = 0;
			ElderoPopup.number5 = 0;
			ElderoPopup.number6 = 0;
			ElderoPopup.number23 = 0;
			ElderoPopup.number34 = 0;
			ElderoPopup.number45 = 0;
		}
	}
}
