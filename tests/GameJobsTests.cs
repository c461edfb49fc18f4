/*
 * Plays the game end to end through the static Play helpers. Each test boots the title (Boot) or
 * goes straight into the game (InGame), seeding Prefs in a setup callback first. It then advances
 * time with Wait, Until and WaitFor, taps objects by name or by parent/child path, and checks
 * Save, Prefs, label texts and the last Toast. Booting again with Data reuses the same data
 * folder, which is how the tests check that a value survives a restart. Language tables are read
 * at index 1, the English row, matching the "_ENG" title of the default boot.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The game played through the host's scenes, one short test for each thing it offers.</summary>
public class GameJobsTests
{
	/// <summary>
	/// Without the permission grant, the "ob_acess" screen comes first. The test also waits for the
	/// TimeManager singleton to report a successful sync before tapping through. It then expects
	/// the seeded 7 jewels, the English title sprite and no network popup, and finally reaches the
	/// title again on a second boot with the same data.
	/// </summary>
	[Fact]
	public void StartUp_PermissionScreenThenTitleWithSyncedTimeAndLanguage()
	{
		Boot(permission: false, setup: () => Prefs.SetLong(Prefs.JEWEL, 7));
		Until(() => Shown("ob_acess"));
		Until(() => SA.Pattern.Singleton<TimeManager>.Instance.isSuccess);
		Wait(0.7f);
		Tap("ob_acess");
		Until(() => Scene == "IntroScene");
		Assert.Equal(7, Save.jewel);
		Assert.Equal("p01_title_ENG", Find<UISprite>("sp_title").spriteName);
		Assert.Equal("Strength", Main_script.Instance.Label_tap_name[0].text);
		Assert.False(Shown("prefab_network_popup(Clone)"));
		string data = Data;
		Boot(data, permission: false);
		Until(() => Scene == "IntroScene");
		NoErrors();
	}

	/// <summary>
	/// With the time server down, the network popup is expected right after Boot with no wait, and
	/// its confirm button asks the player to quit.
	/// </summary>
	[Fact]
	public void TimeServerDown_NetworkPopupQuits()
	{
		Boot(serverUp: false);
		Assert.True(Shown("prefab_network_popup(Clone)"));
		Tap("prefab_network_popup(Clone)/btn_iden");
		Assert.True(Player.QuitRequested);
	}

	/// <summary>
	/// The test-ad button shows exactly one more interstitial within a second, and the coupon popup
	/// closes on its X. The Facebook button stores the id "fbuser1". Start leads to StoryScene, and
	/// InGame then takes the run on to the game scene.
	/// </summary>
	[Fact]
	public void Title_StartCouponFacebookAndTestAd()
	{
		Boot();
		int shows = GoogleMobileAds.Api.InterstitialAd.Shows;
		Tap("btn_Test", 1f);
		Assert.Equal(shows + 1, GoogleMobileAds.Api.InterstitialAd.Shows);
		Tap("btn_coupon");
		Assert.True(Shown("prefab_coupon_popup(Clone)"));
		Tap("btn_x");
		Tap("btn_facebook", 1f);
		Assert.Equal("fbuser1", Prefs.GetString(Prefs.FACE_BOOK_ID));
		Tap("btn_start");
		Until(() => Scene == "StoryScene");
		InGame();
		Assert.Equal("InGameScene", Scene);
	}

	/// <summary>
	/// The story advances one tap per second until the scene changes. During the tutorial, tapping
	/// the property tab leaves the game scene in place, and each tutorial step gets 1.1 s. The
	/// scripted buys must leave reinforce items 0 and 6 at level 1 and two non-workers, and after a
	/// reboot on the same data the tutorial stays finished.
	/// </summary>
	[Fact]
	public void Tutorial_StoryThenStepsWithScriptedBuysThenEndForGood()
	{
		Boot();
		Tap("btn_start");
		Until(() => Scene == "StoryScene");
		while (Scene == "StoryScene") Tap("btn_next", 1f);
		Until(() => Scene == "InGameScene");
		Wait(1f);
		Tap("btn_tap1", 1f);
		Assert.Equal("InGameScene", Scene);
		while (Save.tutorial) Tap("btn_tutorial_next", 1.1f);
		Assert.Equal(1, Level(Prefs.REINFORCE_LEVEL, 0));
		Assert.Equal(1, Level(Prefs.REINFORCE_LEVEL, 6));
		Assert.Equal(2, Find<InGame_script>("InGameScene").ob_non_worker.transform.childCount);
		Boot(Data);
		Assert.False(Save.tutorial);
		NoErrors();
	}

	/// <summary>
	/// Worked case: 480 gold plus one 10-gold pickup is 490, which reads "98%" of the 500 cap and
	/// counts one daily pickup. The next drop appears 16.2 s later and, left alone, is gone 3 s
	/// after that with gold at 500, so an untapped drop is still paid. A further drop at the cap
	/// leaves 500, and the label reads "Full".
	/// </summary>
	[Fact]
	public void EarningGold_WorkerDropsMoneyATapCollectsUpToTheCap()
	{
		InGame(() => Prefs.SetLong(Prefs.GOLD, 480));
		Wait(13.2f);
		Tap("0_money");
		Assert.Equal(490, Save.gold);
		Assert.Equal("490", Text("Label_gold"));
		Assert.Equal(1, Prefs.GetLong(Prefs.DAY_PICK_UP));
		Assert.Equal("98%", Text("Label_persent"));
		Wait(16.2f);
		Assert.True(Shown("0_money"));
		Wait(3f);
		Assert.False(Shown("0_money"));
		Assert.Equal(500, Save.gold);
		Wait(16.2f);
		Assert.Equal(500, Save.gold);
		Assert.Equal("Full", Text("Label_persent"));
		NoErrors();
	}

	/// <summary>
	/// Reinforce item 3 is at level 10 and today's box count is 4, so this tap is the fifth box. It
	/// pays one jewel and sets the day count to 5. The achievement message gets "5" in place of
	/// "#", and the accrued counter under the key ending "teasureBox" becomes 1.
	/// </summary>
	[Fact]
	public void TreasureBox_TapPaysAJewelAndCounts()
	{
		InGame(() =>
		{
			Prefs.SetInt(Prefs.REINFORCE_LEVEL + "3", 10);
			Prefs.SetString(Prefs.DAY_DATE, DateTime.Today.ToString());
			Prefs.SetInt(Prefs.DAY_TREASURE_BOX, 4);
		});
		Wait(13.2f);
		Tap("0_box");
		Assert.Equal(1, Save.jewel);
		Assert.Equal(5, Prefs.GetInt(Prefs.DAY_TREASURE_BOX));
		Assert.Equal(Language.ACHIEVEMENT_COMP_MENT[1, 3].Replace("#", "5"), SA.Pattern.Singleton<Achievement_script>.Instance.Label_ment.text);
		Assert.Equal(1, Save.accrue_achievement[Prefs.ACCRUE_ACHIEVEMENT + "teasureBox"]);
		NoErrors();
	}

	/// <summary>
	/// Worked numbers: with 500 gold the first reinforce leaves 100, so it cost 400, and it raises
	/// the gold cap to 2000. With 100 gold the second item only toasts the gold-lack message. The
	/// third opens the jewel-lack popup, after whose confirm and 2.5 s the test expects 10 jewels.
	/// The third item then costs 5 of them and reaches level 1.
	/// </summary>
	[Fact]
	public void Reinforce_PopupConfirmRaisesLevelAndTakesGold_LackToastAndJewelLackPopup()
	{
		InGame(() => Prefs.SetLong(Prefs.GOLD, 500));
		Tap("btn_reinforce0");
		Assert.Contains("2.00A", Text("label_ment"));
		Tap("btn_iden");
		Assert.Equal(1, Level(Prefs.REINFORCE_LEVEL, 0));
		Assert.Equal(100, Save.gold);
		Assert.Equal(2000, Data_.mGoldMax);
		Tap("btn_reinforce1");
		Tap("btn_iden");
		Assert.Equal(Language.GOLD_LACK_MENT[1, 0], Toast);
		Tap("btn_reinforce2");
		Tap("btn_iden");
		Assert.True(Shown("prefab_jewel_lack_popup(Clone)"));
		Tap("btn_iden", 2.5f);
		Assert.Equal(10, Save.jewel);
		Tap("btn_reinforce2");
		Tap("btn_iden");
		Assert.Equal(5, Save.jewel);
		Assert.Equal(1, Level(Prefs.REINFORCE_LEVEL, 2));
		NoErrors();
	}

	/// <summary>
	/// The first fever popup is closed with X and must release the sp_lock screen lock. The second
	/// is confirmed, and 3 s later fever is on and counted for the day. While fever lasts, a
	/// 10-gold pickup takes gold past the 500 cap to 510, and 15 s later fever has ended.
	/// </summary>
	[Fact]
	public void FeverTime_VideoThenGoldPastTheCapAndCounted()
	{
		InGame(() => Prefs.SetLong(Prefs.GOLD, 500));
		InGame_script.Instance.FeverPopup();
		Wait(0.5f);
		Tap("btn_x");
		Assert.False(Main_script.Instance.sp_lock.activeSelf);
		InGame_script.Instance.FeverPopup();
		Wait(0.5f);
		Tap("btn_iden", 3f);
		Assert.True(Main_script.Instance.mFever);
		Assert.Equal(1, Prefs.GetInt(Prefs.DAY_FEVER));
		Wait(10f);
		Tap("0_money");
		Assert.Equal(510, Save.gold);
		Wait(15f);
		Assert.False(Main_script.Instance.mFever);
		NoErrors();
	}

	/// <summary>
	/// Worked case: 95 accrued gold plus a 10-gold pickup is 105, and reaching Lv.2 with 5 left
	/// means 100 was consumed; 2 study points are expected. The second run starts at level 499 with
	/// a million accrued and expects exactly Lv.500 with the gauge at 1.
	/// </summary>
	[Fact]
	public void UserLevel_AccruedGoldRaisesLevelWithStudyPoints()
	{
		InGame(() => Prefs.SetLong(Prefs.LEVEL_UP_ACCRUE_GOLD, 95));
		Wait(13.2f);
		Tap("0_money");
		Assert.Equal("Lv.2", Text("Label_user_Level"));
		Assert.Equal(2, Save.study_point);
		Assert.Equal(5, Save.levelUp_accrueGold);
		InGame(() => { Prefs.SetInt(Prefs.USER_LEVEL, 499); Prefs.SetLong(Prefs.LEVEL_UP_ACCRUE_GOLD, 1000000); });
		Wait(13.2f);
		Tap("0_money");
		Assert.Equal("Lv.500", Text("Label_user_Level"));
		Assert.Equal(1f, Main_script.Instance.ob_userLevel_gauge_bar.GetComponent<UISlider>().value);
	}

	/// <summary>
	/// Seven of the eight class-0 properties and the class-0 story are seeded, so the promotion box
	/// shows "(7/8)" at full scale. Buying the eighth in PropertyScene brings up the Orange CLASS
	/// popup on return to the game. The back key only closes it, and the promotion object reopens
	/// it. Confirming resets gold and reinforce item 6, leaves one non-worker, raises the cap to
	/// 5000 and plays "BG_Main".
	/// </summary>
	[Fact]
	public void ClassUp_TheEighthPropertyOpensThePopupOnReturnToTheGame()
	{
		InGame(() =>
		{
			Prefs.SetLong(Prefs.GOLD, 9000);
			Prefs.SetInt(Prefs.REINFORCE_LEVEL + "6", 2);
			Prefs.SetBool(Prefs.EVENT_STORY + "0", true);
			// A key is the prefix plus the class digit plus the index, so this loop writes "00"
			// through "06".
			for (int i = 0; i < 7; i++) Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "0" + i, true);
		});
		Tap("ob_preferment", 1f);
		Assert.Equal(1f, Main_script.Instance.sp_classeUp_ment_box.transform.localScale.x);
		Assert.Contains("(7/8)", Main_script.Instance.sp_classeUp_ment_box.GetComponentInChildren<UILabel>().text);
		Tab(1, "PropertyScene");
		Tap("btn_property7");
		Tap("btn_iden");
		Tap("btn_comp");
		Tab(0, "InGameScene");
		Assert.Contains("Orange CLASS", Text("Label_ment"));
		Player.PressBack();
		Wait(1f);
		Assert.False(Shown("prefab_classe_up_popup(Clone)"));
		Assert.Equal("InGameScene", Scene);
		Tap("ob_preferment");
		Assert.Contains("Orange CLASS", Text("Label_ment"));
		Tap("btn_iden");
		Assert.Equal(1, Save.class_Level);
		Assert.Equal(0, Save.gold);
		Assert.Equal(0, Level(Prefs.REINFORCE_LEVEL, 6));
		Assert.Equal(1, Find<InGame_script>("InGameScene").ob_non_worker.transform.childCount);
		Assert.Equal("Orange CLASS", Text("Label_class_name"));
		Assert.Equal(5000, Data_.mGoldMax);
		Assert.Equal("BG_Main", AudioController.Music);
		NoErrors();
	}

	/// <summary>
	/// Study ability 1 is at level 5, and House 1 must cost "1.80A". Buying it takes 2000 gold down
	/// to 200, sets key "01", shows sp_home and raises the per-second gold to 20, and its share
	/// button then pays one jewel. Property 0 only toasts a warning, and property 2 is not bought
	/// with 200 gold.
	/// </summary>
	[Fact]
	public void Property_BuyWithDiscountShareAndWarnings()
	{
		InGame(() => { Prefs.SetLong(Prefs.GOLD, 2000); Prefs.SetInt(Prefs.STUDY_ABILITY_LEVEL + "1", 5); });
		Tab(1, "PropertyScene");
		Assert.Equal("House 1", Find<prefab_property_buy_script>("btn_property1").Label_name.text);
		Assert.Equal("1.80A", Find<prefab_property_buy_script>("btn_property1").Label_price.text);
		Tap("btn_property0");
		Assert.Equal(Language.PROPERTY_BUY_WARNING[1], Toast);
		Tap("btn_property1");
		Tap("btn_iden");
		Assert.Equal(200, Save.gold);
		Assert.True(Save.property_buy_comp[Prefs.PROPERTY_BUY_COMP + "01"]);
		Assert.True(Find<Property_script>("PropertyScene").sp_home.activeSelf);
		Assert.Equal(20, Main_script.Instance.mSecondGold);
		Tap("btn_comp");
		Assert.Equal(1, Save.jewel);
		Tap("btn_property2");
		Tap("btn_iden");
		Assert.Equal(200, Save.gold);
		Property_script property = Find<Property_script>("PropertyScene");
		// Toggling enabled inside Player.Run makes the stub Behaviour send OnDisable and then
		// OnEnable, because the script is awake and active. After 2.5 s at 20 per second, gold is
		// near 200 + 50 = 250, hence the 240 to 260 range.
		Player.Run(() => { property.enabled = false; property.enabled = true; });
		Wait(2.5f);
		Assert.InRange(Save.gold, 240, 260);
		NoErrors();
	}

	/// <summary>
	/// With properties 4 to 6 of class 0 owned, buying property 7 starts the class story and marks
	/// EVENT_STORY 0. After tapping through, the property list is back. The bluff label, which must
	/// not read "0", shows the same text after entering again on the same data.
	/// </summary>
	[Fact]
	public void Property_ClassStoryPlaysOnceItsBluffIsReached()
	{
		InGame(() =>
		{
			Prefs.SetLong(Prefs.GOLD, 100000);
			for (int i = 4; i < 7; i++) Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "0" + i, true);
		});
		Tab(1, "PropertyScene");
		Tap("btn_property7");
		Tap("btn_iden");
		Until(() => Scene == "StoryScene");
		Assert.True(Prefs.GetBool(Prefs.EVENT_STORY + "0"));
		while (Scene == "StoryScene") Tap("btn_next", 1f);
		Until(() => Scene == "PropertyScene");
		Wait(1f);
		Assert.Equal("House 1", Find<prefab_property_buy_script>("btn_property1").Label_name.text);
		string bluff = Text("Label_bluff");
		Assert.NotEqual("0", bluff);
		InGame(data: Data);
		Assert.Equal(bluff, Text("Label_bluff"));
		NoErrors();
	}

	/// <summary>
	/// With 4 study points, the first upgrade leaves 1, so it cost 3, and a second try toasts the
	/// lack message. With the point-buy slider moved to 0.05 (Host_Slide must return null), the
	/// price reads 1000 jewels, and buying takes the points from 1 to 6 and the jewels to 0.
	/// </summary>
	[Fact]
	public void Study_ChooseUpgradeLackAndPointBuy()
	{
		InGame(() => { Prefs.SetInt(Prefs.STUDY_POINT_NUMBER, 4); Prefs.SetLong(Prefs.JEWEL, 1000); });
		Tab(2, "StudyScene");
		Tap("btn_study0");
		Assert.Contains("0%", Text("Label_now_ability"));
		Tap("btn_study0/btn_upgrade");
		Tap("btn_iden");
		Assert.Equal(1, Level(Prefs.STUDY_ABILITY_LEVEL, 0));
		Assert.Equal(1, Save.study_point);
		Tap("btn_study0/btn_upgrade");
		Assert.Equal(Language.STUDY_POINT_LACK_TOST_MES[1], Toast);
		Tap("btn_point_buy");
		Assert.Null(Host_Slide("ProgressBar", 0.05f));
		Assert.Equal("1000", Text("Label_buy_jewel"));
		Tap("btn_buy");
		Assert.Equal(6, Save.study_point);
		Assert.Equal(0, Save.jewel);
		NoErrors();
	}

	static string Host_Slide(string name, float value) => Example.Host.Slide(name, value);

	/// <summary>
	/// Equipment 1 is out of reach and toasts the lack message. Equipment 0 goes through its buy
	/// popup and then a warning popup, and costs 500 of the 600 jewels. The purchase marks its row,
	/// hides the package button and switches the skin to 5, which the game scene shows as
	/// "character_5".
	/// </summary>
	[Fact]
	public void Equipment_WarningThenBuyMarksRowHidesPackageAndChangesSkin()
	{
		InGame(() => Prefs.SetLong(Prefs.JEWEL, 600));
		Tab(3, "EquipmentScene");
		Tap("equipment1/btn_buy");
		Assert.Equal(Language.GOLD_LACK_MENT[1, 1], Toast);
		Tap("equipment0/btn_buy");
		Tap("btn_buy");
		Assert.True(Shown("prefab_equipment_warning_popup(Clone)"));
		Tap("btn_buy");
		Assert.Equal(100, Save.jewel);
		Assert.True(Find<prefab_equipment_list>("equipment0").sp_buy_comp.activeSelf);
		Assert.False(Find<Equipment_script>("EquipmentScene").btn_package.activeSelf);
		Assert.Equal(5, SA.Pattern.Singleton<SkinList_script>.Instance.Skin_number());
		Tab(0, "InGameScene");
		Assert.Equal("character_5", InGame_script.Instance.sp_character.spriteName);
		NoErrors();
	}

	/// <summary>
	/// Helper 0 is bought through the shop and its popup, after which its price label reads "1000"
	/// and one helper object is in the scene. The jewel buff must run close to 3600 s and the video
	/// buff close to 900 s; the ranges allow for seconds already passed. An in-app tap leaves
	/// "tierglobal_gem_3000" unpaid, and the free-jewel reward ends at 10 jewels with the matching
	/// toast.
	/// </summary>
	[Fact]
	public void Shop_HelperBuffsInAppAndFreeJewels()
	{
		InGame(() => Prefs.SetLong(Prefs.JEWEL, 600));
		Tap("btn_tap4");
		Tap("btn_Helper");
		Tap("btn_buy");
		Tap("prefab_helper_buy_popup(Clone)/btn_buy");
		Assert.True(Save.helper_buy[Prefs.HELPER_BUY + "0"]);
		Assert.Equal("1000", Text("Label_btn_buy_jewel"));
		Assert.Equal(1, InGame_script.Instance.ob_helper.transform.childCount);
		Tap("btn_Item");
		Tap("btn_buy_buff0");
		Tap("Prefab_buff_buy_popup(Clone)/btn_iden");
		Assert.InRange(Main_script.Instance.getBuffTimeBuy_Real(0), 3590, 3600);
		Tap("btn_pree_buff1");
		Tap("Prefab_buff_buy_popup(Clone)/btn_iden", 3f);
		Assert.InRange(Main_script.Instance.getBuffTime_video_Real(1), 890, 900);
		Tap("btn_Jewel");
		Tap("btn_inapp0", 0.5f);
		Assert.Equal("tierglobal_gem_3000", BecomeInappManager.Instance.LastUnpaid);
		Tap("btn_free_jewel1", 1.5f);
		Assert.Equal(10, Save.jewel);
		Assert.Equal(Language.TRANSLATION_MENT[1, 0].Replace("#", "10"), Toast);
		NoErrors();
	}

	/// <summary>
	/// Jewel buff 0 is seeded to end 100 s from now, in the scale of Main_script_NowTime, so the
	/// first buff slot shows and the second does not. The remaining time starts "00:01:", since 100
	/// s is 1 min 40 s. While the buff runs, the work time must be between 8.6 and 8.7. Spending
	/// the one study point on ability 2 lengthens the buff to about 450 s.
	/// </summary>
	[Fact]
	public void Buffs_TimersInTheRowAndStudyAbilityTwoLengthensThem()
	{
		InGame(() =>
		{
			Prefs.SetInt(Prefs.BUFF_ITEM_JEWEL_BUY_TIME + "0", Main_script_NowTime() + 100);
			Prefs.SetInt(Prefs.STUDY_POINT_NUMBER, 1);
		});
		Assert.True(Shown("btn_buff1"));
		Assert.False(Shown("btn_buff2"));
		Tap("btn_buff1", 1f);
		Assert.Equal(Language.BUFF_EX[1, 0], Text("Label_buff_name"));
		Assert.StartsWith("00:01:", Text("Label_buff_time"));
		Assert.InRange(InGame_script.Instance.WorkTime(), 8.6f, 8.7f);
		Tab(2, "StudyScene");
		Tap("btn_study2");
		Tap("btn_study2/btn_upgrade");
		Tap("btn_iden");
		Assert.InRange(Main_script.Instance.getBuffTimeBuy_Real(0), 440, 460);
		NoErrors();
	}

	/// <summary>
	/// Seconds from the day-of-year count plus the clock time: on day 32 at 10:00:05 it gives
	/// 32·86400 + 36005 = 2800805, and the count starts over each year.
	/// </summary>
	static int Main_script_NowTime() => (int)new TimeSpan(DateTime.Now.DayOfYear, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second).TotalSeconds;

	/// <summary>
	/// DAY_PICK_UP at 999 means one pickup reaches 1000, shown as "1.00A / 1.00A", and the
	/// completion box must have left its x of 477. Claiming the first daily entry pays 2 jewels
	/// once; a second tap pays nothing. The accumulate tab then shows "1 / 50".
	/// </summary>
	[Fact]
	public void Achievements_DailyGaugeClaimOnceAndCompletionBox()
	{
		InGame(() => Prefs.SetLong(Prefs.DAY_PICK_UP, 999));
		Wait(13.2f);
		Tap("0_money", 1f);
		Assert.NotEqual(477f, SA.Pattern.Singleton<Achievement_script>.Instance.sp_achi_comp_box.transform.localPosition.x);
		Tap("btn_achievement");
		Assert.Equal("1.00A / 1.00A", Text("Label_persent0"));
		Tap("btn_sel0");
		Assert.Equal(2, Save.jewel);
		Tap("btn_sel0");
		Assert.Equal(2, Save.jewel);
		Tap("btn_accumulate");
		Assert.Equal("1 / 50", Text("Label_persent0"));
		NoErrors();
	}

	/// <summary>
	/// Owning property "01" makes the profile list "House 1, " under Red CLASS. The BGM slider at
	/// 0.3 sets the BGM category volume and still shows 0.3 after entering again on the same data.
	/// The Twitter share pays 2 jewels and then hides its button.
	/// </summary>
	[Fact]
	public void Settings_VolumeKeptProfileAndTwitterShareOnce()
	{
		InGame(() => Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "01", true));
		Tap("btn_set");
		Assert.Equal("Red CLASS", Text("Label_classe"));
		Assert.Equal("House 1, ", Text("Label_property"));
		Assert.Null(Host_Slide("bgm_ProgressBar", 0.3f));
		Assert.Equal(0.3f, AudioController.CategoryVolumes["BGM"]);
		Tap("btn_twitter_shar", 1f);
		Assert.Equal(2, Save.jewel);
		Assert.False(Shown("btn_twitter_shar"));
		Tap("btn_faceBook_login", 1f);
		Assert.Equal("fbuser1", Prefs.GetString(Prefs.FACE_BOOK_ID));
		InGame(data: Data);
		Tap("btn_set");
		Assert.Equal(0.3f, Find<UISlider>("bgm_ProgressBar").value);
		int posts = 0;
		Action posted = () => posts++;
		BecomeSNS.TwitterPostFinished += posted;
		// Sets the private static IsTwitterAuntifivated field to false before sending.
		// TwitterPostFinished must fire exactly once, and the handler is removed before the assert
		// so it cannot count posts from other tests.
		typeof(BecomeSNS).GetField("IsTwitterAuntifivated", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, false);
		Player.Run(() => BecomeSNS.Instance.TwitterTextSend("hello"));
		Wait(0.5f);
		BecomeSNS.TwitterPostFinished -= posted;
		Assert.Equal(1, posts);
		NoErrors();
	}

	/// <summary>
	/// An empty code keeps the popup open, and the short "TIER-2026" gets the code message.
	/// "TIER-2026-GIFT01" pays 50 jewels and one level of reinforce item 7. After a server restart
	/// and a reboot on the same data, the same letters without dashes only bring a base popup and
	/// pay nothing. With the server down, boot shows a base popup, and a new code gets the
	/// network-error text.
	/// </summary>
	[Fact]
	public void Coupon_ServerCodePaysOnce_ShortUnknownPlaceholderAndServerDown()
	{
		Boot();
		Tap("btn_coupon");
		Tap("btn_iden");
		Assert.True(Shown("prefab_coupon_popup(Clone)"));
		Example.Host.Type("Input_coupon", "TIER-2026");
		Tap("btn_iden");
		Assert.Equal(Language.COUPON_CODE_MENT[1, 0], Text("prefab_Base_popup(Clone)/Label_ment"));
		Tap("btn_iden");
		Tap("btn_coupon");
		Example.Host.Type("Input_coupon", "TIER-2026-GIFT01");
		Tap("btn_iden");
		Until(() => Shown("prefab_coupon_comp_popup(Clone)"));
		Assert.Equal(50, Save.jewel);
		Assert.Equal(1, Level(Prefs.REINFORCE_LEVEL, 7));
		Tap("btn_iden");
		RestartServer();
		Boot(Data);
		Tap("btn_coupon");
		Example.Host.Type("Input_coupon", "TIER2026GIFT01");
		Tap("btn_iden");
		Until(() => Shown("prefab_Base_popup(Clone)"));
		Assert.Equal(50, Save.jewel);
		Boot(serverUp: false);
		Until(() => Shown("prefab_Base_popup(Clone)"));
		Tap("prefab_Base_popup(Clone)/btn_iden");
		Tap("btn_coupon");
		Example.Host.Type("Input_coupon", "TIER-2026-GIFT02");
		Tap("btn_iden");
		Until(() => Shown("prefab_Base_popup(Clone)"));
		Assert.Equal(Language.NETWORK_ERROR_MENT[1], Text("prefab_Base_popup(Clone)/Label_ment"));
	}

	/// <summary>
	/// Logging in creates the server file named by PARSE_DB, and gold saved as 432 is uploaded. A
	/// sibling folder ending "-phone2" then boots as a second device. PARSE_DB is set back to the
	/// first file after Boot so both runs share one server.
	/// </summary>
	[Fact]
	public void CloudSave_UploadThenLoadOnAnotherDataFolder()
	{
		InGame(() => Prefs.SetLong(Prefs.GOLD, 321));
		Tap("btn_set");
		Tap("btn_faceBook_login", 1f);
		Until(() => File.Exists(Environment.GetEnvironmentVariable("PARSE_DB")));
		string first = Data;
		Data_.Gold_Save(432);
		Data_.DataSeverSave();
		Wait(0.5f);
		string other = Path.Combine(Path.GetDirectoryName(first), Path.GetFileName(first) + "-phone2");
		string parse = Environment.GetEnvironmentVariable("PARSE_DB");
		Boot(other);
		Environment.SetEnvironmentVariable("PARSE_DB", parse);
		Tap("btn_facebook", 1f);
		Assert.True(Shown("prefab_face_book_login(Clone)"));
		Tap("btn_load", 1f);
		Assert.Equal(432, Save.gold);
		Assert.Equal(432, Prefs.GetLong(Prefs.GOLD));
		// Splitting on "facebookId" and skipping the first piece counts the occurrences, so
		// exactly one user entry must be stored.
		Assert.Single(File.ReadAllText(parse).Split("\"facebookId\"").Skip(1));
		NoErrors();
	}

	/// <summary>
	/// Reinforce item 0 is at level 1 and the last time 131 s ago, so the start must pay 100 gold
	/// and show it in the rest-gold popup. A gold video then adds 1000, for 1100. After pausing,
	/// moving the last time to 66 s ago and waiting 66 s, resuming must pay 50 more and show the
	/// popup again.
	/// </summary>
	[Fact]
	public void OfflineGold_PaidOnStartAndOnResume()
	{
		InGame(() => { Prefs.SetInt(Prefs.REINFORCE_LEVEL + "0", 1); Prefs.SetString(Prefs.RAST_TIME, DateTime.Now.AddSeconds(-131).ToString()); });
		Assert.Equal(100, Save.gold);
		Assert.Contains("100", Text("prefab_rest_gold_popup(Clone)/Label_ment"));
		Tap("btn_iden");
		Main_script.Instance.VideoAdView("gold");
		Wait(3f);
		long gold = Save.gold;
		Assert.Equal(1100, gold);
		Player.Pause(true);
		Prefs.SetString(Prefs.RAST_TIME, DateTime.Now.AddSeconds(-66).ToString());
		Wait(66f);
		Player.Pause(false);
		Wait(0.5f);
		Assert.Equal(gold + 50, Save.gold);
		Assert.True(Shown("prefab_rest_gold_popup(Clone)"));
		NoErrors();
	}

	/// <summary>
	/// WaitFor allows up to 400 s for the video icon. The reward must be between 1000 and 1010,
	/// leaving room for up to 10 other gold. With ADS_NO_FILL set, the next video ends with the
	/// fail toast, and the finally block clears the variable for later tests.
	/// </summary>
	[Fact]
	public void VideoReward_IconAfterPlayPaysAHundredOneGold_FailToasts()
	{
		InGame();
		WaitFor(() => Shown("btn_video_buff"), 400f);
		long before = Save.gold;
		Tap("btn_video_buff", 3f);
		Assert.InRange(Save.gold - before, 1000, 1010);
		Assert.Equal(Language.VIDEO_CALLBACK_MENT[1].Replace("#", "1.00A"), Toast);
		Environment.SetEnvironmentVariable("ADS_NO_FILL", "1");
		try
		{
			Wait(5f);
			Main_script.Instance.VideoAdView("gold");
			Wait(0.5f);
			Assert.Equal(Language.VIDEO_FAIL_MENT[1], Toast);
		}
		finally { Environment.SetEnvironmentVariable("ADS_NO_FILL", null); }
	}

	/// <summary>
	/// Booting as EventUser pays the time events, 30 jewels and 5000 gold; after a server restart
	/// and a reboot on the same data, nothing is paid again. The last part deletes the user id and
	/// routes HTTP through a local proxy address. FetchId then yields on getBecomeUserID as a
	/// nested coroutine, and the flag read right after the yield shows that OnConnectionFailed
	/// fired before the outer routine resumed.
	/// </summary>
	[Fact]
	public void TimeEvents_PaidOnceWithToastThenConfirmed()
	{
		Boot(setup: () => PlayerPrefs.SetString("BecomeUserID", EventUser));
		Until(() => Save.jewel == 30 && Save.gold == 5000);
		RestartServer();
		Boot(Data);
		Example.Host.RealTime(2f);
		Assert.Equal(30, Save.jewel);
		Assert.Equal(5000, Save.gold);
		Boot();
		TimeEventManager events = SA.Pattern.Singleton<TimeEventManager>.Instance;
		Until(() => events.userID.Length > 0);
		events.DeleteBecomeUserID();
		Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:9");
		bool failed = false, failedBeforeResume = false, done = false;
		events.OnConnectionFailed += () => failed = true;
		System.Collections.IEnumerator FetchId()
		{
			yield return events.StartCoroutine(events.getBecomeUserID());
			failedBeforeResume = failed;
			done = true;
		}
		Player.Run(() => events.StartCoroutine(FetchId()));
		Until(() => done);
		Assert.True(failedBeforeResume);
	}

	/// <summary>
	/// CompleteForTest completes each purchase without a store, with 1.5 s per grant. gem_3000
	/// gives 310 jewels. helper10000 flags helper 1 and adds 1100 jewels. pak5_20000 sets reinforce
	/// item 7 to 6, with six workers. p10000 gives 501 study points and the package flag. p15000
	/// marks all six equipment items, sets skin 21 and tracks an Adjust event.
	/// </summary>
	[Fact]
	public void InAppGrants_EachProductLine()
	{
		InGame();
		void Buy(string id) { BecomeInappManager.CompleteForTest(new BecomeInappManager.Product { product_id = id, product_cost = 1000 }); Wait(1.5f); }
		Buy("tierglobal_gem_3000");
		Assert.Equal(310, Save.jewel);
		Buy("tierglobal_helper10000");
		Assert.True(Save.helper_buy[Prefs.HELPER_BUY + "1"]);
		Assert.Equal(310 + 1100, Save.jewel);
		Buy("tierglobal_pak5_20000");
		Assert.Equal(6, Level(Prefs.REINFORCE_LEVEL, 7));
		Assert.Equal(6, InGame_script.Instance.ob_worker.transform.childCount);
		Buy("tierglobal_p10000");
		Assert.Equal(501, Save.study_point);
		Assert.True(Save.studyPointPackage);
		Buy("tierglobal_p15000");
		Assert.True(Enumerable.Range(0, 6).All(i => Save.equipment_buy[Prefs.EQUIPMENT_BUY + i]));
		Assert.Equal(21, SA.Pattern.Singleton<SkinList_script>.Instance.Skin_number());
		Assert.Contains(com.adjust.sdk.Adjust.Tracked, e => e.eventToken == "ADJUST_EVENT_TOKEN_P15000");
		NoErrors();
	}

	/// <summary>
	/// With all eight properties of classes 0 and 1 seeded, the first promotion asks for a review,
	/// whose confirm opens URL_MARKET and sets REVIEW_POPUP. The second promotion reaches class 2
	/// without asking again.
	/// </summary>
	[Fact]
	public void Review_AskedAfterAPromotionConfirmOpensTheMarketAndIsNotShownAgain()
	{
		InGame(() => { for (int i = 0; i < 8; i++) { Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "0" + i, true); Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "1" + i, true); } });
		Tap("ob_preferment");
		Tap("btn_iden", 0.5f);
		Assert.True(Shown("prefab_review_popup(Clone)"));
		Tap("btn_iden");
		Assert.Equal(Strings.URL_MARKET, Application.OpenedUrls.Last());
		Assert.True(Prefs.GetBool(Prefs.REVIEW_POPUP));
		Tap("ob_preferment");
		Tap("btn_iden", 0.5f);
		Assert.Equal(2, Save.class_Level);
		Assert.False(Shown("prefab_review_popup(Clone)"));
	}

	/// <summary>
	/// Tabs replace scenes, so InGameScene is gone after switching, and tapping another tab during
	/// the scene stays put. The back key closes only the top popup (settings over shop), then the
	/// shop, then goes to the title, where the tabs are gone. Back at the title opens end_port,
	/// whose end button requests quit.
	/// </summary>
	[Fact]
	public void Navigation_TabsReplaceBackPopsAndExitsAtTheTitle()
	{
		InGame();
		Tab(1, "PropertyScene");
		Assert.False(BCSceneManager.Instance.IsContainsScene("InGameScene"));
		Tap("btn_tap1", 1f);
		Assert.Equal("PropertyScene", Scene);
		Tap("btn_tap4");
		Assert.True(Shown("Prefab_shop_popup(Clone)"));
		Tap("btn_set");
		Player.PressBack();
		Wait(0.2f);
		Assert.False(Shown("prefab_setting_popup(Clone)"));
		Assert.True(Shown("Prefab_shop_popup(Clone)"));
		Player.PressBack();
		Wait(0.2f);
		Player.PressBack();
		Until(() => Scene == "IntroScene");
		Wait(1f);
		Assert.False(Shown("btn_tap1"));
		Player.PressBack();
		Wait(0.5f);
		Assert.True(Shown("end_port"));
		Tap("end_port/btn_end");
		Assert.True(Player.QuitRequested);
		NoErrors();
	}

	/// <summary>
	/// Each system language code must map to a LANGUAGE_TYPE index, a title sprite suffix and the
	/// first property name from xmlData_script. The same index is the first dimension of the
	/// Language tables, which the SHOP_PREMIUM_NAME check reads. The last four asserts spot-check
	/// single cells.
	/// </summary>
	[Fact]
	public void Language_EachSystemLanguagePicksIndexSuffixAndData()
	{
		var langs = new[] { ("ko", 0, "", "주식 1"), ("en", 1, "_ENG", "Stock 1"), ("ja", 2, "_JPN", "株 1"), ("zh_TW", 3, "_TW", "股票 1"),
			("zh_CN", 4, "_CHI", "股份 1"), ("fr", 5, "_FR", "Actions 1"), ("de", 6, "_DEU", "Aktien 1"), ("es", 7, "_ESP", "Valores 1") };
		foreach (var (lang, index, suffix, stock) in langs)
		{
			Boot(lang: lang);
			Assert.Equal(index, Strings.LANGUAGE_TYPE);
			Assert.Equal("p01_title" + suffix, Find<UISprite>("sp_title").spriteName);
			Assert.Equal(stock, SA.Pattern.Singleton<xmlData_script>.Instance.propertyName_Data(0));
			Assert.Contains("2", Language.SHOP_PREMIUM_NAME[index, 1].Replace("500", ""));
		}
		Assert.Contains("Fever", Language.STUDY_ABILITY_POPUP[6, 4]);
		Assert.Contains("increases", Language.STUDY_ABILITY[1, 2]);
		Assert.Contains("incrementa", Language.STUDY_ABILITY[7, 2]);
		Assert.DoesNotContain("mal", Language.ACHIEVEMENT_NAME[6, 1]);
	}
}
