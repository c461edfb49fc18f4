using System.Collections;
using System.Collections.Generic;
using SA.Pattern;
using UnityEngine;

/// <summary>
/// The in-game screen. Workers (irregular: reinforce 6 level + 1, regular: reinforce 7 level) drop
/// money on the work interval; a collection pays one-gold with its bonuses, may be critical and may
/// start a fever; treasure boxes pay jewels. The eight reinforce lines, in INGAME_BOTTOM_LIST_NAME
/// order, are: 0 safe (gold cap), 1 work ability (one-gold), 2 work speed (jewels), 3 personality
/// (treasure chance), 4 welfare (critical chance), 5 flattery (fever chance), 6 irregular worker,
/// 7 regular worker (jewels).
/// </summary>
public class InGame_script : BCScene
{
	public static InGame_script Instance
	{
		get;
		set;
	}

	public GameObject ob_non_worker;

	public GameObject ob_worker;

	public GameObject ob_helper;

	public GameObject Grid_reinforce;

	public GameObject ob_particle;

	public UILabel Label_one_gold;

	public UILabel Label_class_name;

	public UISprite sp_character;

	public long mOneGold;

	/// <summary>
	/// Seconds a fever lasts.
	/// </summary>
	public float mFeverTime = 15f;

	/// <summary>
	/// Lines 3 to 5 stop at this level; their chance rises 10% (line 3) or 1% (lines 4, 5) a level.
	/// </summary>
	const int CHANCE_LEVEL_MAX = 10;

	/// <summary>
	/// The reinforce price table, read once like xmlData_script's tables.
	/// </summary>
	List<DialogTable> arReinforcePrice;

	/// <summary>
	/// The first bar is on, the game has started, and the workers, the reinforce list and the
	/// texts follow the saved data. On the first run the tutorial starts at step 0.
	/// </summary>
	private void Start()
	{
		InGame_script.Instance = this;
		Main_script.Instance.mInGameStart = true;
		Main_script.Instance.ob_InGame.SetActive(true);
		Main_script.Instance.firstBar_On_Off(true);
		Main_script.Instance.sp_money_particle.SetActive(true);
		Main_script.Instance.sp_sceond_momey_ani.SetActive(false);
		Main_script.Instance.GameBGM();
		Main_script.Instance.bottomTapBtnImg(0);
		this.mOneGold = Main_script.Instance.oneGold_Plus();
		this.characterSetting(false);
		this.reinforceListSetting();
		Main_script.Instance.TextReset();
		Main_script.Instance.ClasseUpGauge();
		if (Singleton<GameDataLoad>.Instance.gameData.tutorial)
		{
			Main_script.Instance.btn_tutorial_next.gameObject.SetActive(true);
			Main_script.Instance.ob_tutorial_box.transform.localScale = new Vector3(0f, 0f, 0f);
			Main_script.Instance.TutorialProgress(0);
		}
		else if (Main_script.Instance.mClasseUp_popup)
		{
			Main_script.Instance.mClasseUp_popup = false;
			this.classeUpPopup();
		}
	}

	/// <summary>
	/// The fever that rewards the end of the tutorial is offered once the tutorial has closed.
	/// </summary>
	private void Update()
	{
		if (Main_script.Instance.mTutorial_Fever)
		{
			Main_script.Instance.mTutorial_Fever = false;
			this.FeverPopup();
		}
	}

