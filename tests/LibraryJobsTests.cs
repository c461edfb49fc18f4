/*
 * Exercises the ad, server and analytics wrappers through their sample scenes and public calls
 * with the same Play helpers. Delegates and events are recorded into locals, and library-side
 * counters such as InterstitialAd.Shows, Application.OpenedUrls and Adjust.Tracked are read.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using TapjoyUnity.Internal;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The libraries through their samples and public calls.</summary>
public class LibraryJobsTests
{
	/// <summary>
	/// The front ad appears with its image cached as "CPM01_0.png", and the main icon bar holds
	/// three icons; closing the front sets the banner to "main". The mid ad plays its start
	/// animation, an in-game icon tap opens one URL, and the third end-port entry opens a market
	/// link. After setAdFree the front stays hidden and the end-port button quits at once.
	/// </summary>
	[Fact]
	public void BC21ADLib_SampleButtonsShowCachedAdsCallTheCloseDelegateAndStopWhenAdFree()
	{
		Boot(scene: "BC21ADLibSample");
		Until(() => Shown("front"));
		Assert.NotNull(Find<UnityEngine.UI.RawImage>("front/img").texture);
		Assert.True(File.Exists(Path.Combine(Application.temporaryCachePath, "CPM01_0.png")));
		Assert.Equal(3, Find<Transform>("icon_main/iconParent").childCount);
		Tap("front/btn_close", 0.5f);
		Assert.False(Shown("front"));
		Assert.Equal("main", PelraRaPlugin.Instance.Banner);
		Until(() => Shown("alert"));
		Tap("btn_Mid");
		Until(() => Shown("mid"));
		Assert.Equal("midAnimationStart_position", Find<Animator>("mid/img").Playing);
		Tap("btn_IconInGame");
		Until(() => Shown("icon_ingame"));
		int opened = Application.OpenedUrls.Count;
		Tap("icon_ingame/img");
		Assert.Equal(opened + 1, Application.OpenedUrls.Count);
		Tap("btn_HideAD");
		Assert.False(Shown("icon_main"));
		Tap("btn_EndPort");
		Until(() => Find<Transform>("end_port/list")?.childCount == 3);
		Tap("end_port/list/2");
		Assert.Equal("market://details?id=com.example.golf", Application.OpenedUrls.Last());
		Tap("btn_cancel");
		Assert.False(Shown("end_port"));
		PelraRaPlugin.Instance.setAdFree();
		Tap("btn_Front", 1f);
		Assert.False(Shown("front"));
		Tap("btn_EndPort");
		Assert.True(Player.QuitRequested);
	}

	/// <summary>
	/// Two Insert1 taps keep one GameScore row, found by name with score2 at 2, and the id map
	/// returns its object id. Load, not-found, exist and change results arrive through the
	/// delegates after a short wait, and loading by id caches UserID as "NULL". After a reboot on
	/// the same data the id map still names the row, Insert1 writes score2 1 to it, and LoadData
	/// replaces the cached entry.
	/// </summary>
	[Fact]
	public void BecomeParseServer_SaveLoadExistChangeAndTheIdMapAcrossARestart()
	{
		Boot(scene: "BecomeParseServerSample");
		string found = null;
		bool? exists = null, changed = null;
		BecomeParseServer.dataLoadSuccess = (type, obj) => found = obj.Get<string>("name");
		BecomeParseServer.dataLoadNotFound = (type, obj) => found = "not found";
		BecomeParseServer.dataExist = e => exists = e;
		BecomeParseServer.changeDelegate = (type, c) => changed = c;
		BecomeParseServer.dataSaveSucess = type => { };
		Tap("Insert1");
		Tap("Insert1");
		string id = BecomeParseServer.Instance.GetObjectId("GameScore");
		Assert.NotEqual(string.Empty, id);
		var q = Parse.ParseObject.GetQuery("GameScore").WhereEqualTo("name", "TestUser").FirstOrDefaultAsync().Result;
		Assert.Equal(id, q.ObjectId);
		Assert.Equal(2L, q["score2"]);
		Player.Run(() => BecomeParseServer.Instance.LoadData(new GameScore(), "name", "TestUser"));
		Wait(0.1f);
		Assert.Equal("TestUser", found);
		Player.Run(() => BecomeParseServer.Instance.LoadData(new GameScore(), "name", "Nobody"));
		Wait(0.1f);
		Assert.Equal("not found", found);
		Player.Run(() => BecomeParseServer.Instance.isExistData(new GameScore(), "name", "TestUser"));
		Wait(0.1f);
		Assert.True(exists);
		Player.Run(() => BecomeParseServer.Instance.ChangeData(new GameScore(), "name", "TestUser"));
		Wait(0.1f);
		Assert.True(changed);
		Player.Run(() => BecomeParseServer.Instance.LoadData(new GameScore(), id));
		Wait(0.1f);
		Assert.Equal("NULL", BecomeParseServer.Instance.mParseObjDic["GameScore"]["UserID"]);
		Tap("가입", 1.2f);
		Tap("로그인", 1.2f);
		Assert.Equal("TestUser", Parse.ParseUser.LogInAsync("TestUser", "1234").Result.Username);
		Boot(Data, scene: "BecomeParseServerSample");
		Assert.Equal(id, BecomeParseServer.Instance.GetObjectId("GameScore"));
		Tap("Insert1", 0.2f);
		Assert.Equal(id, Parse.ParseObject.GetQuery("GameScore").WhereEqualTo("score2", 1).FirstOrDefaultAsync().Result?.ObjectId);
		var cached = BecomeParseServer.Instance.mParseObjDic["GameScore"];
		Tap("LoadData", 0.2f);
		Assert.NotSame(cached, BecomeParseServer.Instance.mParseObjDic["GameScore"]);
		// NoErrors is checked before the server file is overwritten. After that, load, exist and
		// change must each report failure: the fail delegate, and false from the other two.
		NoErrors();
		File.WriteAllText(Environment.GetEnvironmentVariable("PARSE_DB"), "server error");
		BecomeParseServer.dataLoadFail = (type, obj) => found = "failed";
		exists = changed = null;
		Player.Run(() =>
		{
			BecomeParseServer.Instance.LoadData(new GameScore(), "name", "TestUser");
			BecomeParseServer.Instance.isExistData(new GameScore(), "name", "TestUser");
			BecomeParseServer.Instance.ChangeData(new GameScore(), "name", "TestUser");
		});
		Wait(0.1f);
		Assert.Equal("failed", found);
		Assert.False(exists);
		Assert.False(changed);
	}

	/// <summary>
	/// The private mBannerView is read by reflection to see whether the banner shows. The
	/// video-finished event must fire between 2.3 and 2.8 s after ShowVideoAd. After
	/// SetGlobalAdFree, the banner, interstitial and video calls change nothing.
	/// </summary>
	[Fact]
	public void Day7GlobalADManager_BannerInterstitialRewardedVideoAndAdFree()
	{
		Boot(permission: false);
		Wait(0.2f);
		Day7GlobalADManager ads = Day7GlobalADManager.Instance;
		var banner = (BannerView)typeof(Day7GlobalADManager).GetField("mBannerView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ads);
		Assert.False(banner.IsShown);
		ads.ShowBanner();
		Assert.True(banner.IsShown);
		int shows = InterstitialAd.Shows;
		ads.ShowADFront();
		Wait(0.2f);
		Assert.Equal(shows + 1, InterstitialAd.Shows);
		int finished = 0;
		ads.Day7VideoAdFinished += () => finished++;
		ads.ShowVideoAd();
		Wait(2.3f);
		Assert.Equal(0, finished);
		Wait(0.5f);
		Assert.Equal(1, finished);
		ads.SetGlobalAdFree();
		ads.ShowBanner();
		ads.ShowADFront();
		ads.ShowVideoAd();
		Wait(3f);
		Assert.False(banner.IsShown);
		Assert.Equal(shows + 1, InterstitialAd.Shows);
		Assert.Equal(1, finished);
	}

	/// <summary>
	/// Debug.Out is pointed at a writer before the tab switch so the Tapjoy unload and load lines
	/// can be read. After two boots the binding must be installed once, with its scene count equal
	/// to SceneManager's.
	/// </summary>
	[Fact]
	public void Tapjoy_SceneLoadsAndUnloadsReportedOncePerProcess()
	{
		Boot();
		InGame();
		var log = new StringWriter();
		Debug.Out = log;
		Tab(1, "PropertyScene");
		Assert.Contains("Tapjoy scene unloaded InGameScene", log.ToString());
		Assert.Contains("Tapjoy scene loaded PropertyScene", log.ToString());
		Assert.Equal(1, ApiBindingAndroid.Installs);
		Assert.Equal(SceneManager_Count(), UnityDependency.sceneCount());
	}

	static int SceneManager_Count() => UnityEngine.SceneManagement.SceneManager.sceneCount;

	/// <summary>
	/// Each button tracks one event built from the input fields. The last four tracked events must
	/// carry these tokens in order, and the in-app one the 5500 cost in KRW.
	/// </summary>
	[Fact]
	public void AdjustScript_ProductGachaStoryAndItemTrackTheirTokens()
	{
		Boot(scene: "AdjustScriptSample");
		Example.Host.Type("Input_value", "ilzzin2_gold_5500");
		Example.Host.Type("Input_cost", "5500");
		Tap("btn_InApp");
		Example.Host.Type("Input_value", "5");
		Tap("btn_Gacha");
		Example.Host.Type("Input_value", string.Empty);
		Tap("btn_Story");
		Example.Host.Type("Input_value", "tok123");
		Tap("btn_Item");
		var last = com.adjust.sdk.Adjust.Tracked.TakeLast(4).ToList();
		Assert.Equal(new[] { "ilg99q", "gr15nn", "ly1wgt", "tok123" }, last.Select(e => e.eventToken));
		Assert.Equal(5500.0, last[0].revenue);
		Assert.Equal("KRW", last[0].currency);
	}
}
