// Stand-in for the ad network and Flurry analytics: nothing is fetched or sent; calls print.
using System;

public class AdCalling {
	public const int _interstitialOnExit = 0, _interstitialOnSelectionId = 1;

	public static void showAd(int id)
	{
		Console.WriteLine("ad " + id);
		AdsManagerMainMenu.big_bannerView = new object();
	}
}

public class AdsManagerMainMenu {
	public static AdsManagerMainMenu instance = new AdsManagerMainMenu();
	public static object big_bannerView;

	public void hide_Big_banner()
	{
		big_bannerView = null;
		Console.WriteLine("big banner hidden");
	}
}

public class AdsMainManagerController {
	public static AdsMainManagerController instance = new AdsMainManagerController();

	public void Load_Banner_Ad() => Console.WriteLine("banner ad");
}

namespace Analytics {
	public class Flurry {
		public static Flurry Instance = new Flurry();

		public void LogEvent(string eventName) => Console.WriteLine("event " + eventName);
	}
}
