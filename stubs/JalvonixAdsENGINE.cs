// Stand-in for the ad SDK component: it records each banner and full-screen ad request in the
// host's output and fetches nothing.
using UnityEngine;

public class JalvonixAdsENGINE : MonoBehaviour
{
	public void showBannerAdmob() { EngineHost.Report("ad: showBannerAdmob"); }

	public void hideBannerAdmob() { EngineHost.Report("ad: hideBannerAdmob"); }

	public void getFullAds(string id) { EngineHost.Report("ad: getFullAds " + id); }
}
