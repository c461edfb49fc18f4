// Stand-ins for the maker's native ad plugins (ad services, not rebuilt): BecomeAdPlugin (init and
// the permission flag), PelraRaPlugin (cross-promotion codes, banners, ad-free flag), BecomeSettings,
// BecomeVideoAds (failure event) and BecomeOfferwallAds (an offerwall that pays OFFERWALL_POINTS,
// 10 by default, on a later frame). Answers come on a later frame, as native callbacks do.
using System;
using UnityEngine;

public class BecomeAdPlugin : SA.Pattern.Singleton<BecomeAdPlugin>
{
	public const string DOMAIN_21G = "21G";
	public const string DOMAIN_7DAY = "7DAY";
	const string PermissionKey = "BecomeAdPlugin_permission";

	public static event Action<bool> InitAdComplete;
	public bool isInitSuccess { get; private set; }

	public void initAd(string domain)
	{
		Player.Later(() =>
		{
			isInitSuccess = true;
			PelraRaPlugin.Instance.isInitSuccess = true;
			InitAdComplete?.Invoke(true);
		});
	}

	public bool checkPermission() => PlayerPrefs.GetInt(PermissionKey, 0) == 1;
	public void requestPermission() => PlayerPrefs.SetInt(PermissionKey, 1);
	public bool isUseBecomeAd() => true;
	public void showBannerMain(bool closedFront, bool activeMid) => PelraRaPlugin.Instance.showBannerMain(closedFront, activeMid);
	public void showBannerInGame(bool closedFront, bool activeMid) => PelraRaPlugin.Instance.showBannerInGame(closedFront, activeMid);
}

public class PelraRaPlugin
{
	public static PelraRaPlugin Instance { get; } = new PelraRaPlugin();
	public bool isInitSuccess { get; internal set; }
	public string Banner { get; private set; } = "hidden";

	public bool getAdFree() => PlayerPrefs.GetString("ADFree", bool.FalseString) == bool.TrueString;
	public void setAdFree() => PlayerPrefs.SetString("ADFree", bool.TrueString);
	public bool isUsePelraRa() => true;
	public string getCPMData() => "[\"CPM01\",\"CPM02\"]";
	public string getLiveCPMData() => "[\"LIVE01\"]";
	public string getAlertData() => "[\"ALERT01\"]";
	public string getAppsData() => "[\"APP01\",\"APP02\",\"APP03\"]";
	public string getAppCode() => "tierglobal";
	public string GetLanguageCode() => Application.systemLanguage.ToString();
	public int getCPMTimer() => 0;
	public int getLiveCPMTimer() => 0;
	/// <summary>
	/// A fixed factor of two is used here, while the plugin converts by the device's screen
	/// density.
	/// </summary>
	public float dpToPixel(int dp) => dp * 2f;
	public void hideBanner() => Banner = "hidden";
	/// <summary>
	/// Only the name is recorded in Banner and both flags are ignored, while the plugin shows an
	/// actual native banner.
	/// </summary>
	public void showBannerMain(bool closedFront, bool activeMid) => Banner = "main";
	public void showBannerInGame(bool closedFront, bool activeMid) => Banner = "ingame";
	public void appInstallReady(string code, string pkgName, string type) => Debug.Log("appInstallReady " + code + " " + pkgName + " " + type);
}

public class BecomeSettings
{
	public static BecomeSettings Instance { get; } = new BecomeSettings();
	public bool BannerAdmobAPI => false;
}

public static class BecomeVideoAds
{
	public static event Action BecomeVideoAds_Fail;
	internal static void ReportFail() => BecomeVideoAds_Fail?.Invoke();
}

public class BecomeOfferwallAds
{
	public static BecomeOfferwallAds Instance { get; } = new BecomeOfferwallAds();
	public static event Action<int> Event_OfferwallSuccess;

	static int Points => int.TryParse(Environment.GetEnvironmentVariable("OFFERWALL_POINTS"), out int p) ? p : 10;

	public void ShowOfferwall4() => Show("offerwall 4");
	public void ShowOfferwall2() => Show("offerwall 2");
	void Show(string wall)
	{
		Debug.Log("Offerwall opened: " + wall);
		Player.Later(() => Event_OfferwallSuccess?.Invoke(Points), 1f);
	}

	public void SendFirstTimeExperience(string name) => Debug.Log("offerwall stats level " + name);
	public void SendRetention(string name) => Debug.Log("offerwall stats item " + name);
	public void SendBuy(string name) => Debug.Log("offerwall stats buy " + name);
}
