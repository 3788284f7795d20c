// Does Unity's part: lays out the scenes, then clicks the buttons named on the command line.
using UnityEngine;
using UnityEngine.UI;

public class Program {
	public static void Main(string[] clicks)
	{
		// Bare named objects with no components; the tests look two of them up with
		// GameObject.Find.
		new GameObject("EventSystem");
		new GameObject("Main Camera");
		new GameObject("UI");
		GameObject menuObject = new GameObject("MainMenu");
		// Added first so the audio source is already on the object when AddComponent runs the
		// menu's Awake.
		menuObject.AddComponent<AudioSource>();
		MainMenu_627_new menu = menuObject.AddComponent<MainMenu_627_new>();
		menu.dialogexit = Hidden("dialogexit");
		menu.play = new GameObject("play");
		menu.moreapps = new GameObject("moreapps");
		menu.feedback = new GameObject("feedback");
		menu.exitbt = new GameObject("exitbt");
		// The stub has no frame loop, so Start is sent by hand after the fields are set, and only
		// to the menu's object.
		menuObject.SendMessage("Start");

		enemyDisableAccess_newp buttons = new GameObject("Buttons").AddComponent<enemyDisableAccess_newp>();
		buttons.pausePanel = Hidden("pausePanel");
		buttons.sucessPanel = Hidden("sucessPanel");
		buttons.failPanel = Hidden("failPanel");
		buttons.PlayerSelectPanel = Hidden("PlayerSelectPanel");
		buttons.buttonPause = new GameObject("buttonPause");
		buttons.Script = buttons.gameObject.AddComponent<GameOverScrn>();
		new GameObject("PlayerSpawnPoint").AddComponent<PlayerSpawnPoint_627>();
		new GameObject("HealthBar").AddComponent<HealthBar>().roundText = Hidden("roundText").AddComponent<Text>();
		// camera1 starts shown and camera2 hidden, matching ChangeCamera's starting index of 0.
		new GameObject("ChangeCamera").AddComponent<ChangeCamera>().cameras = new GameObject[] { new GameObject("camera1"), Hidden("camera2") };
		new GameObject("EnemyManager").AddComponent<EnemyManager>().enemyAIs = new Behaviour[] { new GameObject("enemy").AddComponent<Behaviour>() };

		// A "player=NAME" click stores a new hidden object named NAME as the prefab; 7 is the
		// length of "player=". Any other click is sent as a method name to every object. ToArray
		// copies the list first, because handlers add or remove objects while it is walked.
		foreach (string click in clicks)
			if (click.StartsWith("player="))
				GlobalPlayerData.Player1Prefab = Hidden(click.Substring(7));
			else
				foreach (GameObject go in GameObject.scene.ToArray())
					go.SendMessage(click);
	}

	/// <summary>
	/// Inactive objects still receive broadcasts, but GameObject.Find skips them.
	/// </summary>
	static GameObject Hidden(string name)
	{
		return new GameObject(name) { activeSelf = false };
	}
}
