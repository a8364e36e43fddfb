/*
 * Keeps one static money total shared by every instance, loads it from money.txt in the persistent
 * data path when Start runs, and shows it in a GUIText every frame. The static writeMoney saves it
 * back to the same file when passed true.
 */
using UnityEngine;
using System.IO;

public class MoneyTransaction : MonoBehaviour {

	public Texture moneyTexture;
	private GUIText moneydisplay;
	
	public static bool isexit;


	public MoneyTransaction()
	{
	}

	
	public static  bool  isHide = true;

	//钱的总数  
	public static float totalMoney = 10000;

	void Start () {
		isHide = true;
		// Must run before LoadMoney, which writes to moneydisplay.
		moneydisplay=GameObject.Find("gui_text_total_money").guiText;
		LoadMoney();
	}

	void Update () {
		moneydisplay.text = totalMoney.ToString();

	}
	void OnMouseDown ()
	{
	}
	
	private void LoadMoney()
	{
		try{ 
			string path = Application.persistentDataPath+"/money.txt";
			StreamReader theReader = new StreamReader(path);
			string firstLine = theReader.ReadLine();
			// A blank first line resets the total to the 10000 default.
			if(string.IsNullOrEmpty(firstLine))
			{
				totalMoney = 10000;
				
			}
			else
			{
				totalMoney = float.Parse(firstLine);
			}
			theReader.Close();
			moneydisplay.text = totalMoney.ToString();
		} catch (IOException){ 
			totalMoney = 10000;
			moneydisplay.text = totalMoney.ToString();
		}
	}
	
	
	public static  void  writeMoney(bool isopen)
	{
		// With false, nothing is saved.
		if(isopen)
		{
			string path = Application.persistentDataPath+"/money.txt";
			StreamWriter moneyWriter = new StreamWriter(path);
			moneyWriter.WriteLine(totalMoney);
			moneyWriter.Close();
			
		}
	}
	

}
