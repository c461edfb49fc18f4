/*
 * Keeps the player's save data in one GameData object and mirrors it to Prefs storage. DataLoad
 * must run first: it creates gameData, fills each value from Prefs with a default, and builds the
 * keyed dictionaries that the setters later write into. Every *_Save setter updates the in-memory
 * value and the matching Prefs key together, so the two stay in step. ServerDataLoad takes a
 * server record, pushes each value through those same setters, and then uploads gameData again
 * through DataSeverSave. mGoldMax is recomputed whenever the reinforce entry at index 0 is read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameDataLoad : SA.Pattern.Singleton<GameDataLoad>
{
		/// <summary>
		/// Created fresh by each DataLoad call; every setter below dereferences it, so calling a
		/// setter before DataLoad throws NullReferenceException.
		/// </summary>
		public GameData gameData;
		/// <summary>
		/// Gold cap taken from the level stored at reinforce index 0; only GoldMaxReplash changes
		/// it.
		/// </summary>
		public long mGoldMax;
		public bool mTiwtterShare;
		public bool mCouponSuccess;

		/// <summary>
		/// Set to true by DataSaveCallBack when an upload reports back; no code in this class
		/// clears it.
		/// </summary>
		bool mDataCallBack;

		public void DataLoad ()
		{
				// Missing Prefs keys fall back to the given defaults, so a first run starts with
				// zero currency, the tutorial flag on and the review flag off.
				gameData = new GameData();
				
				//고유페북아이디
				gameData.facebookId = Strings.FACE_BOOK_ID;
				//고유기기아이디
				gameData.deviceId = Strings.DEVICE_ID;
				
				// 직업
				gameData.class_Level = Prefs.GetInt (Prefs.CLASSE_LEVEL, 0);
				// 수준
				gameData.user_Level = Prefs.GetInt (Prefs.USER_LEVEL, 0);
				// 뱃사기
				gameData.bluff = Prefs.GetLong (Prefs.BLUFF, 0);
				// 재산
				gameData.gold = Prefs.GetLong (Prefs.GOLD, 0);
				// 보석
				gameData.jewel =Prefs.GetLong (Prefs.JEWEL, 0);
				// 레벨업시 누적 재산
				gameData.levelUp_accrueGold =Prefs.GetLong (Prefs.LEVEL_UP_ACCRUE_GOLD, 0);
				//튜토리얼 01
				gameData.tutorial =Prefs.GetBool (Prefs.TUTORIAL, true);
				//평가 팝업
				gameData.review =Prefs.GetBool (Prefs.REVIEW_POPUP, false);
				//코드입력 성공 여부
				mCouponSuccess =Prefs.GetBool (Prefs.COUPON_SUCCESS, false);
				//트위터 공유
				mTiwtterShare =Prefs.GetBool (Prefs.TWITTER_SHARE, false);
		
				//누적 재산//누적 성취도//누적 픽수
				System.Collections.Generic.Dictionary<string,long> temp_list = new System.Collections.Generic.Dictionary<string, long> ();
				System.Collections.Generic.Dictionary<string,int> temp_list2 = new System.Collections.Generic.Dictionary<string, int> ();
				System.Collections.Generic.Dictionary<string,int> temp_list3 = new System.Collections.Generic.Dictionary<string, int> ();
		
				// Each of the five accrue names gives three keys, one per dictionary. The same
				// string is both the dictionary key and the Prefs key, so the setters can write
				// back by key. Dictionary.Add throws if two names build the same key.
				for (int i = 0; i < 5; i++) {
			
						string accrueType_a = Achievement_script.Instance.mAccrueName [i];
			
						// The key is built from the prefix and the accrue name; callers of the
						// Accrue_*_Save setters must pass this full key as type.
						string saveAccrueKey_a = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_ACHIEVEMENT,accrueType_a);
						string saveAccrueKey_c = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_COMP,accrueType_a);
						string saveAccrueKey_n = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_NUMBER,accrueType_a);
			
						long temp_accrue_a = Prefs.GetLong (saveAccrueKey_a, 0);
						int temp_accrue_c = Prefs.GetInt (saveAccrueKey_c, 0);
						int temp_accrue_n = Prefs.GetInt (saveAccrueKey_n, 0);
			
						temp_list.Add (saveAccrueKey_a, temp_accrue_a);		
			
						temp_list2.Add (saveAccrueKey_c, temp_accrue_c);				
			
						temp_list3.Add (saveAccrueKey_n, temp_accrue_n);
				}
		
				gameData.accrue_achievement = temp_list;
				gameData.accrue_comp = temp_list2;
				gameData.accrue_number = temp_list3;		
		
		
		

				// 학습력 패키지
				gameData.studyPointPackage = Prefs.GetBool (Prefs.STUDY_PACKAGE_BUY, false);
		
				//장비 구매//조수 구매
				Dictionary<string,bool> temp_list4 = new Dictionary<string,bool> ();
				// Six equipment flags and five helper flags, keyed by prefix plus index 0..5 and
				// 0..4. Equipment_Save and Helper_Save rebuild the same key from the index.
				for (int i = 0; i < 6; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY,i.ToString());
						bool temp_value =Prefs.GetBool (temp_keyName, false);
						temp_list4.Add (temp_keyName, temp_value);
				}
		
				Dictionary<string,bool> temp_list5 = new Dictionary<string,bool> ();
				for (int i = 0; i < 5; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY,i.ToString());
						bool temp_value =Prefs.GetBool (temp_keyName, false);
						temp_list5.Add (temp_keyName, temp_value);
				}

				gameData.equipment_buy = temp_list4;
				gameData.helper_buy = temp_list5;
		
		
				//강화 레벨
				Dictionary<string,int> temp_list6 = new Dictionary<string,int> ();
				// Eight reinforce levels, indices 0 to 7, each read with a default of 0.
				for (int i = 0; i < 8; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL,i.ToString());
			
						int temp_value = Prefs.GetInt (temp_keyName, 0);
			
						temp_list6.Add (temp_keyName, temp_value);
			
						// Level 0 drives the gold cap, so mGoldMax is set as soon as that level is
						// read; for example, a stored level 3 gives mGoldMax = GoldMax_Data(3).
						if (i == 0) {
								GoldMaxReplash (temp_value);
						}				
				}

				gameData.reinforce_list = temp_list6;
		
				//레벨 달성골드 10 레벨

				Dictionary<string,bool> temp_list8 = new Dictionary<string,bool> ();
		
				// Rows start at -1 so that the row for class_Level-1 exists even at class 0.
				// Eleven rows times eight columns give 88 flags, each keyed by prefix, row and
				// column.
				for (int i = -1; i < 10; i++) {
						for (int j = 0; j < 8; j++) {						
								
								string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP,i.ToString(),j.ToString());
								bool temp_value =Prefs.GetBool (temp_keyName, false);
								temp_list8.Add (temp_keyName, temp_value);
						}
				}

				gameData.property_buy_comp = temp_list8;

				//학습력
				gameData.study_point = Prefs.GetInt (Prefs.STUDY_POINT_NUMBER, 1);

				// Study points default to 1 rather than 0; the six ability levels are keyed by
				// prefix plus index 0..5.
				Dictionary<string,int> temp_list9 = new Dictionary<string,int> ();
				for (int i = 0; i < 6; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL,i.ToString());
						int temp_value =Prefs.GetInt (temp_keyName, 0);
						temp_list9.Add (temp_keyName, temp_value);
				}

				gameData.study_ability_level = temp_list9;

		
		}
		
		
		/// <summary>
		/// Overwrites local data with a server record through the setters, so DataLoad must have
		/// run first. For keyed maps, only keys that the record holds are copied and a missing key
		/// keeps its local value; reinforce_list is the exception. The method ends by re-uploading
		/// the data and showing a toast.
		/// </summary>
		public void ServerDataLoad (Parse.ParseObject obj)
		{  
				ClasseLevel_Save (obj.Get<int> ("class_Level"));
				UserLevel_Save (obj.Get<int> ("user_Level"));
				Bluff_Save (obj.Get<long> ("bluff"));
				Gold_Save (obj.Get<long> ("gold"));
				Jewel_Save (obj.Get<long> ("jewel"));
				LevelUp_AccrueGold_Save (obj.Get<long> ("levelUp_accrueGold"));
				Tutorial_Save (obj.Get<bool> ("tutorial"));
				Review_Save (obj.Get<bool> ("review"));
		
		
				IDictionary<string,object> temp_achive = obj.Get<Dictionary<string,object>> ("accrue_achievement");
				IDictionary<string,object> temp_comp = obj.Get<Dictionary<string,object>> ("accrue_comp");
				IDictionary<string,object> temp_num = obj.Get<Dictionary<string,object>> ("accrue_number");
		
				for (int i = 0; i < 5; i++) {
			
						string accrueType_a = Achievement_script.Instance.mAccrueName [i];
			
						string saveAccrueKey_a = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_ACHIEVEMENT,accrueType_a);
						string saveAccrueKey_c = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_COMP,accrueType_a);
						string saveAccrueKey_n = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_NUMBER,accrueType_a);

						if (temp_achive.ContainsKey (saveAccrueKey_a)) {
								// Convert is used because the record hands values back as object;
								// ToInt32 throws OverflowException on values outside the int
								// range.
								long temp_accrue_a = System.Convert.ToInt64 (temp_achive [saveAccrueKey_a]);		
								Accrue_achievement_Save (saveAccrueKey_a, temp_accrue_a);
						}

						if (temp_comp.ContainsKey (saveAccrueKey_c)) {
								int temp_accrue_c = System.Convert.ToInt32 (temp_comp [saveAccrueKey_c]);
								Accrue_Comp_Save (saveAccrueKey_c, temp_accrue_c);	
						}

						if (temp_num.ContainsKey (saveAccrueKey_n)) {
								int temp_accrue_n = System.Convert.ToInt32 (temp_num [saveAccrueKey_n]);	
								Accrue_Number_Save (saveAccrueKey_n, temp_accrue_n);	
						}			
			
				}
		
		

		
				StudyPackage_Save (obj.Get<bool> ("studyPointPackage"));
		
				IDictionary<string,object> temp_equipp = obj.Get<Dictionary<string,object>> ("equipment_buy");
		
				for (int i = 0; i < 6; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY,i.ToString());
						if (temp_equipp.ContainsKey (temp_keyName)) {
								bool temp_b1 = System.Convert.ToBoolean (temp_equipp [temp_keyName]);		
								Equipment_Save (i, temp_b1);
						}				
				}
		
				IDictionary<string,object> temp_helper = obj.Get<Dictionary<string,object>> ("helper_buy");
				for (int i = 0; i < 5; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY,i.ToString());
				
				
						if (temp_helper.ContainsKey (temp_keyName)) {
								bool temp_b1 = System.Convert.ToBoolean (temp_helper [temp_keyName]);		
								Helper_Save (i, temp_b1);
						}				
				}
		
				IDictionary<string,object> temp_rein = obj.Get<Dictionary<string,object>> ("reinforce_list");
				// Loops to the record's count and indexes without ContainsKey, so it expects keys
				// for indices 0 through Count-1; a gap throws KeyNotFoundException. Index 0 again
				// refreshes mGoldMax.
				for (int i = 0; i < temp_rein.Count; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL,i.ToString());
			
						int temp_int = System.Convert.ToInt32 (temp_rein [temp_keyName]);
						Reinfoce_Level_Save (temp_keyName, temp_int);
			
						if (i == 0) {
								GoldMaxReplash (temp_int);
						}				
				}
		
				IDictionary<string,object> temp_property = obj.Get<Dictionary<string,object>> ("property_buy_comp");
		
				// class_Level was already replaced by ClasseLevel_Save above, so only rows
				// class_Level-1 and class_Level are copied; with class 3 that means rows 2 and 3,
				// 16 keys in all.
				for (int i = gameData.class_Level-1; i < gameData.class_Level+1; i++) {
						for (int j = 0; j < 8; j++) {						
								
								string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP,i.ToString(),j.ToString());				
						
								if (temp_property.ContainsKey (temp_keyName)) {
										bool temp_b1 = System.Convert.ToBoolean (temp_property [temp_keyName]);		
										Property_Save (temp_keyName, temp_b1);
								}				
						}
				}

				StudyPoint_Save (obj.Get<int> ("study_point"));

				IDictionary<string,object> temp_study = obj.Get<Dictionary<string,object>> ("study_ability_level");			
				for (int i = 0; i < 6; i++) {
						string temp_keyName = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL,i.ToString());
					
						if (temp_study.ContainsKey (temp_keyName)) {
								int temp_int = System.Convert.ToInt32 (temp_study [temp_keyName]);
								StudyLevel_Save (temp_keyName, temp_int);
						}				
				}





				// Sends the merged data back up, then shows entry 3 of the coupon message table in
				// the current language.
				DataSeverSave ();
				Main_script.Instance.TostMessage (Language.COUPON_CODE_MENT [Strings.LANGUAGE_TYPE, 3]);
		}
		
		/// <summary>
		/// Uploads gameData only when a Facebook id is stored and the shop holds no child whose
		/// name contains prefab_face_book_login. The callback is hooked before SaveData so that the
		/// result is caught.
		/// </summary>
		public void DataSeverSave (bool facebookLogin = false)
		{
				


				bool temp_store = false;

				// Scans every shop child; a single match is enough to skip the upload.
				for (int i=0; i<Main_script.Instance.ob_shop.transform.childCount; i++) {
						GameObject t_g = Main_script.Instance.ob_shop.transform.GetChild (i).gameObject;
						if (t_g.name.Contains ("prefab_face_book_login")) {
								temp_store = true;
						}
				}


				if (Prefs.GetString (Prefs.FACE_BOOK_ID, string.Empty).Length != 0 && !temp_store) {
						BecomeParseServer.dataSaveSucess = DataSaveCallBack;
						BecomeParseServer.Instance.SaveData<GameData> (gameData);
				}
		}

		public void DataSaveCallBack (string type)
		{
				mDataCallBack = true;
		}
		
		//직업
		public void ClasseLevel_Save (int number)
		{
				// Like every setter here, this writes memory first and Prefs second, so both hold
				// the same value.
				gameData.class_Level = number;
				Prefs.SetInt (Prefs.CLASSE_LEVEL, number);
		}
		
		//수준
		public void UserLevel_Save (int level)
		{
				gameData.user_Level = level;
				Prefs.SetInt (Prefs.USER_LEVEL, level);
		}
		//뱃사기
		public void Bluff_Save (long bluff)
		{
				gameData.bluff = bluff;
				Prefs.SetLong (Prefs.BLUFF, bluff);
		}
		
		//재산 골드
		public void Gold_Save (long _gold)
		{
				gameData.gold = _gold;
				Prefs.SetLong (Prefs.GOLD, _gold);
		}
		//보석
		public void Jewel_Save (long _jewel)
		{
				gameData.jewel = _jewel;
				Prefs.SetLong (Prefs.JEWEL, _jewel);
		}
		//레벨업시 누적 재산
		public void LevelUp_AccrueGold_Save (long _accrueGold)
		{
				gameData.levelUp_accrueGold = _accrueGold;
				Prefs.SetLong (Prefs.LEVEL_UP_ACCRUE_GOLD, _accrueGold);
		}
		//튜토리얼 01
		public void Tutorial_Save (bool _tutorial)
		{
				gameData.tutorial = _tutorial;
				Prefs.SetBool (Prefs.TUTORIAL, _tutorial);
		}
		//평가 팝업
		public void Review_Save (bool _review)
		{
				gameData.review = _review;
				Prefs.SetBool (Prefs.REVIEW_POPUP, _review);
		}
		//코드입력 성공 여부
		public void CouponSuccess_Save ()
		{
				// Only ever sets the flag to true; nothing in this class clears it.
				mCouponSuccess = true;
				Prefs.SetBool (Prefs.COUPON_SUCCESS, true);
		}
		//트위터 공유
		public void TwitterShare_Save ()
		{
				// Same one-way pattern as the coupon flag: it is set to true and persisted.
				mTiwtterShare = true;
				Prefs.SetBool (Prefs.TWITTER_SHARE, true);
		}
		//누적 재산
		public void Accrue_achievement_Save (string type, long _data)
		{
				// type must be the full key built in DataLoad; the indexer adds a new entry
				// instead of throwing when the key is unknown.
				gameData.accrue_achievement [type] = _data;
				Prefs.SetLong (type, _data);
		}
		//누적성취도
		public void Accrue_Comp_Save (string type, int _data)
		{

				gameData.accrue_comp [type] = _data;
				Prefs.SetInt (type, _data);
		}
		//누적 픽 수
		public void Accrue_Number_Save (string type, int _data)
		{
				gameData.accrue_number [type] = _data;
				Prefs.SetInt (type, _data);
		}
		
		// 학습력 패키지
		public void StudyPackage_Save (bool buy)
		{
				gameData.studyPointPackage = buy;
				Prefs.SetBool (Prefs.STUDY_PACKAGE_BUY, buy);
		}
		
		// 장비 구매
		public void Equipment_Save (int index, bool buy)
		{
				// Rebuilds the key from the index exactly as DataLoad does, so index 2 updates the
				// same dictionary entry and Prefs key that DataLoad read.
				string temp_str = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY,index.ToString());
				gameData.equipment_buy [temp_str] = buy;
				Prefs.SetBool (temp_str, buy);
		}
		
		//조수 구매
		public void Helper_Save (int index, bool buy)
		{
				string temp_str = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY,index.ToString());
				
				gameData.helper_buy [temp_str] = buy;
				Prefs.SetBool (temp_str, buy);
		}
		
		//강화 레벨
		public void Reinfoce_Level_Save (string type, int level)
		{
				gameData.reinforce_list [type] = level;
				Prefs.SetInt (type, level);
		}
		
		public void GoldMaxReplash (int level)
		{		
				// The cap comes from the XML data for the given reinforce level.
				mGoldMax = xmlData_script.Instance.GoldMax_Data (level);
		}
		
		//레벨 달성골드 보유금액급 구매
		public void Property_Save (string type, bool buy)
		{
				// type is the row-and-column key from DataLoad; keys outside rows -1..9 are still
				// stored because the indexer adds them.
				gameData.property_buy_comp [type] = buy;
				Prefs.SetBool (type, buy);
		}

		//학습력 횟수 추가
		public void StudyPoint_Save (int _point)
		{
				gameData.study_point = _point;
				Prefs.SetInt (Prefs.STUDY_POINT_NUMBER, _point);
		}
		//학습력 능력 레벨 증가
		public void StudyLevel_Save (string type, int level)
		{
				gameData.study_ability_level [type] = level;
				Prefs.SetInt (type, level);
		}
		
}
