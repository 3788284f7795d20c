/*
 * Runs a main menu where each button handler plays the click sound first, then loads the next
 * scene, opens a store or rating link, or swaps the menu buttons for an exit dialog. Exit shows an
 * exit ad and hides the four buttons, and ButtonNo restores them and refreshes the banner.
 */
using UnityEngine;

public class MainMenu_627_new : MonoBehaviour {
	public static bool ads = false;
	AndroidJavaClass exitClass;
	AndroidJavaObject exitClassObject;

	public GameObject dialogexit;
	public GameObject play;
	public GameObject moreapps;
	public GameObject feedback;
	public GameObject exitbt;

	
	public AudioClip buttonSound;
	public static bool isBackToMainMenu;
	 bool Exitadd= false;
	
	void Awake()
	{
	}

	
	//Play Button
	public void Play () {
        // Static flags outlive the scene change, so code in the loaded scene can read them.
        playC = true;
        isBackToMainMenu = true;
        GetComponent<AudioSource>().PlayOneShot(buttonSound); 
			// Loads the scene with the next build index; from index 1 this loads index 2.
			Application.LoadLevel (Application.loadedLevel+1);
	}
	
	//More Apps Button
	public void MoreApps()
	{	
		GetComponent<AudioSource>().PlayOneShot(buttonSound);
		AGameUtils.moreAppsLink();
	}
	
	//Feed Back Button
	public void FeedBack()
	{

		GetComponent<AudioSource>().PlayOneShot(buttonSound);
		AGameUtils.rateUsLink();
		Analytics.Flurry.Instance.LogEvent("RateUs mainmenu");
	}
	
	public void Exit()
	{
		GetComponent<AudioSource>().PlayOneShot(buttonSound);
		AdCalling.showAd(AdCalling._interstitialOnExit);
		dialogexit.SetActive(true);

		play.SetActive(false);
		moreapps.SetActive(false);
		feedback.SetActive(false);
		exitbt.SetActive(false);
	}
	
	public void ButtonYes()
	{

		GetComponent<AudioSource>().PlayOneShot(buttonSound);
		Application.Quit();
	}
	
	public void ButtonNo()
	{
		GetComponent<AudioSource>().PlayOneShot(buttonSound);
        // Hides the big banner only when one exists.
        if(AdsManagerMainMenu.big_bannerView!=null)
        {
            AdsManagerMainMenu.instance.hide_Big_banner();
        }
       AdsMainManagerController.instance.Load_Banner_Ad();
		dialogexit.SetActive(false);
		play.SetActive(true);
		moreapps.SetActive(true);
		feedback.SetActive(true);
		exitbt.SetActive(true);
	}

	void Start()
	{
		 // Both objects are looked up by exact name, so renaming either in the scene breaks this
		 // line.
		 GameObject.Find ("EventSystem").transform.parent = GameObject.Find ("Main Camera").transform;

		 // Removes UI left behind under either name, cloned or not.
		 Destroy(GameObject.Find("UI(Clone)"));
		 Destroy(GameObject.Find("UI"));
	}

    public static bool playC = false;
}
