/*
 * Runs the example with a list of clicks and checks the exact console transcript and some scene
 * state afterwards. Run clears the static state that Main fills or the handlers change, redirects
 * Console output to a buffer, calls Main and returns what was printed. Each test asserts the whole
 * printed sequence, so any added, removed or reordered line fails it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	static string Run(params string[] clicks)
	{
		// Every new GameObject registers in this list and Main broadcasts to all of it, so objects
		// left from an earlier test would also receive the clicks.
		GameObject.scene.Clear();
		AdsManagerMainMenu.big_bannerView = null;
		GlobalPlayerData.Player1Prefab = null;
		Application.loadedLevel = 0;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(clicks);
		return output.ToString();
	}

	[Fact]
	public void MainMenu()
	{
		// This exit-dialog block appears twice, once per Exit click; ButtonNo between them hides
		// the big banner, loads a banner and shows the menu buttons again.
		string exit = "ad 0\ndialogexit shown\nplay hidden\nmoreapps hidden\nfeedback hidden\nexitbt hidden\n";
		Assert.Equal("UI destroyed\nload level 1\nopen market://search?q=pub:Company\nopen market://details?id=com.game\nevent RateUs mainmenu\n"
			+ exit + "big banner hidden\nbanner ad\ndialogexit hidden\nplay shown\nmoreapps shown\nfeedback shown\nexitbt shown\n" + exit + "quit\n",
			Run("Play", "MoreApps", "FeedBack", "Exit", "ButtonNo", "Exit", "ButtonYes"));
		Assert.Same(GameObject.Find("Main Camera").transform, GameObject.Find("EventSystem").transform.parent);
	}

	[Fact]
	public void SelectPlayer()
	{
		// The first onClickContinue, before any player= click, prints nothing; choosing Rex after
		// Ninja destroys the Ninja clone before Rex's clone is created.
		Assert.Equal("UI destroyed\nenemy disabled\nPlayerSelectPanel shown\nNinja(Clone) created\nPlayerSelectPanel hidden\nenemy enabled\nNinja(Clone) destroyed\nRex(Clone) created\n",
			Run("onClickContinue", "SelectPlayerOnRuntime", "player=Ninja", "onClickContinue", "player=Rex", "onClickContinue"));
		Assert.Same(GameObject.Find("PlayerSpawnPoint").transform, GameObject.Find("Rex(Clone)").transform.parent);
	}

	[Fact]
	public void PauseAndLevelEnd()
	{
		// Run does not reset this flag, so it is set here; the last assertions check that the run
		// cleared it and set both global flags.
		Opponentspawnpoint_newp.isGameOver = true;
		string pause = "ad 1\nenemy disabled\npausePanel shown\nbig banner hidden\n";
		// Pausing twice repeats the ad 1, enemy disabled, panel shown and banner hidden block; the
		// two camera clicks switch to camera2 and back to camera1.
		Assert.Equal("UI destroyed\n" + pause + "pausePanel hidden\nenemy enabled\n" + pause + "load level 0\nroundText shown\npausePanel hidden\nload scene Main_Menu_Scene\nbuttonPause hidden\n"
			+ "open market://details?id=com.game\nevent RateUs Complete\nload scene Game\ncamera1 hidden\ncamera2 shown\ncamera2 hidden\ncamera1 shown\n",
			Run("onClickPause", "onClickResume", "onClickPause", "onClickRestart", "onClickHome", "next", "camera", "camera"));
		Assert.False(Opponentspawnpoint_newp.isGameOver);
		Assert.True(GlobalScripts.checkonfail && GlobalScripts.checkonsuccess);
	}
}
