/*
 * Tracks daily and cumulative achievements, saves their progress and shows a sliding completion
 * notice. Start resets the daily counters when the stored date differs from today's, then loads
 * which daily popups have shown and which rewards were claimed. Gameplay code feeds counts through
 * DayAchievementSave, DayAchievementCheck and AccrueyAchievementSave, which hands off to
 * AccrueAchievementCheck. A completion sets the two labels, slides the box in through
 * AchievementCompBox and refreshes the badge with AchievementComp_N. The two claim methods pay
 * jewels, mark the reward as taken and spawn a particle.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 업적 스크립트
/// </summary>
public class Achievement_script : SA.Pattern.Singleton<Achievement_script> {
	public Camera mParticle_Camara;
	public GameObject sp_achi_comp_box;
	public GameObject sp_achi_comp_N;
	public UILabel Label_title;
	public UILabel Label_ment;
	/// <summary>
	/// The index of each name is the index used by DayAchievementCheck, Day_AchievementComp and
	/// both flag arrays; each name is also appended to pref keys, so renaming one leaves its saved
	/// values under the old key.
	/// </summary>
	public string[] mAchiName = new string[5]{"gold_pickup","gold_accrue","feverTime_number","teasureBox","day_all_clear"};
	/// <summary>
	/// Cumulative counterpart of mAchiName; slot 4 differs and is the class-up entry that
	/// AccrueyAchievementSave and AccrueAchievementCheck treat separately.
	/// </summary>
	public string[] mAccrueName = new string[5]{"gold_pickup","gold_accrue","feverTime_number","teasureBox","claase_up"};
	/// <summary>
	/// Per daily achievement, whether its completion popup has already shown today; it is mirrored
	/// in prefs so the popup fires once per day.
	/// </summary>
	bool[] mDayClearPopup = new bool[5];
	/// <summary>
	/// Per daily achievement, whether today's reward was claimed; together with mDayClearPopup it
	/// drives the badge.
	/// </summary>
	bool[] mDayComp = new bool[5];
	public long mDay_Gold_pickup;
	public int mDay_FeverTime_number;
	public int mDay_TeasureBox;

	void Start () {
		// Any difference from the stored date string triggers the reset, not only a later day.
		string date_s = SA.Pattern.Singleton<TimeManager>.Instance.Date.ToString();
		//날짜가 바뀐지 확인 바뀌었으면 프리팹 초기화.
		if(date_s != Prefs.GetString(Prefs.DAY_DATE))
		{
			Prefs.SetString(Prefs.DAY_DATE, date_s);
			Prefs.SetLong(Prefs.DAY_GOLD, 0);
			Prefs.SetInt(Prefs.DAY_PICK_UP, 0);
			Prefs.SetInt(Prefs.DAY_FEVER, 0);
			Prefs.SetInt(Prefs.DAY_TREASURE_BOX, 0);
			Prefs.SetBool(Prefs.DAY_ALL_CLEAR, false);
			Prefs.SetInt(Prefs.BOUNS_ACHIEVEMENT_FREE, 0);
			Prefs.SetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO, 0);
			Prefs.SetBool(Prefs.BOUNS_FREE_CLEAR,false);
			Prefs.SetBool(Prefs.BOUNS_VIDEO_CLEAR, false);
			// The loop bound indexes mAchiName and both flag arrays, which hold five entries each.
			for (int i = 0; i < (int)Day.MAX; i++) {
				string key_s_r = StringBuilderManager.Instance.onStringBuilder(Prefs.DAY_ACHI_COMP, mAchiName[i]);
				Prefs.SetBool(key_s_r, false);
				string key_string_r = StringBuilderManager.Instance.onStringBuilder(Prefs.DAY_ACHI_POPUP, mAchiName[i]);
				Prefs.SetBool(key_string_r, false);
			}
		}
		// This runs whether or not a reset happened, so on a new day both arrays load as false.
		for (int i = 0; i < (int)Day.MAX; i++) {
			string key_s_r = StringBuilderManager.Instance.onStringBuilder(Prefs.DAY_ACHI_POPUP, mAchiName[i]);
			mDayClearPopup[i] = Prefs.GetBool(key_s_r, false);
			string key_string_r = StringBuilderManager.Instance.onStringBuilder(Prefs.DAY_ACHI_COMP, mAchiName[i]);
			mDayComp[i] = Prefs.GetBool(key_string_r, false);
		}
	}

	/// <summary>
	/// 업적 로컬파일 불러오기
	/// </summary>
	public void AchievementDataSetting()
	{
		// Must run before DayAchievementCheck, which compares these fields, not the prefs, against
		// the goals.
		mDay_Gold_pickup = Prefs.GetLong(Prefs.DAY_PICK_UP);
		Main_script.Instance.mDay_Gold_Accrue = Prefs.GetLong(Prefs.DAY_GOLD);
		mDay_FeverTime_number = Prefs.GetInt(Prefs.DAY_FEVER);
		mDay_TeasureBox = Prefs.GetInt(Prefs.DAY_TREASURE_BOX);
	}

	/// <summary>
	/// 일간업적 체크
	/// </summary>
	/// <param name="type">업적 종류</param>
	public void DayAchievementSave(string type)
	{
		if(type.Equals( "gold_pickup" )){
			// A gold value is saved only while the stored amount is at or under the goal, so a
			// saved value past the goal stops updating; with goal 1000 and 1200 stored, prefs stay
			// at 1200.
			if(Prefs.GetLong(Prefs.DAY_PICK_UP) <= Strings.GOLD_PICK_UP)
				Prefs.SetLong(Prefs.DAY_PICK_UP, mDay_Gold_pickup);
		}else if(type.Equals( "gold_accrue" )){
			if(Prefs.GetLong(Prefs.DAY_GOLD) <= Strings.GOLD_ACCRUE)
				Prefs.SetLong(Prefs.DAY_GOLD, Main_script.Instance.mDay_Gold_Accrue);
		}else if(type.Equals( "feverTime_number" )){
			// The field becomes the stored count plus one even when it is not saved; with goal 3
			// and 3 stored, the field reads 4 and prefs stay at 3.
			mDay_FeverTime_number = Prefs.GetInt(Prefs.DAY_FEVER) + 1;
			if(mDay_FeverTime_number <= Strings.FEVER_TIME_NUMBER)
				Prefs.SetInt(Prefs.DAY_FEVER, mDay_FeverTime_number);
		}else if(type.Equals( "teasureBox" )){
			mDay_TeasureBox = Prefs.GetInt(Prefs.DAY_TREASURE_BOX) + 1;
			if(mDay_TeasureBox <= Strings.TEASURE_BOX)
				Prefs.SetInt(Prefs.DAY_TREASURE_BOX, mDay_TeasureBox);
		}
	}

	/// <summary>
	/// 일간 업적 체크
	/// </summary>
	/// <param name="type">업적타입</param>
	public void DayAchievementCheck(string type)
	{
		GameObject achievemen_comp_popup = SA.Pattern.Singleton<Prefab_script>.Instance.prefab_achi_comp_popup;
		// -1 means no popup; a type qualifies only when its popup has not shown today and its
		// count has reached the goal.
		int index = -1;
		if(type.Equals( "gold_pickup" )){
			if(!mDayClearPopup[0] && mDay_Gold_pickup >= Strings.GOLD_PICK_UP){
				index = 0;
			}
		}
		else if(type.Equals( "gold_accrue" )){
			if(!mDayClearPopup[1] && Main_script.Instance.mDay_Gold_Accrue >= Strings.GOLD_ACCRUE){
				index = 1;
			}
		}
		else if(type.Equals( "feverTime_number" )){
			if(!mDayClearPopup[2] && mDay_FeverTime_number >= Strings.FEVER_TIME_NUMBER){
				index = 2;
			}
		}
		else if(type.Equals( "teasureBox" )){
			if(!mDayClearPopup[3] && mDay_TeasureBox >= Strings.TEASURE_BOX){
				index = 3;
			}
		}
		else if(type.Equals( "day_all_clear" )
			&&mDay_Gold_pickup >= Strings.GOLD_PICK_UP
			&&Main_script.Instance.mDay_Gold_Accrue >= Strings.GOLD_ACCRUE
			&&mDay_FeverTime_number >= Strings.FEVER_TIME_NUMBER
			&&mDay_TeasureBox >= Strings.TEASURE_BOX && !mDayClearPopup[4]){
			// The all-clear entry needs all four counts at their goals and fires once, through
			// slot 4.
			index = 4;
		}

		if(index != -1){
			// The flag is set in memory and in prefs before the UI work, so a repeated call with
			// the same type skips.
			mDayClearPopup [index] = true;
			string key_string = StringBuilderManager.Instance.onStringBuilder(Prefs.DAY_ACHI_POPUP, type);
			Prefs.SetBool(key_string, true);
			DayAchievementSave(type);
			Label_title.text = Language.ACHIEVEMENT_COMP_TITLE[Strings.LANGUAGE_TYPE, (int)Achievement.DAY];
			if(index < 4){
				// Each slot holds the goal of its own type, which is put into the message.
				int[] data = new int[4]{Strings.GOLD_PICK_UP,Strings.GOLD_ACCRUE,Strings.FEVER_TIME_NUMBER,Strings.TEASURE_BOX};
				string s_g = string.Empty;
				// The accrued-gold goal goes through ChangeNumberToString; the others use grouped
				// digits, so 1500 becomes "1,500", which replaces every '#' in the message.
				if(index == 1){
					string m = Main_script.Instance.ChangeNumberToString(data[index]);
					s_g = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, index].Replace("#",m);
				}else{
					string m = data[index].ToString("#,##0");
					s_g = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, index].Replace("#",m);
				}
				Label_ment.text = s_g;
			}else{
				// The all-clear message has no goal to insert.
				Label_ment.text = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, index];
			}

			AchievementComp_N();
			AchievementCompBox();
		}
	}

	/// <summary>
	/// 누적형 업적 저장
	/// </summary>
	/// <param name="type">업적의 종류</param>
	/// <param name="_data">Data.</param>
	public void AccrueyAchievementSave(int type, long _data)
	{
		string key_s = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_ACHIEVEMENT, mAccrueName[type]);
		//계급상승업적은 따로 데이터 관리함.
		long max_data= 0;
		// The class-up cap comes from entry 9 of its own table; other types take the cap from the
		// row indexed by Achievement_max.ACHIEVEMENT_MAX.
		if(type == 4)
			max_data = Strings.ACCRUE_CLASSE_UP_MAX[9];
		else
			max_data = Strings.ACCRUE_ACHIEVEMENT[type, (int)Achievement_max.ACHIEVEMENT_MAX, 0];
		long uplus_data = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_achievement[key_s] + _data;
		// A sum past the cap is saved as the cap, so the last step can still be reached; a sum past
		// the 9e18 limit is not saved, so the total never grows past a long's range.
		if(uplus_data > max_data) uplus_data = max_data;
		if(uplus_data < 9000000000000000000){
			SA.Pattern.Singleton<GameDataLoad>.Instance.Accrue_achievement_Save(key_s, uplus_data);
			// The check runs only when a value was saved.
			AccrueAchievementCheck(type);
		}
	}

	/// <summary>
	/// 누적업적 체크
	/// </summary>
	/// <param name="type">업적 타입</param>
	public void AccrueAchievementCheck(int type)
	{
		string key_string_r = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_ACHIEVEMENT, mAccrueName[type]);
		string key_string_s = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_NUMBER, mAccrueName[type]);

		long data = 0;
		// num counts the steps of this type already reached and picks the next step's goal (max)
		// and reward (com).
		int num = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_number[key_string_s];
		long max = 0;
		long com = 0;
		//계급업은 데이타 부분이 다른곳에서 관리되서 따로 체크 함.
		if(type == 4){
			// Class-up compares the current class level itself instead of a running total.
			data = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.class_Level;
			max = Strings.ACCRUE_CLASSE_UP_MAX[num];
			com = Strings.ACCRUE_CLASSE_UP_COMP[num];
		}else{
			data = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_achievement[key_string_r];
			max = Strings.ACCRUE_ACHIEVEMENT[type, num, 0];
			com = Strings.ACCRUE_ACHIEVEMENT[type, num, 1];
		}

		// A step with a zero reward stops here, so it never completes and num never advances past
		// it.
		if(com == 0){return;}
		//파일저장된 데이터 확인하고 max를 성공시 num + 1;
		if(data >= max)
		{
			Main_script.Instance.SoundPlay(1,"se_10");
			// Advances one step per call, even if data already passes several goals; the next step
			// is checked only on a later call.
			SA.Pattern.Singleton<GameDataLoad>.Instance.Accrue_Number_Save(key_string_s, num + 1);
			Label_title.text = Language.ACHIEVEMENT_COMP_TITLE[Strings.LANGUAGE_TYPE, (int)Achievement.ACCRUE];
			if(type < 4){
				string s_g = string.Empty;
				if(type == 1){
					string m = Main_script.Instance.ChangeNumberToString(max);
					s_g = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, type].Replace("#",m);
				}else{
					string m = max.ToString("#,##0");
					s_g = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, type].Replace("#",m);
				}
				Label_ment.text = s_g;
			}else
				Label_ment.text = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, 5];
			AchievementCompBox();
			AchievementComp_N();
		}
	}
	
	/// <summary>
	/// 자유보상 다받으면 보상 알림 팝업
	/// </summary>
	public void setFreeBonus(){
		int bouns = Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE);
		// Counts free bonus rewards up to 3; only the call that lifts 2 to 3 shows the notice, and
		// later calls change nothing.
		if(bouns < 3){
			Prefs.SetInt(Prefs.BOUNS_ACHIEVEMENT_FREE,bouns + 1);
			if( (bouns + 1)== 3 ){
				AchievementCompBox("free_Bonus");
				AchievementComp_N();
			}
		}
	}

	/// <summary>
	/// 영상보상 다받으면 보상 알림 팝업
	/// </summary>
	public void setVideoBonus(){
		int bouns = Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO);
		// Same as the free bonus, with a limit of 5.
		if(bouns < 5){
			Prefs.SetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO, bouns + 1);
			if( (bouns + 1)== 5 ){
				AchievementCompBox("video_Bonus");
				AchievementComp_N();
			}
		}
	}
	/// <summary>
	/// 달성 팝업
	/// </summary>
	public void AchievementCompBox(string type = "") 
	{
		// With the default empty type, the labels keep whatever the caller set.
		if(type == "free_Bonus"){
			Label_title.text = Language.ACHIEVEMENT_COMP_TITLE[Strings.LANGUAGE_TYPE, (int)Achievement.BINGO];
			Label_ment.text = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, (int)ACHIVEMENT_TYPE.RSW_FREE];
		}
		else if(type == "video_Bonus"){
			Label_title.text = Language.ACHIEVEMENT_COMP_TITLE[Strings.LANGUAGE_TYPE, (int)Achievement.BINGO];
			Label_ment.text = Language.ACHIEVEMENT_COMP_MENT[Strings.LANGUAGE_TYPE, (int)ACHIVEMENT_TYPE.RSW_VIDEO];
		}
		float box_x = sp_achi_comp_box.transform.localPosition.x;
		// Slides in only from the rest position x 477; while the box is out or moving, the labels
		// change but no new slide or hide timer starts.
		if(box_x == 477)
		{
			TweenScript.Instance.setTweenPosition(sp_achi_comp_box, 0f, 0.6f, new Vector3(477, 436, 0), new Vector3(247, 436, 0));
			StartCoroutine(AchievementCompBox_Off());
		}
	}

	/// <summary>
	/// off AchievementCompBox
	/// </summary>
	IEnumerator AchievementCompBox_Off()
	{
		// The box stays out for four seconds, then returns to 477, so the next notice can slide
		// in.
		yield return new WaitForSeconds (4f);
		TweenScript.Instance.setTweenPosition(sp_achi_comp_box, 0f, 0.6f, new Vector3(247, 436, 0), new Vector3(477, 436, 0));
	}

	/// <summary>
	/// 업적 보상알림란 on/off
	/// </summary>
	public void AchievementComp_N()
	{
		bool sp_N = false;
		for(int i = 0 ; i < (int)Day.MAX ; i++)
		{
			// The badge turns on for a daily achievement that is completed but unclaimed.
			if(mDayClearPopup[i] && !mDayComp[i])
				sp_N = true;

			string key_s_3 = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_NUMBER, mAccrueName[i]);
			string key_s_5 = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_COMP, mAccrueName[i]);
			int comp = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[key_s_5];
			int num = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_number[key_s_3];
			// accrue_comp counts claimed steps and accrue_number counts reached steps, so a gap
			// means an unclaimed reward.
			if(comp < num )
				sp_N = true;
			
			// This bonus test does not depend on i, so repeating it on each pass gives the same
			// result.
			if((!Prefs.GetBool(Prefs.BOUNS_FREE_CLEAR) && Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE ) == 3)
			   ||(!Prefs.GetBool(Prefs.BOUNS_VIDEO_CLEAR) && Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO ) == 5))
				sp_N = true;
				
		}
		
		sp_achi_comp_N.SetActive(sp_N);
		
	}

	
	/////일일업적
	/// <summary>
	/// 일일 업적 보상 처리(Ach_Day_Renewal)
	/// </summary>
	/// <param name="index">일일업적 리스트 번호</param>
	public void Day_AchievementComp(int index){

		// Every daily achievement pays the same fixed jewel amount.
		Main_script.Instance.UserDatadSave("jewel", Strings.DAY_ACHIEVEMENT_COMP, false);
		string key_string = StringBuilderManager.Instance.onStringBuilder(Prefs.DAY_ACHI_COMP, mAchiName[index]);
		Prefs.SetBool(key_string, true);
		mDayComp[index] = true;
		AchievemtCompParticle(index);

	}
	
	/////누적업적
	/// <summary>
	/// 누적 업적 보상 처리(Ach_Accrue_Renewal)
	/// </summary>
	/// <param name="index">누적업적 리스트 번호</param>
	/// <param name="achievemnt_popup">갱신할 업적 팝업.</param>
	public void Accrue_AchievementComp(int index, Achievement_popup achievemnt_popup){
		string key_s = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_COMP, mAccrueName[index]);
		// num, the steps claimed so far, picks the reward of the oldest unclaimed step; the claim
		// then raises it by one.
		int num = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[key_s];
		long data = 0;
		if(index == 4){
			data = Strings.ACCRUE_CLASSE_UP_COMP[num] ;
		}else{
			data = Strings.ACCRUE_ACHIEVEMENT[index, num, 1] ;
		}
		Main_script.Instance.UserDatadSave("jewel",data, false);
		SA.Pattern.Singleton<GameDataLoad>.Instance.Accrue_Comp_Save(key_s, num +1);
		// Sends game data to the server after both the jewel and claim-count changes.
		SA.Pattern.Singleton<GameDataLoad>.Instance.DataSeverSave(false);
		achievemnt_popup.PopupSetting("Achievement_accumulate",false);
		AchievemtCompParticle(index);
	}


	
	/// <summary>
	/// 업적달성의 파티클효과 구현
	/// </summary>
	/// <param name="index">인덱스</param>
	public void AchievemtCompParticle(int index){
		// One y position per list row; index picks the row, so it must stay within 0 to 6.
		float[] mAchi_comp_number = new float[7]{405f,300f,198f,91f,-12f,-207f,-318f};
		ParticleSystem comp_particle = SA.Pattern.Singleton<Prefab_script>.Instance.mAchievementComp_Particle;
		ParticleSystem complete_star = Instantiate(comp_particle);
		// After parenting, the local position is measured in the particle camera's transform.
		complete_star.transform.parent = mParticle_Camara.transform;
		complete_star.transform.localPosition = new Vector3(220, mAchi_comp_number[index],0);
	}


}
