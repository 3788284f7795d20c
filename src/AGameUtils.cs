/*
 * Opens the Android market search for this publisher's apps, or this app's own details page.
 */
using UnityEngine;

public class AGameUtils {
	public static void moreAppsLink()
	{
		Application.OpenURL("market://search?q=pub:" + Application.companyName);
	}

	public static void rateUsLink()
	{
		Application.OpenURL("market://details?id=" + Application.identifier);
	}
}
