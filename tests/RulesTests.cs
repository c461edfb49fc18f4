/*
 * Tests the game's rules against a fresh saved state for each case, through the helpers imported
 * from Play. Each case resets or boots the player, seeds Prefs entries before the game reads them,
 * and then calls game methods through Call or Tap. It then checks Save totals, returned prices,
 * labels or the scene stack. The saved values, skins, balance lookups, event parsing, number
 * formatting, scene changes, offline gold and achievements are checked here.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The rules the jobs rest on: saved values, balance lookups, collection and prices.</summary>
public class RulesTests
{
	/// <summary>
	/// Routes a game call through Player.Run, so the tests never call game methods directly on
	/// their own.
	/// </summary>
	static void Call(Action action) => Player.Run(action);

	[Fact]
	public void Prefs_ValueReadsBack_EditedOrMissingEntryReadsAsTheCallersDefault()
	{
		// A fresh temporary folder per run keeps one test's saved entries from leaking into the
		// next.
		Player.Reset(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tier-" + Guid.NewGuid().ToString("N")));
		Prefs.SetLong(Prefs.GOLD, 1234567890123L);
		Prefs.SetBool(Prefs.TUTORIAL, false);
		Assert.Equal(1234567890123L, Prefs.GetLong(Prefs.GOLD, 0));
		Assert.False(Prefs.GetBool(Prefs.TUTORIAL, true));
		// Nothing was written under JEWEL, so the caller's default of 5 comes back.
		Assert.Equal(5, Prefs.GetInt(Prefs.JEWEL, 5));
		string salt = (string)typeof(Prefs).GetField("_saltForKey", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		// Overwrites GOLD's stored entry directly, under the salted hashed key, with a value whose
		// check part does not match. GetLong must then reject it and return the caller's -1.
		PlayerPrefs.SetString(Prefs.MakeHash(Prefs.GOLD + salt), Prefs.Encrypt("999999" + Prefs.MakeHash("1")));
		Assert.Equal(-1L, Prefs.GetLong(Prefs.GOLD, -1L));
		// A string that was never written reads back as empty.
		Assert.Equal(string.Empty, Prefs.GetString(Prefs.FACE_BOOK_ID));
	}

	[Fact]
	public void SkinList_ExactSetOfWornEquipmentGivesTheSkin()
	{
		Player.Reset(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tier-" + Guid.NewGuid().ToString("N")));
		SkinList_script skins = new GameObject("skins").AddComponent<SkinList_script>();
		void Wear(params int[] items)
		{
			// Sets all six wear slots, true only for the listed indices, so every call fully
			// replaces the worn set.
			for (int i = 0; i < 6; i++) Prefs.SetBool(Prefs.EQUIPMENT_WEAR + i, Array.IndexOf(items, i) >= 0);
		}
		Wear();
		Assert.Equal(0, skins.Skin_number());
		Wear(0);
		Assert.Equal(5, skins.Skin_number());
		Wear(3);
		Assert.Equal(1, skins.Skin_number());
		Wear(0, 1, 2, 3, 4, 5);
		// Slots 0 and 3 alone give skins 5 and 1, and all six give 21. The four-slot set below
		// matches no skin, so it gives 0.
		Assert.Equal(21, skins.Skin_number());
		Wear(0, 1, 3, 4);
		Assert.Equal(0, skins.Skin_number());
	}

	[Fact]
	public void Collection_OneGoldWithItsBonusesAndNothingPastTheCap()
	{
		InGame(() =>
		{
			Prefs.SetInt(Prefs.REINFORCE_LEVEL + "1", 2);
			Prefs.SetBool(Prefs.HELPER_BUY + "0", true);
		});
		InGame_script game = InGame_script.Instance;
		// With these seeded levels one pickup is worth 45, and GoldPickUp(true) doubles it to 90.
		Assert.Equal(45, game.mOneGold);
		Call(() => game.GoldPickUp(true));
		Assert.Equal(90, Save.gold);
		Prefs.SetInt(Prefs.BUFF_ITEM_JEWEL_BUY_TIME + "1", Main_script.Instance.NowTime() + 100);
		Call(() => Main_script.Instance.BuffTime_reset());
		Wait(0.1f);
		Call(() => game.GoldPickUp(false));
		Assert.Equal(90 + 67, Save.gold);
		Call(() => Data_.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + "4", 100));
		Call(() => game.GoldPickUp(false));
		Assert.Equal(90 + 67 + 134, Save.gold);
		Call(() => Data_.Gold_Save(500));
		Call(() => game.GoldPickUp(false));
		// Gold already at the cap of 500 stays at 500. Four pickups were counted in total.
		Assert.Equal(500, Save.gold);
		Assert.Equal(4, Save.accrue_achievement[Prefs.ACCRUE_ACHIEVEMENT + "gold_pickup"]);
		NoErrors();
	}

	[Fact]
	public void ReinforcePrice_StudyDiscountJewelLinesAndTheTopLevel()
	{
		InGame(() =>
		{
			Prefs.SetInt(Prefs.STUDY_ABILITY_LEVEL + "0", 5);
			Prefs.SetInt(Prefs.REINFORCE_LEVEL + "3", 10);
			Prefs.SetInt(Prefs.REINFORCE_LEVEL + "2", 7);
			Prefs.SetInt(Prefs.CLASSE_LEVEL, 2);
		});
		InGame_script game = InGame_script.Instance;
		Assert.Equal(360, game.ReinforcePrice(0));
		// Jewel lines take their price from a table indexed by the class level, here 2.
		Assert.Equal(Strings.WORK_SPEED_LEVEL_UP_JEWEL[2, 1], game.ReinforcePrice(2));
		Assert.Equal(Strings.REGULAR_LEVEL_UP_JEWEL[0], game.ReinforcePrice(7));
		Assert.Equal(0, game.ReinforcePrice(3));
		Assert.Equal("MAX", Text("btn_reinforce3/Label_price"));
		Tap("btn_reinforce3");
		Assert.False(Shown("prefab_Level_up_popup(Clone)"));
	}

	[Fact]
	public void Balance_CapPricesAbilitiesAndLevelUpGoldFromTheShippedData()
	{
		Boot(setup: () =>
		{
			Prefs.SetInt(Prefs.CLASSE_LEVEL, 1);
			Prefs.SetInt(Prefs.USER_LEVEL, 9);
			Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "00", true);
			Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "04", true);
			Prefs.SetBool(Prefs.PROPERTY_BUY_COMP + "14", true);
		});
		xmlData_script xml = SA.Pattern.Singleton<xmlData_script>.Instance;
		// Expected values are written as the products they come from, for class level 1 and user
		// level 9.
		Assert.Equal(500 * 4 * 10, xml.GoldMax_Data(1));
		Assert.Equal(2000 * 10, xml.propertyBuyGold_Data(1));
		Assert.Equal(0, xml.propertyAbility_Data(0));
		Assert.Equal(10, xml.propertyAbility_Data(0, 0));
		Assert.Equal(1000 + 10000, xml.propertyAbility_Data(4));
		Assert.Equal(1000, xml.UserLevelUpGold_Data("levelUpGold"));
		Assert.Equal(1, xml.UserLevelUpGold_Data("studyPoint"));
		Assert.Equal("Stock 2", xml.propertyName_Data(0));
	}

	[Fact]
	public void DataServerEvent_ParsesTheEventServersAnswer()
	{
		var e = new DataServerEvent();
		e.Parse(new JSONObject("{\"appId\":\"APP01\",\"evtId\":\"E9\",\"compList\":[{\"compIdx\":0,\"compCnt\":12345678901},{\"compIdx\":1,\"compCnt\":3}]}"));
		Assert.Equal("APP01", e.appId);
		Assert.Equal("E9", e.evtId);
		Assert.Equal(2, e.compList.Length);
		// 12345678901 is larger than int.MaxValue (2147483647), so compCnt must be read as a long.
		Assert.Equal(12345678901L, e.compList[0].compCnt);
		Assert.Equal(1, e.compList[1].compIdx);
	}

	[Fact]
	public void ChangeNumberToString_ThreeDigitsAndALetterPerThousandStep()
	{
		Boot();
		Main_script main = Main_script.Instance;
		Assert.Equal("999", main.ChangeNumberToString(999));
		// The value is divided by 1000 per letter and cut to two decimals without rounding, so
		// 123456 gives 123.45A rather than 123.46A.
		Assert.Equal("1.23A", main.ChangeNumberToString(1234));
		Assert.Equal("123.45A", main.ChangeNumberToString(123456));
		Assert.Equal("1.23B", main.ChangeNumberToString(1234567));
	}

	[Fact]
	public void SceneStack_PushUnloadsTheSceneBelowPopLoadsItAgainAndAChangeDuringAnotherIsIgnored()
	{
		Boot();
		GameObject intro = BCSceneManager.Instance.CurrentScene().scene;
		Call(() =>
		{
			// Both pushes come in one call. Only StudyScene lands, because a change requested
			// while another is running is ignored.
			BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH, "StudyScene");
			BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH, "EquipmentScene");
		});
		Until(() => Scene == "StudyScene");
		Wait(1f);
		// The pushed-over scene object is destroyed but stays on the stack. The pop below rebuilds
		// it and makes it active.
		Assert.True(intro == null);
		Assert.True(BCSceneManager.Instance.IsContainsScene("IntroScene"));
		Assert.False(BCSceneManager.Instance.IsContainsScene("EquipmentScene"));
		Call(() => BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_POP));
		Until(() => Scene == "IntroScene");
		Wait(0.2f);
		Assert.True(BCSceneManager.Instance.CurrentScene().scene.activeInHierarchy);
		NoErrors();
	}

	[Fact]
	public void OfflineGold_OnlyTheRoomLeftUnderTheCapAndNoneAfterAVideo()
	{
		InGame(() =>
		{
			Prefs.SetLong(Prefs.GOLD, 450);
			Prefs.SetString(Prefs.RAST_TIME, DateTime.Now.AddSeconds(-1300).ToString());
		});
		// 450 saved gold plus 1300 seconds of offline earnings is held to the cap of 500.
		Assert.Equal(500, Save.gold);
		Call(() => Data_.Gold_Save(0));
		Main_script.Instance.mVideoAd = true;
		Prefs.SetString(Prefs.RAST_TIME, DateTime.Now.AddSeconds(-130).ToString());
		Call(() => Main_script.Instance.RestGold());
		// With mVideoAd set, RestGold adds nothing for the 130 seconds.
		Assert.Equal(0, Save.gold);
	}

	[Fact]
	public void Achievements_AStepIsReachedOnceAndItsRewardClaimedOnce()
	{
		InGame(() =>
		{
			Prefs.SetLong(Prefs.ACCRUE_ACHIEVEMENT + "teasureBox", 1);
			// Gold accrue starts 5 below step 29's threshold, so saving 10 gold crosses it and the
			// step number moves from 29 to 30.
			Prefs.SetLong(Prefs.ACCRUE_ACHIEVEMENT + "gold_accrue", Strings.ACCRUE_ACHIEVEMENT[1, 29, 0] - 5);
			Prefs.SetInt(Prefs.ACCRUE_NUMBER + "gold_accrue", 29);
		});
		Call(() => Main_script.Instance.UserDatadSave("gold", 10L, false));
		Assert.Equal(30, Save.accrue_number[Prefs.ACCRUE_NUMBER + "gold_accrue"]);
		Call(() => InGame_script.Instance.TreasureBoxOpen());
		Call(() => InGame_script.Instance.TreasureBoxOpen());
		// A second box open does not advance the step again.
		Assert.Equal(1, Save.accrue_number[Prefs.ACCRUE_NUMBER + "teasureBox"]);
		Tap("btn_achievement");
		Tap("btn_accumulate");
		Tap("btn_sel3");
		// Claiming step 3 raises jewels from 2 to 3. A second tap pays nothing.
		Assert.Equal(2 + 1, Save.jewel);
		Tap("btn_sel3");
		Assert.Equal(3, Save.jewel);
		Assert.Equal("3 / 5", Text("Label_persent3"));
	}
}
