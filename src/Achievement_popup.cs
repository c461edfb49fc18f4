/*
 * Runs the achievement popup's seven slots. Slots 0–4 show daily or accumulated achievements,
 * depending on the active tab, and slots 5–6 are bonus achievements counted in Prefs. Start fills
 * the fixed labels and the bonus slots, then starts a coroutine that redraws the five regular
 * gauges every 0.02 seconds from singleton achievement and game data. The tab handlers set
 * mDayPage before they call PopupSetting, because CompClearCheck reads that flag. A claim click
 * goes to Achievement_script or pays the bonus reward, and then the lock state is refreshed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Achievement_popup : BCLayer
{
	public GameObject btn_day;
	public GameObject btn_accumulate;
	public UILabel Label_Free1;
	public UILabel Label_Free2;
	public GameObject mGrid_list;
	public GameObject mGrid_list_bonus;
	public GameObject Grid_free;
	public GameObject[] btn_sel; 
	public GameObject[] sp_lock;
	public UILabel[] Label_btn_free;
	public UISlider[] ProgressBar;
	public UILabel[] Label_achievemnt_title;
	public UILabel[] Label_persent;
	public UILabel[] Label_comp;
	public UILabel Label_title;
	public UILabel Label_btn_day; 
	public UILabel Label_btn_accumulate;
	public UISprite sp_icon;
	
	/// <summary>
	/// True while the day tab is selected. The tab handler uses it to ignore taps on the tab that
	/// is already open.
	/// </summary>
	bool mTap = true;
	/// <summary>
	/// Chooses which gauge method the refresh coroutine runs and which saved data CompClearCheck
	/// reads.
	/// </summary>
	bool mDayPage = true;
	bool mAccumulatePage;
	/// <summary>
	/// These are the targets for day slots 0–3. The last entry is how many of those four must be
	/// full for slot 4, so DayPsersentGauge divides its count of finished slots by it.
	/// </summary>
	int[] mDay_persent_Max = new int[5]{Strings.GOLD_PICK_UP, Strings.GOLD_ACCRUE, Strings.FEVER_TIME_NUMBER, Strings.TEASURE_BOX, 4};

	long BounsGold_free;
	long BounsGold_video;


	public override void StartLayer()
	{
		base.StartLayer ();
		gameObject.SetActive(true);
	}
	
	public override void EndLayer()
	{
		base.EndLayer ();
		Destroy (gameObject);
	}
	void Start () {
		Label_Free1.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,2];
		Label_btn_day.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,0];
		Label_btn_accumulate.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,1];
		Label_title.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,3];

		BonusAchievement ();

		// The list Animator stays off until PopupSetting is called with animation set to true.
		mGrid_list.GetComponent<Animator> ().enabled = false;
		StartCoroutine (PersentGaugeCheck ());

		if (SA.Pattern.Singleton<BecomeAdPlugin>.instance.isUseBecomeAd ()) {
			Grid_free.SetActive (true);
		} else {
			Grid_free.SetActive (false);
		}
	}

	/// <summary>
	/// Redraws the regular gauges every 0.02 seconds and picks the page from mDayPage on each pass,
	/// so a tab switch shows on the next tick.
	/// </summary>
	IEnumerator PersentGaugeCheck () {
		while (true) {
			if (mDayPage) {
				DayPsersentGauge ();
			} else {
				AccruePsersentGauge ();
			}
			yield return new WaitForSeconds (0.02f);
		}
	}
	void OnDisable () {
		mDayPage = false;
		mAccumulatePage = false;
		StopCoroutine (PersentGaugeCheck ());
	}
	public void onClick_button (GameObject _button) {

		Main_script.Instance.SoundPlay (1, "se_1");
		// The slot index is the last character of the button's name, so claim buttons must end in
		// a digit 0–6; any other character makes int.Parse throw. Slots 5 and 6 are the bonus
		// slots.
		int value = int.Parse (_button.name.Substring(_button.name.Length - 1,1));
		if(value == 5 || value == 6)
		{
			Bouns_AchievementComp(value);
		}else{
			if(mDayPage) {
				SA.Pattern.Singleton<Achievement_script>.Instance.Day_AchievementComp (value);
			}else{
				SA.Pattern.Singleton<Achievement_script>.Instance.Accrue_AchievementComp(value,this);
			}

			// After the claim call, re-reads the slot's clear state to update its lock and button.
			CompClearCheck ( value );
		}
		// For bonus claims this runs a second time, because Bouns_AchievementComp also calls it.
		SA.Pattern.Singleton<Achievement_script>.Instance.AchievementComp_N ();

	}

	public void onClick_button_Tap (GameObject _button) {
		Main_script.Instance.SoundPlay (1, "se_1");
		if (_button.name == "btn_x") {
			EndLayer();
			Main_script.Instance.popupClose(false);
		}else if(_button.name == "btn_day") {
			if(mTap == true) {
				return;
			}
			mTap = true;
			mDayPage = true;
			mAccumulatePage = false;
			btn_day.GetComponent<UIButton>().normalSprite = "p07_btn_a_sel";
			btn_accumulate.GetComponent<UIButton>().normalSprite = "p07_btn_a";
			PopupSetting ("Achievement_day");
		} else if (_button.name == "btn_accumulate") {
			if(mTap == false) {
				return;
			}
			mTap = false;
			mDayPage = false;
			mAccumulatePage = true;
			btn_day.GetComponent<UIButton>().normalSprite = "p07_btn_a";
			btn_accumulate.GetComponent<UIButton>().normalSprite = "p07_btn_a_sel";
			PopupSetting ("Achievement_accumulate");
		}
	}


	public void onClick_button_free (GameObject _button) {
		
		Main_script.Instance.SoundPlay (1, "se_1");
		// Reads the last character of the name like onClick_button but subtracts one, so a name
		// ending in 1 charges index 0.
		int value = int.Parse (_button.name.Substring(_button.name.Length - 1,1)) - 1;
		Main_script.Instance.FreeCharge (value);

	}

	/// <summary>
	/// Rebuilds the titles, reward labels and lock state for all seven slots of the page. Any
	/// pageType other than "Achievement_day" is treated as the accumulated page.
	/// </summary>
	public void PopupSetting (string pageType, bool animation = false) {

		if (animation) {
			mGrid_list.GetComponent<Animator> ().enabled = true;
			mGrid_list.GetComponent<Animator> ().Play (0);
		}
		for(int i = 0; i < 7; i++) {
			GameObject label =  btn_sel[i].transform.FindChild("Label_name").gameObject;
			GameObject label_lock =  sp_lock[i].transform.FindChild("Label_name").gameObject;

			label.GetComponent<UILabel>().text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,4];
			label_lock.GetComponent<UILabel>().text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,5];

			if(pageType.Equals("Achievement_day")) {
				sp_icon.GetComponent<UISprite>().spriteName = "p08_icon_5";
				if(i > 3) {
					Label_achievemnt_title[i].text = Language.ACHIEVEMENT_NAME[Strings.LANGUAGE_TYPE,i];
				}else{
					string title_ment = string.Empty;
					// Slot 1's target goes through ChangeNumberToString and the others use "#,##0"
					// (12000 becomes "12,000"). The result replaces the '#' in the localized name.
					if(i == 1) {
						string number = Main_script.Instance.ChangeNumberToString(mDay_persent_Max[i]);
						title_ment = Language.ACHIEVEMENT_NAME[Strings.LANGUAGE_TYPE,i].Replace("#",number);
					}else{
						string number = mDay_persent_Max[i].ToString("#,##0");
						title_ment = Language.ACHIEVEMENT_NAME[Strings.LANGUAGE_TYPE,i].Replace("#",number);
					}

					Label_achievemnt_title[i].GetComponent<UILabel>().text = title_ment;
				}
				if(i < 5){
					string number = StringBuilderManager.Instance.onStringBuilder ( "+", Strings.DAY_ACHIEVEMENT_COMP.ToString () );
					Label_comp[i].text = number;
					CompClearCheck ( i );
				}
			}else{
				if(i < 5) {
					string[] achi_name = SA.Pattern.Singleton<Achievement_script>.Instance.mAccrueName;
					string comp_key =  StringBuilderManager.Instance.onStringBuilder ( Prefs.ACCRUE_COMP,achi_name[i] );
					// classe_num is the stage already reached for this accumulated achievement,
					// and it indexes every per-stage table below.
					int classe_num = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[comp_key];
					if(i == 4) {
						// The icon name is the stage plus two, so stage 0 shows p08_2_icon_2.
						string index = StringBuilderManager.Instance.onStringBuilder ( "p08_2_icon_", (classe_num+2).ToString() ); 
						sp_icon.GetComponent<UISprite>().spriteName = index;
						Label_achievemnt_title[i].text = Language.ACHIEVEMENT_CLASS_TITLE[Strings.LANGUAGE_TYPE,classe_num];
						{
							string number = StringBuilderManager.Instance.onStringBuilder ( "+", Strings.ACCRUE_CLASSE_UP_COMP[classe_num].ToString () );
							Label_comp[i].text = number;
						}
					}else if(i < 4){
						// Element 0 of the table row is the stage target, shown in the title.
						// Element 1 is the reward, shown as "+n".
						long number = Strings.ACCRUE_ACHIEVEMENT[i, classe_num,0];
						string title_ment = string.Empty;
						if(i == 1) {
							string number_string = Main_script.Instance.ChangeNumberToString( number );
							title_ment = Language.ACHIEVEMENT_NAME[Strings.LANGUAGE_TYPE,i].Replace("#",number_string);
						}else{
							string number_string = number.ToString("#,##0");
							title_ment = Language.ACHIEVEMENT_NAME[Strings.LANGUAGE_TYPE,i].Replace("#",number_string);
						}
						Label_achievemnt_title[i].text =title_ment;
						string comp_number = StringBuilderManager.Instance.onStringBuilder ( "+", Strings.ACCRUE_ACHIEVEMENT[i, classe_num,1].ToString () );
						Label_comp[i].text = comp_number;
					}
					CompClearCheck ( i );
				}
			}

			// The bonus slots do not depend on the page. A completed count re-enables the button,
			// and Bouns_CompBtnCheck still locks it if the reward was already claimed.
			if(i == 5) {
				int free_cnt = Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE,0);
				if(free_cnt == 3) {
					Bouns_CompBtnCheck(i,true);
				}
			}
			if(i == 6) {
				int video_cnt = Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO,0);
				if(video_cnt == 5) {
					Bouns_CompBtnCheck(i,true);
				}
			}
		}


	}


	/// <summary>
	/// Sets a bonus slot's look and enabled state. It then applies the saved claimed flags for both
	/// slots 5 and 6, showing the lock and disabling the button whatever clear was.
	/// </summary>
	public void Bouns_CompBtnCheck(int index, bool clear) {
		GameObject icon_box =  btn_sel[index].transform.FindChild("sp_icon_box").gameObject;
		GameObject label =  btn_sel[index].transform.FindChild("Label_name").gameObject;

		if(clear) {
			btn_sel[index].GetComponent<UIButton> ().normalSprite = "p05_btn_a";
			btn_sel[index].GetComponent<UIButton> ().enabled = true;
			icon_box.GetComponent<UISprite> ().spriteName = "p05_btn_a_box";
			label.GetComponent<UILabel> ().effectColor = new Color(183f/256,118f/256,10f/256);
		}else{
			btn_sel[index].GetComponent<UIButton> ().normalSprite = "p08_btn_a_x";
			btn_sel[index].GetComponent<UIButton> ().enabled = false;
			icon_box.GetComponent<UISprite> ().spriteName = "p08_btn_a_x_box";
			label.GetComponent<UILabel> ().effectColor = new Color(136f/256,136f/256,136f/256);
		}

		if(Prefs.GetBool(Prefs.BOUNS_FREE_CLEAR,false)) {
			sp_lock[5].SetActive(true);
			btn_sel[5].GetComponent<UIButton> ().enabled = false;
		}
		if(Prefs.GetBool(Prefs.BOUNS_VIDEO_CLEAR,false)) {
			sp_lock[6].SetActive(true);
			btn_sel[6].GetComponent<UIButton> ().enabled = false;
		}

	}

	/// <summary>
	/// Same styling as Bouns_CompBtnCheck but without the claimed-flag step. The gauge refresh
	/// calls it on every tick, so the button's enabled state is rewritten there each pass, while
	/// sp_lock keeps the state CompClearCheck gave it.
	/// </summary>
	public void CompBtnCheck(int index, bool clear) {
		GameObject icon_box =  btn_sel[index].transform.FindChild("sp_icon_box").gameObject;
		GameObject label =  btn_sel[index].transform.FindChild("Label_name").gameObject;

		if(clear) {
			btn_sel[index].GetComponent<UIButton> ().normalSprite = "p07_2_btn_a";
			btn_sel[index].GetComponent<UIButton> ().enabled = true;
			icon_box.GetComponent<UISprite> ().spriteName = "p07_2_btn_a_2";
			label.GetComponent<UILabel> ().effectColor = new Color(183f/256,118f/256,10f/256);
		}else{
			btn_sel[index].GetComponent<UIButton> ().normalSprite = "p08_btn_a_x";
			btn_sel[index].GetComponent<UIButton> ().enabled = false;
			icon_box.GetComponent<UISprite> ().spriteName = "p08_btn_a_x_box";
			label.GetComponent<UILabel> ().effectColor = new Color(136f/256,136f/256,136f/256);
		}
	}

	/// <summary>
	/// Decides whether a regular slot has been fully claimed and shows its lock. The day page uses
	/// a saved Prefs flag and the accumulated page uses the stage reached.
	/// </summary>
	public void CompClearCheck (int index) {
		bool clear = false;
		if (mDayPage) {
			string day_achi_key = StringBuilderManager.Instance.onStringBuilder ( Prefs.DAY_ACHI_COMP,  SA.Pattern.Singleton<Achievement_script>.Instance.mAchiName [index]);
			clear = Prefs.GetBool ( day_achi_key, false);
		}else{

			string int_key =  StringBuilderManager.Instance.onStringBuilder ( Prefs.ACCRUE_COMP,SA.Pattern.Singleton<Achievement_script>.Instance.mAccrueName[index] );
			int classe_num = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[int_key];
			// Slot 4 counts as finished at stage 9, and the other slots at
			// Achievement_max.ACHIEVEMENT_MAX.
			if(index == 4)
			{
				if(classe_num == 9)
				{
					clear = true;
				}else{
					clear = false;
				}
			}else{
				if(classe_num == (int)Achievement_max.ACHIEVEMENT_MAX)
				{
					clear = true;
				}
			}

		}
		if (clear) {
			sp_lock[index].SetActive(true);
			btn_sel[index].GetComponent<UIButton>().enabled = false;
		} else {
			sp_lock[index].SetActive(false);
			btn_sel[index].GetComponent<UIButton>().enabled = true;
		}
	}

	/// <summary>
	/// Slots 0–3 compare today's counters with their targets and count how many have reached 100%.
	/// Slot 4 shows that count out of 4 and is handled last, so it sees all four results: three
	/// full gauges give "3 / 4" and a bar of 0.75.
	/// </summary>
	public void DayPsersentGauge () {
		long gold = SA.Pattern.Singleton<Achievement_script>.Instance.mDay_Gold_pickup;
		long Day_gold = Main_script.Instance.mDay_Gold_Accrue;
		long reroll_count = SA.Pattern.Singleton<Achievement_script>.Instance.mDay_FeverTime_number;
		long TeasureBox = SA.Pattern.Singleton<Achievement_script>.Instance.mDay_TeasureBox;
		long[] number = new long[] {gold, Day_gold, reroll_count, TeasureBox};

		int classe = 0;
		for (int i = 0; i < 5; i++) {
			float persent = 0;
			if(i == 4) {
				persent = (float)classe / (float)mDay_persent_Max[i] * 100f;
			}else{
				// For example, a counter of 50 against a target of 200 gives 25%, which is a bar
				// value of 0.25.
				persent = (float)number[i] / (float)mDay_persent_Max[i] * 100f ;
				if(persent >= 100) {
					classe++;
				}
			}

			// Anything at or above 100% is capped, so the bar stops at 1 and the claim button is
			// enabled.
			if(persent < 100) {
				CompBtnCheck(i, false);
			}else {
				persent = 100;
				CompBtnCheck(i, true);
			}
			ProgressBar [i].value = persent/100;
			if(i == 0 || i == 1) {
				string count = Main_script.Instance.ChangeNumberToString ( number[i] );
				string max = Main_script.Instance.ChangeNumberToString ( mDay_persent_Max[i] );
				// The shown count is clamped to the target, so an overshoot reads as "max / max".
				if(number[i] > mDay_persent_Max[i]) {
					count = max;
				}

				Label_persent [i].text = StringBuilderManager.Instance.onStringBuilder ( count," / ",max );

			}else if (i == 4){
				string count = classe.ToString ();
				string max = mDay_persent_Max[i].ToString ();

				Label_persent [i].text = StringBuilderManager.Instance.onStringBuilder ( count," / ",max );
			}else {
				string count = number[i].ToString ();
				string max = mDay_persent_Max[i].ToString ();
				if(number[i] > mDay_persent_Max[i]) {
					count = max;
				}

				Label_persent [i].text = StringBuilderManager.Instance.onStringBuilder ( count," / ",max );

			}
		}
	}
	/// <summary>
	/// Fills the accumulated gauges from saved game data, keyed by a prefix plus each achievement
	/// name. Slots 0–3 compare the amount with the current stage's target. Slot 4 compares max with
	/// ACCRUE_CLASSE_UP_MAX for its stage, and its label is not clamped.
	/// </summary>
	public void AccruePsersentGauge () {
		string[] AchiPlayer_Key = SA.Pattern.Singleton<Achievement_script>.Instance.mAccrueName;
		
		for (int i = 0; i < 5; i++) {
			string persent_key = StringBuilderManager.Instance.onStringBuilder ( Prefs.ACCRUE_ACHIEVEMENT, AchiPlayer_Key[i] );
			string comp_key =  StringBuilderManager.Instance.onStringBuilder ( Prefs.ACCRUE_COMP,AchiPlayer_Key[i] );
			string number_key =  StringBuilderManager.Instance.onStringBuilder ( Prefs.ACCRUE_NUMBER,AchiPlayer_Key[i] );

			long number = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_achievement[persent_key];
			int classe_num = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[comp_key];
			// Despite its name, max holds slot 4's current progress, not a target.
			int max = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_number[number_key];

			long persent_max = 0;
			float persent = 0f;

			if(i == 4)
			{
				persent_max = Strings.ACCRUE_CLASSE_UP_MAX[classe_num];
				persent = (float)max / (float)persent_max * 100f;
			}else{
				persent_max = Strings.ACCRUE_ACHIEVEMENT[i, classe_num, 0];
				persent = (float)number / (float)persent_max * 100f;
			}
			if(persent < 100) {
				CompBtnCheck(i, false);
			}else {
				persent = 100;
				CompBtnCheck(i, true);
			}
			ProgressBar [i].value = persent/100;

			if(i == 0 || i == 1) {
				string count = Main_script.Instance.ChangeNumberToString ( number );
				string max_string = Main_script.Instance.ChangeNumberToString ( persent_max );
				if(number > persent_max) {
					count = max_string;
				}
				Label_persent [i].text = StringBuilderManager.Instance.onStringBuilder ( count," / ",max_string );
			}else if (i == 4)
			{
				string count = max.ToString ();
				string max_string = Strings.ACCRUE_CLASSE_UP_MAX[classe_num].ToString ();

				Label_persent [i].text = StringBuilderManager.Instance.onStringBuilder ( count," / ",max_string );
			}else{
				string count = number.ToString();
				string max_string = persent_max.ToString ( "#,##0" );
				if(number > persent_max) {
					count = max_string;
				}
				Label_persent [i].text = StringBuilderManager.Instance.onStringBuilder ( count," / ",max_string );
			}

		}
	}


	/// <summary>
	/// Redraws both bonus slots from their saved counters. Slot 5 is complete at 3 and slot 6 at 5.
	/// </summary>
	public void BonusAchievement () {
		int freeCnt = Prefs.GetInt (Prefs.BOUNS_ACHIEVEMENT_FREE, 0);
		// The multiply and divide by 100 cancel, so this is freeCnt / 3; 2 gives about 0.67.
		ProgressBar [5].value = (float)freeCnt / 3f * 100f / 100f;
		Label_persent [5].text = StringBuilderManager.Instance.onStringBuilder ( freeCnt.ToString()," / ","3" );

		if (freeCnt == 3) {
			Bouns_CompBtnCheck (5, true);
		} else {
			Bouns_CompBtnCheck (5, false);
		}

		int videoCnt = Prefs.GetInt (Prefs.BOUNS_ACHIEVEMENT_VIDEO, 0);
		// Each count adds one fifth, so 3 gives 0.6.
		ProgressBar [6].value = (float)videoCnt * 0.2f;
		Label_persent [6].text = StringBuilderManager.Instance.onStringBuilder ( videoCnt.ToString()," / ","5" );

		if (videoCnt == 5) {
			Bouns_CompBtnCheck (6, true);
		} else {
			Bouns_CompBtnCheck (6, false);
		}

	}



	/// <summary>
	/// Passes the slot's reward to UserDatadSave as "jewel" (50 for slot 5, 5 for slot 6) and
	/// stores the claimed flag before BonusAchievement redraws, so the redraw already locks the
	/// slot. Any other index skips the payout but still redraws and runs the two calls below.
	/// </summary>
	public void Bouns_AchievementComp (int index) {
		if (index == 5) {
			Main_script.Instance.UserDatadSave ( "jewel", 50, true );
			Prefs.SetBool (Prefs.BOUNS_FREE_CLEAR, true);
		} else if (index == 6) {
			Main_script.Instance.UserDatadSave ( "jewel", 5, true  );
			Prefs.SetBool (Prefs.BOUNS_VIDEO_CLEAR, true);
		}
		BonusAchievement ();

		SA.Pattern.Singleton<Achievement_script>.Instance.AchievementComp_N ();
		SA.Pattern.Singleton<Achievement_script>.Instance.AchievemtCompParticle (index);
	}
}