	private int ReinforceLevel(int index)
	{
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, index.ToString());
		return Singleton<GameDataLoad>.Instance.gameData.reinforce_list[key];
	}

	private int StudyLevel(int index)
	{
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, index.ToString());
		return Singleton<GameDataLoad>.Instance.gameData.study_ability_level[key];
	}

	public bool EquipmentBuy(int index)
	{
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, index.ToString());
		return Singleton<GameDataLoad>.Instance.gameData.equipment_buy[key];
	}

	/// <summary>
	/// Price of the next level of a line: jewels for work speed (by class and a tier every 7
	/// levels) and regular workers, gold from the balance table for the others, cut 2% a level of
	/// study ability 0. Zero means the line is at its top.
	/// </summary>
	public long ReinforcePrice(int index)
	{
		int level = this.ReinforceLevel(index);
		if (index == 2)
		{
			if (level >= Main_script.WORK_TIME.Length - 1)
			{
				return 0L;
			}
			return Strings.WORK_SPEED_LEVEL_UP_JEWEL[Singleton<GameDataLoad>.Instance.gameData.class_Level, level / 7];
		}
		if (index == 7)
		{
			if (level >= Strings.REGULAR_LEVEL_UP_JEWEL.Length)
			{
				return 0L;
			}
			return Strings.REGULAR_LEVEL_UP_JEWEL[level];
		}
		if (index >= 3 && index <= 5 && level >= CHANCE_LEVEL_MAX)
		{
			return 0L;
		}
		if (this.arReinforcePrice == null)
		{
			this.arReinforcePrice = Singleton<JInGameXML>.Instance.loadData("Reinforce_level_up_gold");
		}
		List<DialogTable> table = this.arReinforcePrice;
		if (level >= table.Count)
		{
			return 0L;
		}
		DialogTable d = table[level];
		long[] price = { d.level_up_gold_1, d.level_up_gold_2, d.level_up_gold_3, d.level_up_gold_4, d.level_up_gold_5, d.level_up_gold_6, d.level_up_gold_7, d.level_up_gold_8 };
		float discount = price[index] * ((this.StudyLevel(0) * 2) / 100f);
		return price[index] - (long)discount;
	}

	public bool ReinforceJewel(int index)
	{
		return index == 2 || index == 7;
	}

	/// <summary>
	/// Names, levels and prices of the eight lines, then the one-gold text: '@' the base gold, '#'
	/// the bonus from helpers and equipment, '&' the safe's capacity.
	/// </summary>
	public void reinforceListSetting()
	{
		for (int i = 0; i < 8; i++)
		{
			GameObject row = this.Grid_reinforce.transform.GetChild(i).gameObject;
			long price = this.ReinforcePrice(i);
			row.transform.FindChild("Label_name").GetComponent<UILabel>().text = Language.INGAME_BOTTOM_LIST_NAME[Strings.LANGUAGE_TYPE, i];
			row.transform.FindChild("Label_level").GetComponent<UILabel>().text = "Lv." + this.ReinforceLevel(i);
			row.transform.FindChild("Label_price").GetComponent<UILabel>().text = price == 0L ? "MAX" : Main_script.Instance.ChangeNumberToString(price);
			row.transform.FindChild("sp_jewel").gameObject.SetActive(this.ReinforceJewel(i));
		}
		long oneGold = Main_script.Instance.oneGold();
		long bonus = this.mOneGold - oneGold;
		string gold = Main_script.Instance.ChangeNumberToString(oneGold);
		string max = Main_script.Instance.ChangeNumberToString(Singleton<GameDataLoad>.Instance.mGoldMax);
		if (bonus > 0L)
		{
			this.Label_one_gold.text = Language.ONE_GOLD_MENT[Strings.LANGUAGE_TYPE, 0].Replace("@", gold).Replace("#", Main_script.Instance.ChangeNumberToString(bonus)).Replace("&", max);
		}
		else
		{
			this.Label_one_gold.text = Language.ONE_GOLD_MENT[Strings.LANGUAGE_TYPE, 1].Replace("@", gold).Replace("&", max);
		}
		this.Label_class_name.text = Language.CLASS_NAME[Strings.LANGUAGE_TYPE, Singleton<GameDataLoad>.Instance.gameData.class_Level];
		this.ReinforceListIcon_Check();
	}

	/// <summary>
	/// A line's icon shows while its next level can be paid.
	/// </summary>
	public void ReinforceListIcon_Check()
	{
		for (int i = 0; i < 8; i++)
		{
			GameObject row = this.Grid_reinforce.transform.GetChild(i).gameObject;
			long price = this.ReinforcePrice(i);
			bool able = price != 0L && Main_script.Instance.BuyCallBack(price, this.ReinforceJewel(i), false);
			row.transform.FindChild("sp_icon").gameObject.SetActive(able);
		}
	}

	public void LevelUpTextReset()
	{
		this.mOneGold = Main_script.Instance.oneGold_Plus();
		this.reinforceListSetting();
	}

	/// <summary>
	/// A reinforce row opens the level-up popup with its text; a line at its top does nothing.
	/// </summary>
	public void onClick_reinforce(GameObject _button)
	{
		if (Main_script.Instance.mClick_lock || Singleton<GameDataLoad>.Instance.gameData.tutorial)
		{
			return;
		}
		Main_script.Instance.SoundPlay(1, "se_1");
		int index = int.Parse(_button.name.Substring(_button.name.Length - 1, 1));
		long price = this.ReinforcePrice(index);
		if (price == 0L)
		{
			return;
		}
		GameObject popup = Main_script.Instance.popupSetting(Singleton<Prefab_script>.Instance.prefab_Level_up_popup, true, false);
		popup.GetComponent<LevelUp_ment_popup>().popupSetting(this, Language.LEVLE_UP_POPUP_MENT[Strings.LANGUAGE_TYPE, index], index, price, this.ReinforceJewel(index));
	}

	/// <summary>
	/// Takes the price and raises the line one level. Too little gold gives the gold-lack toast,
	/// too few jewels the jewel-lack popup.
	/// </summary>
	public void reinforceLevelUp_Buy(int index, long price, bool jewelBuy)
	{
		if (!Main_script.Instance.BuyCallBack(price, jewelBuy, true))
		{
			if (jewelBuy)
			{
				Main_script.Instance.popupSetting(Singleton<Prefab_script>.Instance.prefab_jewel_lack_popup, true, false);
			}
			else
			{
				Main_script.Instance.TostMessage(Language.GOLD_LACK_MENT[Strings.LANGUAGE_TYPE, 0]);
			}
			return;
		}
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, index.ToString());
		int level = this.ReinforceLevel(index) + 1;
		Singleton<GameDataLoad>.Instance.Reinfoce_Level_Save(key, level);
		if (index == 0)
		{
			Singleton<GameDataLoad>.Instance.GoldMaxReplash(level);
		}
		else if (index == 6 || index == 7)
		{
			this.characterSetting(true);
		}
		Main_script.Instance.SoundPlay(1, "se_14");
		string name = StringBuilderManager.Instance.onStringBuilder(Language.INGAME_BOTTOM_LIST_NAME[0, index], "_Lv.", level.ToString());
		Main_script.Instance.adbrixStats("level", name);
		this.LevelUpTextReset();
		Main_script.Instance.TextReset();
		Singleton<GameDataLoad>.Instance.DataSeverSave(false);
	}

	/// <summary>
	/// Places one worker per irregular and regular level and one helper per helper bought, and
	/// dresses the character in the skin of the equipment worn; particle marks the change.
	/// </summary>
	public void characterSetting(bool particle)
	{
		this.Fill(this.ob_non_worker, Singleton<Prefab_script>.Instance.prefab_character, this.ReinforceLevel(6) + 1);
		this.Fill(this.ob_worker, Singleton<Prefab_script>.Instance.prefab_character_worker, this.ReinforceLevel(7));
		for (int i = 0; i < this.ob_helper.transform.childCount; i++)
		{
			Object.Destroy(this.ob_helper.transform.GetChild(i).gameObject);
		}
		for (int i = 0; i < 5; i++)
		{
			string key = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY, i.ToString());
			if (Singleton<GameDataLoad>.Instance.gameData.helper_buy[key])
			{
				GameObject helper = Object.Instantiate<GameObject>(Singleton<Prefab_script>.Instance.prefab_character_helper);
				helper.transform.parent = this.ob_helper.transform;
				helper.GetComponent<prefab_character_helper_script>().MentSetting(i);
			}
		}
		this.sp_character.spriteName = StringBuilderManager.Instance.onStringBuilder("character_", Singleton<SkinList_script>.Instance.Skin_number().ToString());
		if (particle)
		{
			this.Particle(Singleton<Prefab_script>.Instance.mCharacterParticle);
		}
	}

	private void Fill(GameObject parent, GameObject prefab, int count)
	{
		for (int i = count; i < parent.transform.childCount; i++)
		{
			Object.Destroy(parent.transform.GetChild(i).gameObject);
		}
		for (int i = parent.transform.childCount; i < count; i++)
		{
			GameObject worker = Object.Instantiate<GameObject>(prefab);
			worker.transform.parent = parent.transform;
			worker.transform.localPosition = new Vector3(-240f + 120f * (i % 5), -120f * (i / 5), 0f);
		}
	}

	private void Particle(ParticleSystem particle)
	{
		ParticleSystem clone = Object.Instantiate<ParticleSystem>(particle);
		clone.transform.parent = this.ob_particle.transform;
		clone.Play();
		Object.Destroy(clone.gameObject, 2f);
	}

	/// <summary>
	/// Seconds a worker takes for one work: the work-speed interval, one second less with
	/// equipment 4, two thirds of it while the work-speed buff runs.
	/// </summary>
	public float WorkTime()
	{
		float time = Main_script.WORK_TIME[this.ReinforceLevel(2)];
		if (this.EquipmentBuy(4))
		{
			time -= 1f;
		}
		if (Main_script.Instance.Buff_TimeSum(0) > 0)
		{
			time /= 1.5f;
		}
		return time;
	}

	/// <summary>
	/// Treasure chance in percent: 10 a level of reinforce 3 and of study ability 5.
	/// </summary>
	public int TreasureChance()
	{
		return this.ReinforceLevel(3) * 10 + this.StudyLevel(5) * 10;
	}

	/// <summary>
	/// One collection: one-gold, doubled for a regular worker, +50% with the money buff, doubled in
	/// a fever with equipment 5, doubled again on a critical (1% a welfare level, 2% a level of
	/// study ability 3, 10% with the critical buff). During the tutorial a collection fills the
	/// safe, so the scripted buys can be paid. Outside it the daily pick-up counts and a fever may
	/// start (1% a flattery level, 2% a level of study ability 4).
	/// </summary>
	public void GoldPickUp(bool regular)
	{
		long gold = this.mOneGold;
		if (regular)
		{
			gold *= 2L;
		}
		if (Main_script.Instance.Buff_TimeSum(1) > 0)
		{
			gold += gold / 2L;
		}
		if (Main_script.Instance.mFever && this.EquipmentBuy(5))
		{
			gold *= 2L;
		}
		int critical = this.ReinforceLevel(4) + this.StudyLevel(3) * 2;
		if (Main_script.Instance.Buff_TimeSum(2) > 0)
		{
			critical += 10;
		}
		if (Random.Range(0, 100) < critical)
		{
			gold *= 2L;
			this.Particle(Singleton<Prefab_script>.Instance.mCriticalParticle);
		}
		Main_script.Instance.SoundPlay(1, "se_4");
		if (Singleton<GameDataLoad>.Instance.gameData.tutorial)
		{
			gold = Singleton<GameDataLoad>.Instance.mGoldMax - Singleton<GameDataLoad>.Instance.gameData.gold;
			Main_script.Instance.UserDatadSave("gold", gold, false);
			return;
		}
		Main_script.Instance.UserDatadSave("gold", gold, false);
		Singleton<Achievement_script>.Instance.mDay_Gold_pickup++;
		Singleton<Achievement_script>.Instance.DayAchievementSave("gold_pickup");
		Singleton<Achievement_script>.Instance.DayAchievementCheck("gold_pickup");
		Singleton<Achievement_script>.Instance.AccrueyAchievementSave(0, 1L);
		Singleton<Achievement_script>.Instance.DayAchievementCheck("day_all_clear");
		int fever = this.ReinforceLevel(5) + this.StudyLevel(4) * 2;
		if (!Main_script.Instance.mFever && Random.Range(0, 100) < fever)
		{
			this.FeverPopup();
		}
	}

	/// <summary>
	/// An opened box pays one jewel, two with equipment 3, and counts for the achievements.
	/// </summary>
	public void TreasureBoxOpen()
	{
		long jewel = this.EquipmentBuy(3) ? 2L : 1L;
		Main_script.Instance.SoundPlay(1, "se_3");
		Main_script.Instance.UserDatadSave("jewel", jewel, false);
		this.Particle(Singleton<Prefab_script>.Instance.mJewelBoxParticle);
		Singleton<Achievement_script>.Instance.DayAchievementSave("teasureBox");
		Singleton<Achievement_script>.Instance.DayAchievementCheck("teasureBox");
		Singleton<Achievement_script>.Instance.AccrueyAchievementSave(3, 1L);
		Singleton<Achievement_script>.Instance.DayAchievementCheck("day_all_clear");
		Singleton<GameDataLoad>.Instance.DataSeverSave(false);
	}

	/// <summary>
	/// The fever offer locks the screen until its popup answers.
	/// </summary>
	public void FeverPopup()
	{
		Main_script.Instance.sp_lock.SetActive(true);
		Main_script.Instance.popupSetting(Singleton<Prefab_script>.Instance.prefab_feverTime_popup, true, false);
	}

	/// <summary>
	/// Gold may pass the safe's cap for the fever's time; the fever counts for the achievements.
	/// </summary>
	public IEnumerator feverTimeStart()
	{
		Main_script.Instance.mFever = true;
		Main_script.Instance.SoundPlay(0, "BG_Fever");
		Singleton<Achievement_script>.Instance.DayAchievementSave("feverTime_number");
		Singleton<Achievement_script>.Instance.DayAchievementCheck("feverTime_number");
		Singleton<Achievement_script>.Instance.AccrueyAchievementSave(2, 1L);
		Singleton<Achievement_script>.Instance.DayAchievementCheck("day_all_clear");
		yield return new WaitForSeconds(this.mFeverTime);
		Main_script.Instance.mFever = false;
		Main_script.Instance.GameBGM();
		yield break;
	}

	/// <summary>
	/// Plays the level-up animation over the screen for two seconds.
	/// </summary>
	public void UserLevelUpAnimation()
	{
		GameObject ani = Object.Instantiate<GameObject>(Singleton<Prefab_script>.Instance.prefab_level_up_ani);
		ani.transform.parent = this.ob_particle.transform;
		ani.transform.localPosition = new Vector3(0f, 0f, 0f);
		Object.Destroy(ani, 2f);
	}

	public void classeUpPopup()
	{
		GameObject popup = Main_script.Instance.popupSetting(Singleton<Prefab_script>.Instance.prefab_classe_up_popup, true, false);
		popup.GetComponent<ClasseUp_ment_popup>().popupSetting(this);
	}

	/// <summary>
	/// Promotion: the class rises one step, the safe's cap, the names and the music follow, and the
	/// class-up achievement is checked. Gold is held back while the promotion plays. A player not
	/// yet asked is then asked for a review.
	/// </summary>
	public void classeLevelUp()
	{
		int classe = Singleton<GameDataLoad>.Instance.gameData.class_Level + 1;
		Singleton<GameDataLoad>.Instance.ClasseLevel_Save(classe);
		// The class-up popup tells that money and reinforce levels start again from nothing.
		Singleton<GameDataLoad>.Instance.Gold_Save(0L);
		for (int i = 0; i < 8; i++)
		{
			Singleton<GameDataLoad>.Instance.Reinfoce_Level_Save(StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, i.ToString()), 0);
		}
		Singleton<GameDataLoad>.Instance.GoldMaxReplash(this.ReinforceLevel(0));
		Singleton<Achievement_script>.Instance.AccrueyAchievementSave(4, 1L);
		Main_script.Instance.mPromotionAni = true;
		Main_script.Instance.SoundPlay(1, "se_13");
		Main_script.Instance.GameBGM();
		Main_script.Instance.ClasseUpGauge();
		Main_script.Instance.PropertyBuyCheck();
		Main_script.Instance.TextReset();
		this.mOneGold = Main_script.Instance.oneGold_Plus();
		this.reinforceListSetting();
		this.characterSetting(false);
		this.Particle(Singleton<Prefab_script>.Instance.mPromotionParticle);
		Main_script.Instance.adbrixStats("level", StringBuilderManager.Instance.onStringBuilder(Language.CLASS_NAME[0, classe], "_승급"));
		Main_script.Instance.AdjustEvent("클래스", classe - 1);
		Singleton<GameDataLoad>.Instance.DataSeverSave(false);
		Main_script.Instance.ReviewPopup();
		base.StartCoroutine(this.PromotionEnd());
	}

	private IEnumerator PromotionEnd()
	{
		yield return new WaitForSeconds(2f);
		Main_script.Instance.mPromotionAni = false;
		yield break;
	}
}
