// The start: plays the Unity engine's part for the game's scripts, and no more. It loads scene 0 (the
// menu) and builds scene 1 (the game) whenever Application.LoadLevel asks for it, calls the scripts'
// Awake, Start, Update, LateUpdate and OnGUI, and passes on the player's keys and clicks, read from
// standard input one command a line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One run of the game. The README lists its commands and the state line it prints after each.
/// </summary>
public class Example {

	/// <summary>
	/// How many targets LookAtTargetController reads for each level.
	/// </summary>
	static readonly int[] targetCounts = { 4, 5, 6, 6, 6, 7, 7, 8, 9, 10 };

	public GameUi ui;
	public LookAtTargetController cam;

	/// <summary>
	/// Starts afresh, as a new run of the engine would, on scene 0.
	/// </summary>
	public Example () {
		foreach (GameObject go in GameObject.all.ToArray()) GameObject.Destroy(go);
		Time.timeScale = 1;
		Time.unscaledDeltaTime = 1 / 60f;
		Screen.width = 1920;
		Screen.height = 1080;
		AudioSource.played = 0;
		Load(0);
	}

	static void Main () {
		Example example = new Example();
		string line;
		while ((line = Console.ReadLine()) != null) {
			try {
				Console.WriteLine(example.Run(line));
			} catch (Exception e) {
				Console.WriteLine("error: " + e.Message);
			}
		}
	}

	/// <summary>
	/// Runs one command and answers with the state line.
	/// </summary>
	public string Run (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (words.Length == 2 ? words[0] : line) {
		case "level":
			// What a level button of the menu does.
			MainMenuScript.levelSelected = int.Parse(words[1]);
			Application.LoadLevel(1);
			Load(1);
			break;
		case "frame":
			for (int i = int.Parse(words[1]); i > 0; i--) Frame();
			break;
		case "click":
			typeof(GameUi).GetMethod(words[1]).Invoke(ui, BindingFlags.DoNotWrapExceptions, null, null, null);
			Frame();
			break;
		case "hp":
			GameObject.FindWithTag("Player").GetComponent<FPSPlayer>().hitPoints = float.Parse(words[1]);
			Frame();
			break;
		case "destroy":
			GameObject.Destroy(cam.LevelsTargets[MainMenuScript.levelSelected - 1].transform.GetChild(int.Parse(words[1])).gameObject);
			Frame();
			break;
		case "escape":
			Input.down.Add(KeyCode.Escape);
			Frame();
			Input.down.Clear();
			break;
		default:
			throw new ArgumentException("unknown command: " + line);
		}
		return State();
	}

	/// <summary>
	/// One frame of 1/60 s: Update, LateUpdate and OnGUI on the active objects, then the scene that
	/// LoadLevel asked for.
	/// </summary>
	public void Frame () {
		GUI.drawn.Clear();
		Call("Update", 0);
		Call("LateUpdate", 0);
		Call("OnGUI", 0);
		if (Application.levelToLoad >= 0) Load(Application.levelToLoad);
	}

	/// <summary>
	/// Destroys every object not kept across loads, makes the scene's, then calls their Awake and Start.
	/// </summary>
	void Load (int scene) {
		Application.levelToLoad = -1;
		foreach (GameObject go in GameObject.all.ToArray())
			if (!go.dontDestroyOnLoad) GameObject.Destroy(go);
		int first = GameObject.all.Count;
		Application.loadedLevel = scene;
		ui = null;
		cam = null;
		if (scene == 0) {
			new GameObject("AdsManager").AddComponent<AdsManager>();
			new GameObject("MainMenu").AddComponent<MainMenuScript>();
		} else {
			BuildGame();
		}
		Call("Awake", first);
		Call("Start", first);
	}

