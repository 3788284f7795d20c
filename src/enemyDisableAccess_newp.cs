/*
 * In-game menu controller whose public handlers, called from UI buttons, show or hide the pause,
 * player-select, success and fail panels. Enemy AI is stopped while the pause or player-select
 * panel opens and restarted on resume or continue. Restart and home hide the big banner first,
 * then run restart1 or home1 after a half-second Invoke. The static instance set in Awake lets
 * other scripts reach this component.
 */
using UnityEngine;
using UnityEngine.UI;

public class enemyDisableAccess_newp : MonoBehaviour
{

	public static enemyDisableAccess_newp instance; 	//singleton pattern

	public GameObject pausePanel;
	public GameObject canvas;
	public GameObject sucessPanel;
	public GameObject failPanel;

	public GameObject buttonPause;
	public GameOverScrn Script;
	public GameObject PlayerSelectPanel;


	void Awake(){
		instance = this;
	}

	void Onwake(){

		buttonPause.gameObject.SetActive (true);
	
	}

	void Start ()
	{

	}

	void Update ()
	{
	}

	public void SelectPlayerOnRuntime () {
		EnemyManager.DisableAllEnemyAIs ();
		PlayerSelectPanel.gameObject.SetActive (true);
		EnemyManager.DisableAllEnemyAIs ();

	}

	public void onClickPause()
	{
		AdCalling.showAd (AdCalling._interstitialOnSelectionId);
		EnemyManager.DisableAllEnemyAIs ();
		pausePanel.gameObject.SetActive (true);
	}

	public void onClickResume()
	{
		// The static banner view is checked first, so hiding is attempted only when a big banner
		// exists.
		if (AdsManagerMainMenu.big_bannerView != null) {
			AdsManagerMainMenu.instance.hide_Big_banner ();
		}
		pausePanel.gameObject.SetActive (false);
		EnemyManager.EnableAllEnemyAIs ();
	}


	public void onClickContinue () {
		// A new player is loaded only if one was chosen; otherwise the panel just closes and
		// enemies resume.
		if (GlobalPlayerData.Player1Prefab) {
			GameObject.Find("PlayerSpawnPoint").GetComponent<PlayerSpawnPoint_627>().loadNewPlayer(GlobalPlayerData.Player1Prefab);

		}
		PlayerSelectPanel.gameObject.SetActive (false);
		EnemyManager.EnableAllEnemyAIs ();

	}

	public void onClickRestart()
	{
		if (AdsManagerMainMenu.big_bannerView != null) {
			AdsManagerMainMenu.instance.hide_Big_banner ();
		}
		// Invoke finds the method by name, so this string must match restart1 exactly.
		Invoke ("restart1", 0.5f);
	}
	public void onClickHome()
	{
		if (AdsManagerMainMenu.big_bannerView != null) {
			AdsManagerMainMenu.instance.hide_Big_banner ();
		}
		Invoke ("home1", 0.5f);
	}

	public void restart1() {

		Script.RestartLevel ();
		// The round text is refreshed two seconds later through Text below.
		Invoke ("Text", 2f);
		Opponentspawnpoint_newp.isGameOver = false;
		failPanel.gameObject.SetActive(false);
		sucessPanel.gameObject.SetActive(false);
		pausePanel.gameObject.SetActive (false);

	}
	public void home1() {

		// LoadScene finishes on the next frame, so the panel calls below still act on this scene's
		// objects.
		UnityEngine.SceneManagement.SceneManager.LoadScene("Main_Menu_Scene");
		failPanel.gameObject.SetActive (false);
		sucessPanel.gameObject.SetActive (false);
		pausePanel.gameObject.SetActive (false);
		buttonPause.gameObject.SetActive (false);

	}


	public void next()
	{
		if (AdsManagerMainMenu.big_bannerView != null) {
			AdsManagerMainMenu.instance.hide_Big_banner ();
		}
		AGameUtils.rateUsLink ();

		Analytics.Flurry.Instance.LogEvent ("RateUs Complete");
		UnityEngine.SceneManagement.SceneManager.LoadScene("Game");
		failPanel.gameObject.SetActive(false);
		sucessPanel.gameObject.SetActive(false);
		pausePanel.gameObject.SetActive (false);
		// Both flags are static, so their true values carry over into the Game scene.
		GlobalScripts.checkonfail = true;
		GlobalScripts.checkonsuccess = true;
	}
	public void Text () 
	{

		HealthBar.instance.RoundText ();
	}


	public void camera () 
	{

		ChangeCamera.instance.cameraAlternate ();
	}
}
