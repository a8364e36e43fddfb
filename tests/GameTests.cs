/*
 * Drives the game through the player's typed commands, then checks the shown balance, the saved
 * money file and the scripts' statics. Each test begins with Board.Start, which resets the
 * statics, so a value a test writes, such as a fixed die result or a stake, reaches only that
 * test's own commands. A button command acts within its own frame, so some tests add "frames 1" to
 * see the next frame's drawing.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each thing the game does, on the board that the player builds.
/// </summary>
public class GameTests
{
	static string Text()
	{
		// The balance as shown on screen; Board.Money reads the saved file instead.
		return GameObject.Find("gui_text_total_money").guiText.text;
	}

	[Fact]
	public void BalanceIsKeptAcrossRuns()
	{
		Player player = Board.Start();
		Assert.Equal("10000", Text());
		// Result 2 loses the 500 staked on spot 1 by the single "+": 10000 − 500 = 9500 saved.
		RotateApong.result = 2;
		player.Run("button Contineu Game", "click Number1", "button +", "button OK", "click Lid");
		Assert.Equal("9500", Board.Money());

		Board.Restart();
		Assert.Equal("9500", Text());
		// A blank first line in the money file must give the starting 10000 back on the next run.
		File.WriteAllText(Path.Combine(Board.data, "money.txt"), "\n");
		Board.Restart();
		Assert.Equal("10000", Text());
	}

	[Fact]
	public void MainMenuContinuesStartsAnewAndExits()
	{
		Player player = Board.Start();
		Assert.Contains("window \"Menu\"", GUI.drawn);
		// The press is handled after that frame has already drawn the menu, so one more frame is
		// needed before GUI.drawn lacks the window.
		player.Run("button Contineu Game", "frames 1");
		Assert.DoesNotContain("window \"Menu\"", GUI.drawn);
		MoneyTransaction.totalMoney = 300;
		player.Run("key Escape");
		Assert.Contains("window \"Menu\"", GUI.drawn);
		player.Run("button New Game", "frames 1");
		Assert.DoesNotContain("window \"Menu\"", GUI.drawn);
		Assert.Equal("10000", Text());
		Assert.Equal("10000", Board.Money());
		player.Run("key Escape", "button Exit Game");
		Assert.True(Application.quitting);
	}

	[Fact]
	public void MenuOptionFreezesTimeWhileShown()
	{
		Player player = Board.Start("--menu", "MenuOption");
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("box \"Menu\"", GUI.drawn);
		player.Run("button Continue Game", "frames 1");
		Assert.Equal(1, Time.timeScale);
		Assert.DoesNotContain("box \"Menu\"", GUI.drawn);
		player.Run("pause");
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("box \"Menu\"", GUI.drawn);
		MoneyTransaction.totalMoney = 300;
		player.Run("button New Game");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("10000", Board.Money());
		player.Run("key Escape");
		Assert.Equal(0, Time.timeScale);
		player.Run("button Exit Game");
		Assert.True(MoneyTransaction.isexit);
		Assert.True(Application.quitting);
	}

	[Fact]
	public void SpotOpensItsRowsAndStakesMoveAtOnce()
	{
		Player player = Board.Start();
		player.Run("button Contineu Game", "press Number3");
		Assert.Equal(3, ElderoPopup.clickedObject);
		Assert.DoesNotContain("window \"Put Money\"", GUI.drawn);
		player.Run("release Number3");
		// Number3 opens rows for spot 3 and pairs 3-2 and 3-4, each drawn as -, label, +, then OK.
		Assert.Equal(new[] { "window \"Put Money\"", "button \"-\"", "button \"3\"", "button \"+\"", "button \"-\"", "button \"3-2\"", "button \"+\"", "button \"-\"", "button \"3-4\"", "button \"+\"", "button \"OK\"" }, GUI.drawn.GetRange(0, 11));

		// "button + 2" presses the second "+" of the frame, row 3-2; two stakes of 500 take 10000
		// to 9000.
		player.Run("button +", "button + 2");
		Assert.Equal("9000", Text());
		Assert.Equal(500, ElderoPopup.number3);
		Assert.Equal(500, ElderoPopup.number23);
		// Both presses hit row 3: the first gives 500 back (9500), the second finds 0 and changes
		// nothing.
		player.Run("button -", "button -");
		Assert.Equal("9500", Text());
		Assert.Equal(0, ElderoPopup.number3);
		player.Run("button OK", "frames 1");
		Assert.DoesNotContain("window \"Put Money\"", GUI.drawn);
	}

	[Fact]
	public void PendingStakesAreCancelledOrConfirmedAndPaid()
	{
		Player player = Board.Start("--popup", "ElderoPopupCopy");
		// In this variant stakes wait for OK, so Cancel drops both pending 500s.
		player.Run("button Contineu Game", "click Number3", "button +", "button +", "button Cancel");
		Assert.Equal("10000", Text());
		player.Run("click Number3", "button +", "button OK", "click Number3", "button +", "button OK");
		Assert.Equal("9000", Text());
		Assert.Equal(1000, ElderoPopupCopy.number3);
		player.Run("click Number2", "button + 2", "button OK", "click Number3", "button OK");
		Assert.Equal(500, ElderoPopupCopy.number23);
		// The balance here is 8500; result 3 pays 1000 × 5 on spot 3 and 500 × 3 on pair 23: 8500
		// + 5000 + 1500 = 15000.
		RotateApong.result = 3;
		player.Run("click Lid");
		Assert.Equal("15000", Board.Money());
	}

	[Fact]
	public void DieChargesSpinsAndSettlesOnTheResult()
	{
		Player player = Board.Start();
		// After 29 held frames the test expects a result from 1 to 6 and a label reading 21.
		player.Run("press Die", "frames 29");
		Assert.InRange(RotateApong.result, 1, 6);
		Assert.Contains("label \"21\"", GUI.drawn);
		RotateApong.result = 3;
		player.Run("release Die", "frames 300");
		// Two parts after the split mean the fall sound played exactly once.
		Assert.Equal(2, Board.output.ToString().Split("sound apongFalldown").Length);
		Assert.Contains("slider 0", GUI.drawn);
		Quaternion pose = Quaternion.Euler(63.46091f, 272.7f, 269.3287f), rotation = GameObject.Find("Die").transform.rotation;
		Assert.Equal(new[] { pose.x, pose.y, pose.z, pose.w }, new[] { rotation.x, rotation.y, rotation.z, rotation.w }, (a, b) => Math.Abs(a - b) < 1e-4);
	}

	[Fact]
	public void LidOpensPaysOnceAndCloses()
	{
		Player player = Board.Start();
		player.Run("button Contineu Game", "click Number4", "button + 2", "button + 3", "button OK");
		// The two 500s went on pairs 34 and 45 (9000); result 3 pays 500 × 3 on 34 only, giving
		// 10500, and both pairs are cleared.
		RotateApong.result = 3;
		player.Run("click Lid");
		Assert.Equal("10500", Text());
		Assert.Equal("10500", Board.Money());
		Assert.Equal(0, ElderoPopup.number34 + ElderoPopup.number45);
		// The lid sound must not have played after 21 more frames, but must have after the 22nd.
		player.Run("frames 21");
		Assert.DoesNotContain("sound myClip", Board.output.ToString());
		player.Run("frames 1");
		Assert.Contains("sound myClip", Board.output.ToString());
		Assert.NotEqual(Vector3.zero, GameObject.Find("Lid").transform.position);

		// A second click must not pay again: the new 500 on spot 4 stays staked, the balance is
		// 10500 less that stake, and the lid is back at the origin after 30 frames.
		player.Run("click Number4", "button +", "button OK", "click Lid", "frames 30");
		Assert.Equal("10000", Text());
		Assert.Equal(500, ElderoPopup.number4);
		Assert.Equal("(0.0, 0.0, 0.0)", GameObject.Find("Lid").transform.position.ToString());
	}

	[Fact]
	public void BackKeyClosesTheGameOnAndroidOnly()
	{
		// Escape only reopens the menu on the default platform; on Android the same key quits.
		Board.Start().Run("button Contineu Game", "key Escape");
		Assert.False(Application.quitting);
		Assert.Contains("window \"Menu\"", GUI.drawn);
		Board.Start("--platform", "Android").Run("key Escape");
		Assert.True(Application.quitting);
	}

	[Fact]
	public void ClickTestIsPlacedAndSaysHello()
	{
		Player player = Board.Start();
		Assert.Equal("(1621.4, 100.0, 910.0)", GameObject.Find("MouseClickTest").transform.position.ToString());
		player.Run("click MouseClickTest");
		Assert.Contains("Hello World", Board.output.ToString());
	}

	[Theory]
	[InlineData(1, 500)]
	[InlineData(2, 1000 + 3000)]
	[InlineData(3, 1500 + 3000 + 6000)]
	[InlineData(4, 2000 + 6000 + 12000)]
	[InlineData(5, 2500 + 12000)]
	[InlineData(6, 3000)]
	public void ResultPaysItsSpotFiveTimesAndItsPairsThreeTimes(int result, float paid)
	{
		// With the balance zeroed, totalMoney ends as the winnings alone; result 2, for one, gives
		// 200 × 5 on spot 2 plus 1000 × 3 on pair 23 = 4000.
		Board.Start();
		ElderoPopup.number1 = 100;
		ElderoPopup.number2 = 200;
		ElderoPopup.number3 = 300;
		ElderoPopup.number4 = 400;
		ElderoPopup.number5 = 500;
		ElderoPopup.number6 = 600;
		ElderoPopup.number23 = 1000;
		ElderoPopup.number34 = 2000;
		ElderoPopup.number45 = 4000;
		MoneyTransaction.totalMoney = 0;
		RotateApong.result = result;
		MoneyCalculate.calculate(true);
		Assert.Equal(paid, MoneyTransaction.totalMoney);
	}
}
