// Plain stand-in for the Unity player: builds the board in code and drives frames from typed commands.
using System;
using System.IO;
using UnityEngine;

public class Player
{
	/// <summary>
	/// Builds the board, each script on the object where its code looks for it, and runs the first frame.
	/// </summary>
	public Player(params string[] args)
	{
		string menu = "MainMenu", popup = "ElderoPopup";
		// Unity's persistentDataPath and platform are read-only; this player sets both, from
		// --data and --platform, or else a dice-game folder under local application data.
		Application.persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "dice-game");
		for (int i = 0; i < args.Length; i += 2)
		{
			string value = i + 1 < args.Length ? args[i + 1] : throw new ArgumentException(args[i] + " needs a value");
			switch (args[i])
			{
				case "--data": Application.persistentDataPath = value; break;
				case "--menu": menu = value; break;
				case "--popup": popup = value; break;
				case "--platform": Application.platform = Enum.Parse<RuntimePlatform>(value); break;
				default: throw new ArgumentException("unknown option " + args[i]);
			}
		}
		Directory.CreateDirectory(Application.persistentDataPath);
		var scripts = typeof(MoneyTransaction).Assembly;
		Add("gui_text_total_money", typeof(GUIText), typeof(MoneyTransaction));
		for (int n = 1; n <= 6; n++)
			Add("Number" + n, scripts.GetType("Number" + n), scripts.GetType(popup, true));
		Add("Die", typeof(RotateApong), typeof(AudioSource)).GetComponent<RotateApong>().apongFalldown = new AudioClip { name = "apongFalldown" };
		Add("Lid", typeof(MoveTopPlate), typeof(AudioSource)).GetComponent<MoveTopPlate>().myClip = new AudioClip { name = "myClip" };
		Add("Menu", scripts.GetType(menu, true));
		Add("CloseGame", typeof(CloseGame));
		Add("MouseClickTest", typeof(MouseClickTest));
		Add("Dialog", typeof(Dialog));
		Add("1000R", typeof(GUITexture), typeof(HideMoneyTexture));
		Engine.Frame();
	}

	static GameObject Add(string name, params Type[] components)
	{
		var gameObject = new GameObject(name);
		foreach (Type type in components)
			gameObject.AddComponent(type);
		return gameObject;
	}

	static GameObject Find(string name)
	{
		return GameObject.Find(name) ?? throw new ArgumentException("no object " + name);
	}

	/// <summary>
	/// Runs one command, then one frame unless it says otherwise.
	/// </summary>
	public void Run(string line)
	{
		string[] words = line.Trim().Split(' ', 2);
		string arg = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "click":
				GameObject clicked = Find(arg);
				clicked.SendMessage("OnMouseDown");
				Engine.Frame();
				clicked.SendMessage("OnMouseUp");
				break;
			case "press": Find(arg).SendMessage("OnMouseDown"); break;
			case "release": Find(arg).SendMessage("OnMouseUp"); break;
			case "button":
				int space = arg.LastIndexOf(' '), count = 1;
				bool counted = space > 0 && int.TryParse(arg.Substring(space + 1), out count);
				GUI.pressed = counted ? arg.Substring(0, space) : arg;
				GUI.pressedCount = counted ? count : 1;
				break;
			case "key": Input.down = Enum.Parse<KeyCode>(arg); break;
			case "pause": Engine.Pause(); break;
			case "frames":
				for (int i = int.Parse(arg); i > 0; i--)
					Engine.Frame();
				return;
			case "look":
				Transform transform = Find(arg).transform;
				Console.WriteLine(arg + " position " + transform.position + " rotation " + transform.rotation);
				return;
			default: throw new ArgumentException("unknown command " + words[0]);
		}
		Engine.Frame();
	}

	/// <summary>
	/// What the last frame drew, a line a control, then each GUIText and the time scale.
	/// </summary>
	public void Report()
	{
		foreach (string control in GUI.drawn)
			Console.WriteLine(control);
		foreach (GUIText text in GUIText.FindObjectsOfType(typeof(GUIText)))
			Console.WriteLine("text " + text.name + ": " + text.text);
		Console.WriteLine("timeScale " + Time.timeScale);
	}

	static void Main(string[] args)
	{
		var player = new Player(args);
		player.Report();
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null)
		{
			try
			{
				player.Run(line);
			}
			catch (Exception e) when (e is ArgumentException || e is FormatException)
			{
				Console.WriteLine(e.Message);
			}
			if (!Application.quitting)
				player.Report();
		}
		Console.WriteLine("quit");
	}
}