	/// <summary>
	/// The game scene as saved: every level and player active, the level-complete dialogue hidden.
	/// </summary>
	void BuildGame () {
		ui = new GameObject("GameUi").AddComponent<GameUi>();
		cam = new GameObject("Camera").AddComponent<LookAtTargetController>();
		cam.Target = new Transform[10];
		cam.LevelsTargets = new GameObject[10];
		for (int i = 1; i <= 10; i++) {
			GameObject level = new GameObject("Level" + i);
			GameObject targets = Child("Level" + i + "Targets", level);
			for (int j = 0; j < targetCounts[i - 1]; j++) {
				double bearing = (j + 1) * 15 * Math.PI / 180;
				Child("Target" + j, targets).transform.position = new Vector3((float)(10 * Math.Sin(bearing)), 0, (float)(10 * Math.Cos(bearing)));
			}
			cam.LevelsTargets[i - 1] = targets;
			GameObject player = new GameObject("Level" + i + "Player");
			player.tag = "Player";
			healthbar bar = Child("Level" + i + "Health", player).AddComponent<healthbar>();
			bar.FPSPlayerHealth = player.AddComponent<FPSPlayer>();
			bar.slid = bar.gameObject.AddComponent<Slider>();
			bar.slid.maxValue = 100;
			typeof(GameUi).GetField("Level" + i).SetValue(ui, level);
			typeof(GameUi).GetField("Level" + i + "Player").SetValue(ui, player);
		}
		ui.levelCompleteDialogue = new GameObject("LevelComplete");
		ui.levelCompleteDialogue.SetActive(false);
		ui.pauseDialogue = new GameObject("Pause");
		ui.levelFailDialogue = new GameObject("LevelFail");
		ui.winDialogue = new GameObject("Win");
		ui.joyStick = new GameObject("Joystick");
		ui.Controls = new GameObject("Controls");
		GameObject sound = new GameObject("ButtonSound");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<ButtonClickSound>();
		new GameObject("Box").AddComponent<DrawREctangle>();
	}

	static GameObject Child (string name, GameObject parent) {
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent.transform);
		return child;
	}

	/// <summary>
	/// Calls the method on the objects from the first given on, that are active when their turn comes.
	/// </summary>
	static void Call (string method, int first) {
		foreach (GameObject go in GameObject.all.Skip(first).ToArray())
			if (go != null && go.activeInHierarchy) go.SendMessage(method);
	}

	/// <summary>
	/// The state line: key=value pairs, the game's keys only while scene 1 is loaded.
	/// </summary>
	public string State () {
		string line = "scene=" + Application.loadedLevel + " level=" + MainMenuScript.levelSelected;
		string ads = " banner=" + (AdsManager.Instance.banner.shown ? "shown" : "hidden") + " interstitials=" + AdsManager.Instance.interstitial.shown + " clicks=" + AudioSource.played;
		if (ui == null) return line + ads;
		string active = string.Join(",", Enumerable.Range(1, 10).SelectMany(i => new[] { "Level" + i, "Level" + i + "Player" }).Where(name => GameObject.Find(name) != null));
		GameObject[] dialogues = { ui.levelCompleteDialogue, ui.pauseDialogue, ui.levelFailDialogue, ui.winDialogue };
		Vector3 forward = cam.transform.rotation * new Vector3(0, 0, 1);
		return line + " active=" + active + " dialogues=" + string.Join(",", dialogues.Where(d => d.activeSelf).Select(d => d.name))
			+ " controls=" + OnOff(ui.Controls) + " joystick=" + OnOff(ui.joyStick) + " timeScale=" + Time.timeScale + ads
			+ " health=" + GameObject.FindWithTag("Player").transform.GetChild(0).GetComponent<Slider>().value
			+ " camera=" + Degrees(Math.Atan2(forward.x, forward.z)) + "," + Degrees(Math.Asin(forward.y)) + " gui=" + string.Join(";", GUI.drawn);
	}

	static string OnOff (GameObject go) {
		return go.activeSelf ? "on" : "off";
	}

	static string Degrees (double radians) {
		// Adding 0 turns -0 into 0.
		return (Math.Round(radians * 180 / Math.PI, 1) + 0.0).ToString("F1");
	}
}
