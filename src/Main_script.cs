/*
 * Drives the shared top bar, bottom tabs, popup stack, toasts, buff timers, tutorial and currency
 * display, and publishes itself as the static Instance in Start so scene scripts can call it.
 * Currency changes go through UserDatadSave or BuyCallBack into the GameDataLoad singleton, and
 * TextReset then redraws the labels, while server saves go through DataSeverSave. Buff end times
 * live in local prefs as NowTime seconds: BuffTime_reset loads them into arrays, and
 * RegenTimeStart turns them into countdowns on every fixed step. Ad, offerwall, purchase, share
 * and server callbacks are wired in OnEnable and Start and pay rewards through the same currency
 * path. RestGold pays gold earned while the app was away when it resumes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using SA.Pattern;
using UnityEngine;

public class Main_script : BCScene
{
	/// <summary>
	/// Set in Start, not Awake, so anything reading it before this object's Start runs gets null;
	/// code inside this class also calls through it.
	/// </summary>
	public static Main_script Instance
	{
		get;
		set;
	}

	private void Awake()
	{
		// Turning vSync off lets targetFrameRate take effect; the 50 fps cap and a sleep timeout
		// of -1 (SleepTimeout.NeverSleep) keep the screen awake while the game runs.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 50;
		Screen.sleepTimeout = -1;
		// Server time is requested early because TimerStart and RestGold later read
		// TimeManager.Now for the saved last-play time.
		Singleton<TimeManager>.Instance.startGetServerTime();
		// Both attention animators start disabled; the icon coroutines enable them only after the
		// button has been shown for 5 seconds.
		this.ob_video_buff_icon1.GetComponent<Animator>().enabled = false;
		this.ob_free_jewel_icon1.GetComponent<Animator>().enabled = false;
		// Three slots each, one per buff type; indexes 0 to 2 are used by BuffTime_reset,
		// RegenTimeStart and the getters, so these arrays must exist before Start and the first
		// FixedUpdate.
		this.mBuffTime_buy_Real = new int[3];
		this.mBuffTime_video_Real = new int[3];
		this.mVideoBuffCoolTime_Real = new int[3];
		this.mBuffTime_buy = new int[3];
		this.mBuffTime_video = new int[3];
		this.mVideoBuffCoolTime = new int[3];
		this.strBuffTime_buy = new string[3];
		this.strVideoBuffCoolTime = new string[3];
	}

	private void Start()
	{
		this.Test = false;
		Main_script.Instance = this;
		this.ob_InGame.SetActive(false);
		// The three load delegates are assigned, not added to, so only this object receives server
		// load results.
		BecomeParseServer.dataLoadSuccess = this.LoadDataCallBackSuccess;
		BecomeParseServer.dataLoadNotFound = this.LoadDataCallBackNotFound;
		BecomeParseServer.dataLoadFail = this.LoadDataCallBackFail;
		// The scene change hooks drive the black fade, the input locks and the autosave in
		// SceneChangeStart.
		BCSceneManager.Instance.SceneChageStart += this.SceneChangeStart;
		BCSceneManager.Instance.SceneChageEnd += this.SceneChangeEnd;
		BCSceneManager.Instance.Exit += this.Exit;
		BCSceneManager.Instance.resourceAutoUnLoad = true;
		// English is the default: any system language not listed below keeps row 1 and suffix
		// _ENG. Strings.LANGUAGE_TYPE is the row index into every Language table used here, so the
		// row and suffix set in each case must stay paired.
		Strings.LANGUAGE_TYPE = 1;
		this.LANGUAGE_TYPE = "_ENG";
		switch (Application.systemLanguage)
		{
		case SystemLanguage.Korean:
			// Korean uses an empty suffix and row 0.
			this.LANGUAGE_TYPE = string.Empty;
			Strings.LANGUAGE_TYPE = 0;
			break;
		case SystemLanguage.Japanese:
			this.LANGUAGE_TYPE = "_JPN";
			Strings.LANGUAGE_TYPE = 2;
			break;
		case SystemLanguage.ChineseTraditional:
			this.LANGUAGE_TYPE = "_TW";
			Strings.LANGUAGE_TYPE = 3;
			break;
		case SystemLanguage.ChineseSimplified:
			this.LANGUAGE_TYPE = "_CHI";
			Strings.LANGUAGE_TYPE = 4;
			break;
		case SystemLanguage.French:
			this.LANGUAGE_TYPE = "_FR";
			Strings.LANGUAGE_TYPE = 5;
			break;
		case SystemLanguage.German:
			this.LANGUAGE_TYPE = "_DEU";
			Strings.LANGUAGE_TYPE = 6;
			break;
		case SystemLanguage.English:
			this.LANGUAGE_TYPE = "_ENG";
			Strings.LANGUAGE_TYPE = 1;
			break;
		// Generic Chinese is treated like traditional Chinese, row 3 with suffix _TW.
		case SystemLanguage.Chinese:
			this.LANGUAGE_TYPE = "_TW";
			Strings.LANGUAGE_TYPE = 3;
			break;
		case SystemLanguage.Spanish:
			this.LANGUAGE_TYPE = "_ESP";
			Strings.LANGUAGE_TYPE = 7;
			break;
		}
		// Each bottom tab label takes column i of its language row, so Label_tap_name must not
		// have more entries than the table has columns.
		for (int i = 0; i < this.Label_tap_name.Length; i++)
		{
			this.Label_tap_name[i].text = Language.MAIN_BOTTOM_TAP_NAME[Strings.LANGUAGE_TYPE, i];
		}
		this.Label_class_up.text = Language.CLASS_UP[Strings.LANGUAGE_TYPE];
		Singleton<BecomeInappManager>.Instance.Init();
		Singleton<GameDataLoad>.Instance.DataLoad();
		Singleton<Achievement_script>.Instance.AchievementDataSetting();
		// TimerStart runs for as long as this object lives; its first tick comes one second after
		// this call.
		base.StartCoroutine(this.TimerStart());
		this.BuffTime_reset();
		// A stored ad view count above 10 restarts at 0, so the value stays within 0 to 10.
		this.mAdViweIndex = Prefs.GetInt(Prefs.AD_VIEW_INDEX, 0);
		if (this.mAdViweIndex > 10)
		{
			this.mAdViweIndex = 0;
		}
	}

	private void OnEnable()
	{
		// Each subscription is undone in OnDisable, so a disabled object gets no reward callbacks
		// and re-enabling does not double the handlers.
		BecomeSNS.TwitterPostFinished += this.TwitterShareSuccess;
		Day7GlobalADManager.Instance.Day7VideoAdFinished += this.VideoAdViewCallBack;
		BecomeVideoAds.BecomeVideoAds_Fail += this.VideoAdView_Fail;
		BecomeOfferwallAds.Event_OfferwallSuccess += this.OfferwallSuccess;
		BecomeInappManager.PurchaseSucceedEvent += this.InAppSuccess;
		Singleton<TimeEventManager>.Instance.OnHasEvent += this.TimeEventCallBack;
	}

	private void OnDisable()
	{
		BecomeSNS.TwitterPostFinished -= this.TwitterShareSuccess;
		Day7GlobalADManager.Instance.Day7VideoAdFinished -= this.VideoAdViewCallBack;
		BecomeVideoAds.BecomeVideoAds_Fail -= this.VideoAdView_Fail;
		BecomeOfferwallAds.Event_OfferwallSuccess -= this.OfferwallSuccess;
		BecomeInappManager.PurchaseSucceedEvent -= this.InAppSuccess;
		Singleton<TimeEventManager>.Instance.OnHasEvent -= this.TimeEventCallBack;
	}

	private void FixedUpdate()
	{
		// Buff countdowns are recomputed on every fixed step, so remaining times and buff icons
		// follow the clock without a coroutine of their own.
		this.RegenTimeStart();
		// The load-success callback only raises DataLoadSuccess; the login popup opens here on the
		// next fixed step, and the flag is cleared so it opens once per load.
		if (this.DataLoadSuccess)
		{
			this.DataLoadSuccess = false;
			if (this.mFacebookLogin)
			{
				GameObject loginPopup = Singleton<Prefab_script>.Instance.prefab_face_book_login;
				this.popupSetting(loginPopup, true, true);
			}
		}
		// The popup background is hidden as soon as it has no children, so closing the last popup
		// also hides it. With exactly one child, the first child of ob_popup itself is made
		// active.
		GameObject popupBg = this.ob_popup.transform.FindChild("sp_bg").gameObject;
		if (popupBg.transform.childCount == 0)
		{
			if (popupBg.activeSelf)
			{
				popupBg.SetActive(false);
			}
		}
		else if (popupBg.transform.childCount == 1)
		{
			GameObject firstPopup = this.ob_popup.transform.GetChild(0).gameObject;
			firstPopup.SetActive(true);
		}
	}

	/// <summary>
	/// Starts a server load keyed by the saved Facebook ID. It runs when an ID is already saved or
	/// when called for a fresh Facebook login; otherwise nothing is requested. The result arrives
	/// through the three callbacks set in Start.
	/// </summary>
	public void ServerDataLoad(bool facebookLogin = false)
	{
		this.mFacebookLogin = facebookLogin;
		if (Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty).Length != 0 || facebookLogin)
		{
			this.ID_TYPE = "facebookId";
			this.ID_KEY = Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty);
			Singleton<GameDataLoad>.Instance.gameData.facebookId = this.ID_KEY;
			Strings.FACE_BOOK_ID = this.ID_KEY;
			Debug.Log("ID_KEY:" + this.ID_KEY);
			BecomeParseServer.Instance.LoadData<GameData>(new GameData(), this.ID_TYPE, this.ID_KEY);
		}
	}

	/// <summary>
	/// Keeps the returned object for a later FaceBookDataLoad call and raises the success flag only
	/// for the type name GameData; other types are stored but trigger nothing.
	/// </summary>
	public void LoadDataCallBackSuccess(string type, Parse.ParseObject obj)
	{
		this.mParseObject = obj;
		if (type != null && type == "GameData")
		{
			this.DataLoadSuccess = true;
		}
	}

	public void FaceBookDataLoad()
	{
		// Applies the object kept by the last load callback to local game data; before any
		// callback mParseObject is still null.
		Singleton<GameDataLoad>.Instance.ServerDataLoad(this.mParseObject);
	}

	public void FaceBookDataSave()
	{
		base.StartCoroutine(this.FaceBookDataSave_Delay());
	}

	private IEnumerator FaceBookDataSave_Delay()
	{
        // The 0.1 s wait moves the server save to a later frame than the caller.
        yield return new WaitForSeconds(0.1f);
		Singleton<GameDataLoad>.Instance.DataSeverSave(false);
	}

	/// <summary>
	/// When no server record exists for a Facebook login, the local data is uploaded so that a
	/// record is created; for a plain load nothing happens.
	/// </summary>
	public void LoadDataCallBackNotFound(string type, Parse.ParseObject obj)
	{
		Debug.Log("콜백 데이터 없음");
		if (this.mFacebookLogin)
		{
			Singleton<GameDataLoad>.Instance.DataSeverSave(false);
		}
	}

	public void LoadDataCallBackFail(string type, Parse.ParseObject obj)
	{
		Debug.Log("데이터 콜백 실패");
	}

	/// <summary>
	/// Pays each reward of a timed server event. compIdx 0 is gold and 1 is jewels; any other index
	/// throws IndexOutOfRangeException at the key lookup. Gold is passed with TestGold true, so it
	/// is paid even when the gold cap is reached.
	/// </summary>
	public void TimeEventCallBack(DataServerEvent _data)
	{
		for (int i = 0; i < _data.compList.Length; i++)
		{
			DataServerEvent.Reward reward = _data.compList[i];
			string[] pKeys = new string[]
			{
				"gold",
				"jewel"
			};
			this.UserDatadSave(pKeys[reward.compIdx], reward.compCnt, true);
			if (reward.compIdx == 0)
			{
				// Gold is shown in the shortened form from ChangeNumberToString and jewels as a
				// plain number; # in the message is replaced by the amount.
				string goldText = this.ChangeNumberToString(reward.compCnt);
				string goldMessage = Language.EVENT_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", goldText);
				this.TostMessage(goldMessage);
			}
			else if (reward.compIdx == 1)
			{
				string jewelMessage = Language.EVENT_MENT[Strings.LANGUAGE_TYPE, 1].Replace("#", reward.compCnt.ToString());
				this.TostMessage(jewelMessage);
			}
		}
	}

	/// <summary>
	/// Returns seconds counted from the day of the year plus the local clock time. Example: day 10
	/// at 12:00:00 gives 10*86400 + 43200 = 907200. Every buff end time in prefs is stored in this
	/// unit, so it can only be compared with values from this method.
	/// </summary>
	public int NowTime()
	{
		string[] timeParts = DateTime.Now.ToString("HH:mm:ss").Split(new char[]
		{
			':'
		});
		int hours = int.Parse(timeParts[0]);
		int minutes = int.Parse(timeParts[1]);
		int seconds = int.Parse(timeParts[2]);
		TimeSpan timeSpan = new TimeSpan(DateTime.Now.DayOfYear, hours, minutes, seconds);
		return (int)timeSpan.TotalSeconds;
	}

	/// <summary>
	/// Extra buff seconds from study ability 2: buffTime * level * 10 / 100, truncated. Example:
	/// 3600 s at level 3 gives 3600*30/100 = 1080 extra seconds; level 0 gives none.
	/// </summary>
	public int Buff_TimeUp(int buffTime)
	{
		string studyKey = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, "2");
		int studyLevel = Prefs.GetInt(studyKey, 0);
		float bonus = buffTime * (studyLevel * 10f);
		return (int)(bonus / 100f);
	}

	/// <summary>
	/// Total remaining seconds for one buff type, from the purchased and the video timers; valid
	/// only after RegenTimeStart has filled the _Real arrays.
	/// </summary>
	public int Buff_TimeSum(int type)
	{
		return this.mBuffTime_buy_Real[type] + this.mBuffTime_video_Real[type];
	}

	/// <summary>
	/// Reloads the end times of the three buff types from prefs into the arrays RegenTimeStart
	/// reads. A stored end more than 11000 s past now is rewritten to now plus the standard
	/// duration and study bonus. A negative value is reset to 0. Each correction is written back to
	/// prefs as well as to the array.
	/// </summary>
	public void BuffTime_reset()
	{
		for (int i = 0; i < 3; i++)
		{
			string buyTimeKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_JEWEL_BUY_TIME, i.ToString());
			string videoTimeKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_TIME, i.ToString());
			string coolTimeKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_COOL_TIME, i.ToString());
			this.mBuffTime_buy[i] = Prefs.GetInt(buyTimeKey, 0);
			this.mBuffTime_video[i] = Prefs.GetInt(videoTimeKey, 0);
			this.mVideoBuffCoolTime[i] = Prefs.GetInt(coolTimeKey, 0);
			// Example: now 907200 and stored 920000 exceeds 918200, so the purchased buff becomes
			// 907200 + 3600 + Buff_TimeUp(3600).
			if (this.mBuffTime_buy[i] > this.NowTime() + 11000)
			{
				Prefs.SetInt(buyTimeKey, this.NowTime() + 3600 + this.Buff_TimeUp(3600));
				this.mBuffTime_buy[i] = this.NowTime() + 3600 + this.Buff_TimeUp(3600);
			}
			if (this.mBuffTime_video[i] > this.NowTime() + 11000)
			{
				Prefs.SetInt(videoTimeKey, this.NowTime() + 600 + this.Buff_TimeUp(600));
				this.mBuffTime_video[i] = this.NowTime() + 600 + this.Buff_TimeUp(600);
			}
			if (this.mVideoBuffCoolTime[i] > this.NowTime() + 11000)
			{
				Prefs.SetInt(coolTimeKey, this.NowTime() + 600 + this.Buff_TimeUp(600));
				this.mVideoBuffCoolTime[i] = this.NowTime() + 600 + this.Buff_TimeUp(600);
			}
			if (this.mBuffTime_buy[i] < 0)
			{
				Prefs.SetInt(buyTimeKey, 0);
				this.mBuffTime_buy[i] = 0;
			}
			if (this.mBuffTime_video[i] < 0)
			{
				Prefs.SetInt(videoTimeKey, 0);
				this.mBuffTime_video[i] = 0;
			}
			if (this.mVideoBuffCoolTime[i] < 0)
			{
				Prefs.SetInt(coolTimeKey, 0);
				this.mVideoBuffCoolTime[i] = 0;
			}
		}
	}

	/// <summary>
	/// Turns the stored end times into remaining seconds clamped at 0, formats the countdown
	/// strings, lays out the buff icons and sets the shop mark. Runs from FixedUpdate.
	/// </summary>
	public void RegenTimeStart()
	{
		int now = this.NowTime();
		// The shop mark is cleared first and turned on again below if any buff type has no time
		// left.
		this.shop_N.SetActive(false);
		for (int i = 0; i < 3; i++)
		{
			// Remaining time is the end time minus NowTime; an end time of 0 gives a negative
			// value, which is clamped to 0.
			this.mBuffTime_buy_Real[i] = this.mBuffTime_buy[i] - now;
			this.mBuffTime_video_Real[i] = this.mBuffTime_video[i] - now;
			this.mVideoBuffCoolTime_Real[i] = this.mVideoBuffCoolTime[i] - now;
			if (this.mBuffTime_buy_Real[i] <= 0)
			{
				this.mBuffTime_buy_Real[i] = 0;
			}
			else
			{
				// Example: 3725 s gives 1 h, 2 min, 5 s and the string 01:02:05. When the time is
				// 0 the string keeps its previous value.
				int hours = this.mBuffTime_buy_Real[i] / 3600;
				int minutes = this.mBuffTime_buy_Real[i] % 3600 / 60;
				int seconds = this.mBuffTime_buy_Real[i] % 3600 % 60;
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.AppendFormat("{0:D2}{1}{2:D2}{3}{4:D2}", new object[]
				{
					hours,
					":",
					minutes,
					":",
					seconds
				});
				this.strBuffTime_buy[i] = stringBuilder.ToString();
			}
			if (this.mVideoBuffCoolTime_Real[i] <= 0)
			{
				this.mVideoBuffCoolTime_Real[i] = 0;
			}
			else
			{
				int hours = this.mVideoBuffCoolTime_Real[i] / 3600;
				int minutes = this.mVideoBuffCoolTime_Real[i] % 3600 / 60;
				int seconds = this.mVideoBuffCoolTime_Real[i] % 3600 % 60;
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.AppendFormat("{0:D2}{1}{2:D2}{3}{4:D2}", new object[]
				{
					hours,
					":",
					minutes,
					":",
					seconds
				});
				this.strVideoBuffCoolTime[i] = stringBuilder.ToString();
			}
			// The video buff has no string of its own; its time only counts toward Buff_TimeSum.
			if (this.mBuffTime_video_Real[i] <= 0)
			{
				this.mBuffTime_video_Real[i] = 0;
			}
			// Grid_buff needs at least three children, one per buff type. Active icons are packed
			// left into slots 57 units apart. Icon 1 moves to 57 only if icon 0 is active, and
			// icon 2 goes to 0, 57 or 114 by how many earlier icons are active. Earlier icons were
			// already updated in this same pass.
			GameObject buffIcon = this.Grid_buff.transform.GetChild(i).gameObject;
			if (this.Buff_TimeSum(i) > 0)
			{
				buffIcon.SetActive(true);
				if (i == 1)
				{
					GameObject firstIcon = this.Grid_buff.transform.GetChild(i - 1).gameObject;
					if (!firstIcon.activeSelf)
					{
						buffIcon.transform.localPosition = new Vector3(0f, 0f, 0f);
					}
					else
					{
						buffIcon.transform.localPosition = new Vector3(57f, 0f, 0f);
					}
				}
				else if (i == 2)
				{
					GameObject firstIcon = this.Grid_buff.transform.GetChild(i - 2).gameObject;
					GameObject secondIcon = this.Grid_buff.transform.GetChild(i - 1).gameObject;
					if (!firstIcon.activeSelf && !secondIcon.activeSelf)
					{
						buffIcon.transform.localPosition = new Vector3(0f, 0f, 0f);
					}
					else if (firstIcon.activeSelf && !secondIcon.activeSelf)
					{
						buffIcon.transform.localPosition = new Vector3(57f, 0f, 0f);
					}
					else if (!firstIcon.activeSelf && secondIcon.activeSelf)
					{
						buffIcon.transform.localPosition = new Vector3(57f, 0f, 0f);
					}
					else
					{
						buffIcon.transform.localPosition = new Vector3(114f, 0f, 0f);
					}
				}
			}
			else
			{
				buffIcon.SetActive(false);
			}
			if (this.Buff_TimeSum(i) <= 0)
			{
				this.shop_N.SetActive(true);
			}
		}
		// The detail box shows the buff last chosen in onClick_Buff_icon_button, index 0 until one
		// is tapped; once that buff runs out its text is left unchanged.
		if (this.Buff_TimeSum(this.mBuff_IconIndex) > 0)
		{
			int hours = this.Buff_TimeSum(this.mBuff_IconIndex) / 3600;
			int minutes = this.Buff_TimeSum(this.mBuff_IconIndex) % 3600 / 60;
			int seconds = this.Buff_TimeSum(this.mBuff_IconIndex) % 3600 % 60;
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendFormat("{0:D2}{1}{2:D2}{3}{4:D2}", new object[]
			{
				hours,
				":",
				minutes,
				":",
				seconds
			});
			this.Label_buff_name.text = Language.BUFF_EX[Strings.LANGUAGE_TYPE, this.mBuff_IconIndex];
			this.Label_buff_time.text = stringBuilder.ToString();
		}
	}

	/// <summary>
	/// This getter and the four below return values from the last RegenTimeStart pass, indexed 0 to
	/// 2.
	/// </summary>
	public int getBuffTimeBuy_Real(int type)
	{
		return this.mBuffTime_buy_Real[type];
	}

	public int getBuffTime_video_Real(int type)
	{
		return this.mBuffTime_video_Real[type];
	}

	public int getVideoBuffCoolTime_Real(int type)
	{
		return this.mVideoBuffCoolTime_Real[type];
	}

	public string getStrBuffTime_buy(int type)
	{
		return this.strBuffTime_buy[type];
	}

	public string getStrVideoBuffCoolTime(int type)
	{
		return this.strVideoBuffCoolTime[type];
	}

	public void onClick_tutorial_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay(1, "se_1");
		if (_button.name == "btn_tutorial_next")
		{
			this.NextTutorial();
		}
	}

	/// <summary>
	/// Handles top bar buttons by GameObject name; taps are ignored while mClick_lock is set, which
	/// FadeOut clears after a scene change.
	/// </summary>
	public void onClick_fiarstBar_button(GameObject _button)
	{
		if (this.mClick_lock)
		{
			return;
		}
		Main_script.Instance.SoundPlay(1, "se_1");
		if (_button.name == "btn_back")
		{
			this.EndScene();
		}
		else if (_button.name == "btn_set")
		{
			GameObject popup = Singleton<Prefab_script>.Instance.prefab_setting_popup;
			this.popupSetting(popup, true, false);
		}
		else if (_button.name == "btn_package")
		{
			this.ShopPopup(0);
		}
		else if (_button.name == "btn_achievement")
		{
			GameObject popup = Singleton<Prefab_script>.Instance.prefab_achievement_popup;
			this.popupSetting(popup, true, false).GetComponent<Achievement_popup>().PopupSetting("Achievement_day", false);
		}
		else if (_button.name != "btn_honor")
		{
			// The gold and jewel buttons both open shop page 3.
			if (_button.name == "btn_gold")
			{
				this.ShopPopup(3);
			}
			else if (_button.name == "btn_jewel")
			{
				this.ShopPopup(3);
			}
			else if (_button.name == "btn_video_buff")
			{
				this.VideoAdView("gold", 0);
			}
			else if (_button.name == "btn_free_jewel")
			{
				// Opening the offerwall hides the free jewel button at once.
				this.FreeCharge(0);
				this.btn_free_jewel.SetActive(false);
			}
			else if (_button.name == "ob_preferment")
			{
				string sceneName = BCSceneManager.Instance.SceneName();
				if (this.ClasseUpGauge() && sceneName.Contains("InGameScene"))
				{
					InGame_script.Instance.classeUpPopup();
				}
				else
				{
					float x = this.sp_classeUp_ment_box.transform.localScale.x;
					if (x == 0f)
					{
						TweenScript.Instance.setTweenScaleUp(this.sp_classeUp_ment_box, 0f, 0.5f);
						base.StartCoroutine(this.classeUp_MentBox_Off());
					}
				}
			}
		}
	}

	private IEnumerator classeUp_MentBox_Off()
	{
		yield return new WaitForSeconds(3f);
		TweenScript.Instance.setTweenScaleDown(this.sp_classeUp_ment_box, 0f, 0.5f);
	}

	/// <summary>
	/// Bottom tabs are ignored while clicks are locked or a fade runs. The tab index is the last
	/// character of the button name, so names must end in a digit from 0 to 4; index 4 opens shop
	/// page 2 instead of a scene.
	/// </summary>
	public void onClick_bottom_tap_button(GameObject _button)
	{
		if (this.mClick_lock)
		{
			return;
		}
		if (this.fade_in_out)
		{
			return;
		}
		Main_script.Instance.SoundPlay(1, "se_1");
		// Switching tabs stops the class-up gauge particles; ClasseUpGauge turns them on again in
		// the in-game scene.
		if (this.mParticleClasseUpGauge.gameObject.activeSelf)
		{
			this.mParticleClasseUpGauge.Stop();
			this.mParticleClasseUpGauge.gameObject.SetActive(false);
		}
		int tabIndex = int.Parse(_button.name.Substring(_button.name.Length - 1, 1));
		if (tabIndex == 4)
		{
			this.ShopPopup(2);
		}
		else
		{
			this.bottomTapBtnImg(tabIndex);
			string[] tabScenes = new string[]
			{
				"InGameScene",
				"PropertyScene",
				"StudyScene",
				"EquipmentScene",
				string.Empty
			};
			// A scene already held by the manager is not loaded again; otherwise the tutorial
			// intent is cleared and the current scene replaced.
			if (!BCSceneManager.Instance.IsContainsScene(tabScenes[tabIndex]))
			{
				Intent.Instance.inputBool("tutorial", false);
				BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_REPLACE, tabScenes[tabIndex], null);
			}
		}
	}

	/// <summary>
	/// Gives the chosen tab the selected sprite and resets every other child of grid_tap_btn.
	/// </summary>
	public void bottomTapBtnImg(int index)
	{
		for (int i = 0; i < this.grid_tap_btn.transform.childCount; i++)
		{
			GameObject tabButton = this.grid_tap_btn.transform.GetChild(i).gameObject;
			if (i == index)
			{
				tabButton.GetComponent<UIButton>().normalSprite = "p02_btn_c_sel";
			}
			else
			{
				tabButton.GetComponent<UIButton>().normalSprite = "p02_btn_c";
			}
		}
	}

	public void onClick_Buff_icon_button(GameObject _button)
	{
		if (this.mClick_lock)
		{
			return;
		}
		// Buff icon names end in a digit counting from 1; subtracting 1 gives the buff index, so a
		// name ending in 3 selects index 2. The index is stored even when the tap is otherwise
		// ignored because the box is mid-tween.
		this.mBuff_IconIndex = int.Parse(_button.name.Substring(_button.name.Length - 1, 1)) - 1;
		this.sp_buff_time_box.SetActive(true);
		float x = this.sp_buff_time_box.transform.localScale.x;
		if (x != 0f && x != 1f)
		{
			return;
		}
		// The box grows, and its 5 s close is scheduled, only from scale 0, so a tap on an open
		// box changes only which buff it shows.
		if (this.sp_buff_time_box.transform.localScale.x == 0f)
		{
			TweenScript.Instance.setTweenScaleUp(this.sp_buff_time_box, 0f, 0.5f);
			base.StartCoroutine(this.BuffTimeBox_Off());
		}
	}

	private IEnumerator BuffTimeBox_Off()
	{
		yield return new WaitForSeconds(5f);
		TweenScript.Instance.setTweenScaleDown(this.sp_buff_time_box, 0f, 0.5f);
	}

	public void GameBGM()
	{
		// Music alternates by class level: even levels play BG_InGame, odd levels BG_Main.
		if (Prefs.GetInt(Prefs.CLASSE_LEVEL, 0) % 2 == 0)
		{
			Main_script.Instance.SoundPlay(0, "BG_InGame");
		}
		else
		{
			Main_script.Instance.SoundPlay(0, "BG_Main");
		}
	}

	/// <summary>
	/// Type 0 is music and any other type a sound effect. Music restarts only when the requested
	/// track is not already playing. After each play the saved category volume is applied, default
	/// 1.
	/// </summary>
	public void SoundPlay(int type, string SoundName)
	{
		if (type == 0)
		{
			if (!AudioController.IsPlaying(SoundName))
			{
				AudioController.StopMusic();
				AudioController.PlayMusic(SoundName, 1f, 0f, 0f);
				float bgmVolume = Prefs.GetFloat(Prefs.BGM_VOLUM, 1f);
				this.SoundVolume("BGM", bgmVolume);
			}
		}
		else
		{
			AudioController.Play(SoundName);
			float effectVolume = Prefs.GetFloat(Prefs.EFFECT_VOLUM, 1f);
			this.SoundVolume("EFFECT", effectVolume);
		}
	}

	public void SoundVolume(string name, float volume)
	{
		AudioController.SetCategoryVolume(name, volume);
	}

	/// <summary>
	/// Delays the switch 0.7 s, fades to black over 0.6 s and sets fade_in_out so bottom tabs
	/// ignore taps. Data is saved to the server only once mInGameStart is set.
	/// </summary>
	private void SceneChangeStart(string sceneName)
	{
		BCSceneManager.Instance.sceneChageStartDelay = 0.7f;
		this.fade_in_out = true;
		this.mPromotionAni = false;
		this.btn_video_buff.SetActive(false);
		this.ob_Intro.SetActive(false);
		this.sp_black.SetActive(true);
		TweenScript.Instance.setTweenAlpha(this.sp_black, 0f, 0.6f, 0f, 1f);
		if (this.mInGameStart)
		{
			Singleton<GameDataLoad>.Instance.DataSeverSave(false);
		}
	}

	private void SceneChangeEnd(string sceneName)
	{
		// The recorded name gates popups, rewards and refresh calls across this class; the black
		// cover then fades out over 0.7 s.
		this.mSceneName = sceneName;
		this.mFever = false;
		this.sp_lock.SetActive(false);
		this.btn_video_buff.SetActive(false);
		TweenScript.Instance.setTweenAlpha(this.sp_black, 0f, 0.7f, 1f, 0f);
		base.StartCoroutine(this.FadeOut());
		BCSceneManager.Instance.LogStack();
	}

	private IEnumerator FadeOut()
	{
		// After the 0.7 s fade out, both input locks set for the scene change are cleared.
		yield return new WaitForSeconds(0.7f);
		this.fade_in_out = false;
		this.mClick_lock = false;
	}

	public void ShopPopup(int page)
	{
		// The shop is never opened over the intro scene; this also covers the timed package popup
		// from TimerStart.
		if (!this.mSceneName.Equals("IntroScene"))
		{
			GameObject popup = Singleton<Prefab_script>.Instance.Prefab_shop_popup;
			this.popupSetting(popup, true, false).GetComponent<Shop_popup>().pageSetting(page);
		}
	}

	/// <summary>
	/// Creates a popup from a prefab and returns the new instance. Three prefab names go under
	/// ob_shop; all others go under the sp_bg background, which is activated. Shop, setting and
	/// achievement popups sit at y 560, others at y 160. Placement follows the prefab's name, so
	/// renaming a prefab changes where it goes.
	/// </summary>
	public GameObject popupSetting(GameObject _popup, bool popupAni = true, bool BCLayerOFF = false)
	{
		GameObject popup = UnityEngine.Object.Instantiate<GameObject>(_popup);
		GameObject popupBg = this.ob_popup.transform.FindChild("sp_bg").gameObject;
		if (_popup.name == "Prefab_buff_buy_popup" || _popup.name == "prefab_helper_buy_popup" || _popup.name == "prefab_face_book_login")
		{
			popup.transform.parent = this.ob_shop.transform;
			popup.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			popupBg.SetActive(true);
			popup.transform.parent = popupBg.transform;
			popup.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		if (_popup.name == "Prefab_shop_popup" || _popup.name == "prefab_setting_popup" || _popup.name == "prefab_achievement_popup")
		{
			popup.transform.localPosition = new Vector3(0f, 560f, 0f);
		}
		else
		{
			popup.transform.localPosition = new Vector3(0f, 160f, 0f);
		}
		// Unless BCLayerOFF is set, the popup is added as a wait layer of the current scene; with
		// no current scene the background is hidden again.
		if (!BCLayerOFF)
		{
			if (BCSceneManager.Instance.CurrentScene() != null)
			{
				BCSceneManager.Instance.CurrentScene().scene.GetComponent<BCScene>().AddWaitLayer(popup.GetComponent<BCLayer>());
			}
			else
			{
				popupBg.SetActive(false);
			}
		}
		if (popupAni)
		{
			// The zero-length alpha tween sets the popup transparent so the 0.5 s fade in starts
			// from 0, while the position tween slides it up 30 or 40 units into place.
			TweenScript.Instance.setTweenAlpha(popup, 0f, 0f, 0f, 0f);
			TweenScript.Instance.setTweenAlpha(popup, 0f, 0.5f, 0f, 1f);
			if (_popup.name == "Prefab_shop_popup" || _popup.name == "prefab_setting_popup" || _popup.name == "prefab_achievement_popup")
			{
				TweenScript.Instance.setTweenPosition(popup, 0f, 0.5f, new Vector3(0f, 530f, 0f), new Vector3(0f, 560f, 0f));
			}
			else
			{
				TweenScript.Instance.setTweenPosition(popup, 0f, 0.5f, new Vector3(0f, 120f, 0f), new Vector3(0f, 160f, 0f));
			}
		}
		// Each open or close resets the in-game level-up text when the in-game scene is current.
		if (this.mSceneName.Equals("InGameScene"))
		{
			InGame_script.Instance.LevelUpTextReset();
		}
		return popup;
	}

	public void popupClose(bool shopPopup = false)
	{
		// With shopPopup true, the newest child of ob_shop is destroyed. Otherwise the background
		// is hidden when fewer than two popups remain under it.
		if (shopPopup)
		{
			GameObject newestShopPopup = this.ob_shop.transform.GetChild(this.ob_shop.transform.childCount - 1).gameObject;
			UnityEngine.Object.Destroy(newestShopPopup);
		}
		else
		{
			GameObject popupBg = this.ob_popup.transform.FindChild("sp_bg").gameObject;
			GameObject newestPopup = popupBg.transform.GetChild(popupBg.transform.childCount - 1).gameObject;
			if (popupBg.transform.childCount < 2)
			{
				popupBg.SetActive(false);
			}
		}
		if (this.mSceneName.Equals("InGameScene"))
		{
			InGame_script.Instance.LevelUpTextReset();
		}
	}

	/// <summary>
	/// Shows or hides the first bar background and the border inside ob_InGame together.
	/// </summary>
	public void firstBar_On_Off(bool on_off)
	{
		GameObject firstBar = this.ob_InGame.transform.FindChild("ob_first_bar").gameObject;
		GameObject firstBarBg = firstBar.transform.FindChild("sp_bg").gameObject;
		GameObject border = this.ob_InGame.transform.FindChild("ob_border").gameObject;
		firstBarBg.SetActive(on_off);
		border.SetActive(on_off);
	}

	/// <summary>
	/// Shortens numbers above 999 to two decimals plus a letter suffix, one letter step per group
	/// of three digits, starting at A. Example: 1234 gives 1.23A and 123456 gives 123.45A; with 7
	/// digits the suffix is B.
	/// </summary>
	public string ChangeNumberToString(long value)
	{
		string digits = value.ToString();
		int groupSize = 3;
		if (digits.Length > groupSize)
		{
			// When the length is a multiple of three, one group fewer is removed, so the integer
			// part keeps three digits instead of none.
			bool exactGroups = digits.Length % groupSize == 0;
			int groups = digits.Length / groupSize;
			if (exactGroups)
			{
				groups--;
			}
			// Keeps two decimal digits. For example, with 7 digits groups is 2, so 4 digits are
			// dropped: "1234567" becomes "123", which becomes "1.23".
			int count = groups * groupSize - 2;
			digits = digits.Remove(digits.Length - count, count);
			digits = digits.Insert(digits.Length - 2, ".");
			int firstLetter = 65;
			int lastLetter = 90;
			int repeats = 0;
			// Past Z the letter steps back by 26 and is repeated once per wrap: 27 groups gives
			// 91, wrapped to 65, and the output ends in AA.
			int letter = firstLetter + (groups - 1);
			while (letter > lastLetter)
			{
				repeats++;
				letter -= lastLetter + 1 - firstLetter;
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(digits);
			stringBuilder.Append((char)letter);
			for (int i = 0; i < repeats; i++)
			{
				stringBuilder.Append((char)letter);
			}
			return stringBuilder.ToString();
		}
		// Values of three or fewer digits, including 0, are returned unchanged.
		return value.ToString();
	}

	/// <summary>
	/// Checks whether the price fits the jewel or gold balance and returns that result. Only when
	/// _buy is true is the price deducted, with its sound, label refresh, property mark update and
	/// server save. With _buy false it only checks. A price equal to the balance counts as
	/// affordable.
	/// </summary>
	public bool BuyCallBack(long _Gold, bool _jewelBuy = false, bool _buy = false)
	{
		long balance = 0L;
		if (_jewelBuy)
		{
			balance = Singleton<GameDataLoad>.Instance.gameData.jewel;
		}
		else
		{
			balance = Singleton<GameDataLoad>.Instance.gameData.gold;
		}
		if (_Gold <= balance)
		{
			if (_buy)
			{
				if (_jewelBuy)
				{
					Main_script.Instance.SoundPlay(1, "se_3");
					Singleton<GameDataLoad>.Instance.Jewel_Save(balance - _Gold);
				}
				else
				{
					Main_script.Instance.SoundPlay(1, "se_2");
					Singleton<GameDataLoad>.Instance.Gold_Save(balance - _Gold);
				}
				this.TextReset();
				this.PropertyBuyCheck();
				Singleton<GameDataLoad>.Instance.DataSeverSave(false);
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Adds to a currency and refreshes the labels. For user_level the value saved is _data + 1,
	/// not a sum. Gold is paid only while the balance is under mGoldMax, in fever, or with
	/// TestGold, and never while mFeverGold_Off or mPromotionAni is set.
	/// </summary>
	public void UserDatadSave(string _type, long _data, bool TestGold = false)
	{
		if (_type == "user_level")
		{
			Singleton<GameDataLoad>.Instance.UserLevel_Save((int)_data + 1);
		}
		else if (_type == "bluff")
		{
			long bluff = Singleton<GameDataLoad>.Instance.gameData.bluff + _data;
			Singleton<GameDataLoad>.Instance.Bluff_Save(bluff);
		}
		else if (_type == "jewel")
		{
			long jewel = Singleton<GameDataLoad>.Instance.gameData.jewel + _data;
			Singleton<GameDataLoad>.Instance.Jewel_Save(jewel);
		}
		else if (_type == "gold")
		{
			long gold = Singleton<GameDataLoad>.Instance.gameData.gold + _data;
			// The cap test uses the balance before adding, so one payment can go past mGoldMax:
			// with max 1000 and balance 990, adding 50 saves 1040.
			if (Singleton<GameDataLoad>.Instance.mGoldMax > Singleton<GameDataLoad>.Instance.gameData.gold || this.mFever || TestGold)
			{
				if (!this.mFeverGold_Off && !this.mPromotionAni)
				{
					// A total at or above 9e18, close to the long limit, is not saved, but the
					// accrual and achievement updates below still run.
					if (gold < 9000000000000000000L)
					{
						Singleton<GameDataLoad>.Instance.Gold_Save(gold);
					}
					// During the tutorial, gold is credited but not counted toward daily totals,
					// level-up progress or achievements.
					if (!Singleton<GameDataLoad>.Instance.gameData.tutorial)
					{
						this.mDay_Gold_Accrue += _data;
						Singleton<GameDataLoad>.Instance.gameData.levelUp_accrueGold += _data;
						this.UserLevelUpCheck();
						Singleton<Achievement_script>.Instance.AccrueyAchievementSave(1, _data);
						Singleton<Achievement_script>.Instance.DayAchievementSave("gold_accrue");
						Singleton<Achievement_script>.Instance.DayAchievementCheck("gold_accrue");
						Singleton<Achievement_script>.Instance.DayAchievementCheck("day_all_clear");
					}
					// Only the list of the current scene is rechecked.
					if (this.mSceneName.Contains("InGameScene"))
					{
						InGame_script.Instance.ReinforceListIcon_Check();
					}
					if (this.mSceneName.Contains("PropertyScene"))
					{
						Property_script.Instance.PropertyListIcon_Check();
					}
					this.PropertyBuyCheck();
				}
			}
		}
		// Labels are refreshed for every type, including unknown ones that change nothing.
		this.TextReset();
	}

	/// <summary>
	/// Redraws the currency labels and the gold capacity gauge. The clip offset moves 1.2 units per
	/// percent, from -112 when empty to 8 at full. Example: gold 450 of max 1000 is 45%, so the
	/// offset is -112 + 54 = -58.
	/// </summary>
	public void TextReset()
	{
		this.Label_bluff.text = Singleton<GameDataLoad>.Instance.gameData.bluff.ToString();
		this.Label_jewel.text = Singleton<GameDataLoad>.Instance.gameData.jewel.ToString();
		long gold = Singleton<GameDataLoad>.Instance.gameData.gold;
		this.Label_gold.text = Main_script.Instance.ChangeNumberToString(gold);
		long percent = 0L;
		if (gold != 0L)
		{
			float exactPercent = (float)gold / (float)Singleton<GameDataLoad>.Instance.mGoldMax * 100f;
			percent = (long)exactPercent;
			if (percent > 100L)
			{
				percent = 100L;
			}
			this.sp_gold_gauge.GetComponent<UIPanel>().clipOffset = new Vector2(-112f + 1.2f * (float)percent, -20.3f);
		}
		else
		{
			this.sp_gold_gauge.GetComponent<UIPanel>().clipOffset = new Vector2(-112f, -20.3f);
		}
		// From 80% the percent box is shown, scaling up only if it was hidden. At 100% it reads
		// Full and pulses once; persentAni stops the pulse from restarting until gold drops below
		// 80%.
		if (percent >= 80L)
		{
			if (!this.sp_persent_box.activeSelf)
			{
				TweenScript.Instance.setTweenScaleUp(this.sp_persent_box, 0f, 1f);
			}
			this.sp_persent_box.SetActive(true);
			if (percent >= 100L)
			{
				this.Label_persent.text = "Full";
				if (this.persentAni)
				{
					this.persentAni = false;
					TweenScript.Instance.setTweenScalePingPong(this.sp_persent_box, 0f, 1f);
				}
			}
			else
			{
				this.Label_persent.text = StringBuilderManager.Instance.onStringBuilder(percent.ToString(), "%");
			}
		}
		else
		{
			if (this.sp_persent_box.activeSelf)
			{
				// Below 80% the leftover scale tween is removed before the box is hidden, so it
				// does not resume when the box shows again.
				TweenScale tween = this.sp_persent_box.transform.GetComponent<TweenScale>();
				UnityEngine.Object.Destroy(tween);
			}
			this.persentAni = true;
			this.sp_persent_box.SetActive(false);
		}
	}

	/// <summary>
	/// One-second loop whose counters advance only outside the tutorial. All counters start at 0
	/// when the coroutine starts.
	/// </summary>
	public IEnumerator TimerStart()
	{
		int packagePopup = 0;
        int videoIcon = 0;
        int freejewelIcon = 0;
        while (true)
        {
            yield return new WaitForSeconds(1f);
			bool tutorial = Singleton<GameDataLoad>.Instance.gameData.tutorial;
			if (!tutorial)
			{
				// The video gold button appears every 360 counted seconds, and the data is saved
				// to the server at the same time.
				if (videoIcon == 360)
				{
					videoIcon = 0;
					this.VideoBuff_btn_Icon(true);
					Singleton<GameDataLoad>.Instance.DataSeverSave(false);
				}
				// The free jewel button appears at 300 and 900 s; that counter is never reset, so
				// this happens twice per run.
				if (freejewelIcon == 300 || freejewelIcon == 900)
				{
					this.FreeJewelIcon(true);
				}
				// The package shop page opens once, at 1200 counted seconds.
				if (packagePopup == 1200)
				{
					this.ShopPopup(0);
				}
				// While both flags are set, the last-play time is saved every second. RestGold
				// measures offline time from it, and pausing clears mTimeSave so the value stays
				// at the moment of the pause.
				if (this.mTimeSave && this.mRestGold)
				{
					string now = Singleton<TimeManager>.Instance.Now.ToString();
					Prefs.SetString(Prefs.RAST_TIME, now);
				}
				videoIcon++;
				freejewelIcon++;
				packagePopup++;
			}
		}
	}

	/// <summary>
	/// Stores the current gold per second from SecondGoldText in mSecondGold and returns it.
	/// </summary>
	public long SecodGoldReplash()
	{
		this.mSecondGold = this.SecondGoldText(null);
		return this.mSecondGold;
	}

	/// <summary>
	/// Gold per second is the sum of property abilities 0 to 3. When a label is given, it also gets
	/// a text of the form +amount/unit in the current language.
	/// </summary>
	public long SecondGoldText(UILabel _Label_gold = null)
	{
		long goldPerSecond = 0L;
		for (int i = 0; i < 4; i++)
		{
			goldPerSecond += Singleton<xmlData_script>.Instance.propertyAbility_Data(i, -1);
		}
		if (_Label_gold != null)
		{
			string unit = Language.SECOND_NAME[Strings.LANGUAGE_TYPE];
			string amount = Main_script.Instance.ChangeNumberToString(goldPerSecond);
			string goldText = StringBuilderManager.Instance.onStringBuilder("+", amount, "/", unit);
			_Label_gold.text = goldText;
		}
		return goldPerSecond;
	}

	/// <summary>
	/// Sums property abilities 4 to 7 in the same way.
	/// </summary>
	public long Bluff_Scroe()
	{
		long bluff = 0L;
		for (int i = 4; i < 8; i++)
		{
			bluff += Singleton<xmlData_script>.Instance.propertyAbility_Data(i, -1);
		}
		return bluff;
	}

	/// <summary>
	/// Counts which of the eight properties of the current class are bought (the key uses
	/// class_Level, written as nextClass - 1). It fills the class-up slider with count/8 and writes
	/// the requirement text, with # as the next class and @ as the count. Returns true only when
	/// all eight are bought and the class is below CLASSE_LEVEL_MAX - 1.
	/// </summary>
	public bool ClasseUpGauge()
	{
		int nextClass = Singleton<GameDataLoad>.Instance.gameData.class_Level + 1;
		int boughtCount = 0;
		for (int i = 0; i < 8; i++)
		{
			var dictionary = Singleton<GameDataLoad>.Instance.gameData.property_buy_comp;
			string key = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, (nextClass - 1).ToString(), i.ToString());
			// The dictionary must hold all eight keys for the class, or the indexer throws
			// KeyNotFoundException.
			if (dictionary[key])
			{
			    boughtCount++;
			}
		}
		float gauge = (float)boughtCount / 8f * 1f;
		this.ob_classeUp_gauge_bar.GetComponent<UISlider>().value = gauge;
		string classMent = Language.CLASS_UP_TERMS_MENT[Strings.LANGUAGE_TYPE].Replace("#", nextClass.ToString());
		string ment = classMent.Replace("@", boughtCount.ToString());
		GameObject mentLabel = this.sp_classeUp_ment_box.transform.FindChild("Label").gameObject;
		mentLabel.GetComponent<UILabel>().text = ment;
		string sceneName = BCSceneManager.Instance.SceneName();
		if (boughtCount == 8)
		{
			// At the top class it returns false and leaves the particles as they are.
			if (nextClass - 1 >= Strings.CLASSE_LEVEL_MAX - 1)
			{
				return false;
			}
			// The gauge particles play only when every purchase is done and the in-game scene is
			// current; in every other case they are stopped and hidden.
			if (sceneName.Contains("InGameScene"))
			{
				this.mParticleClasseUpGauge.gameObject.SetActive(true);
				this.mParticleClasseUpGauge.Play();
			}
			else
			{
				this.mParticleClasseUpGauge.Stop();
				this.mParticleClasseUpGauge.gameObject.SetActive(false);
			}
			return true;
		}
		this.mParticleClasseUpGauge.Stop();
		this.mParticleClasseUpGauge.gameObject.SetActive(false);
		return false;
	}

	/// <summary>
	/// A new message is dropped while a toast is visible; null shows the default toast text. The
	/// box fades in over 0.6 s and closes through TostMessageClose.
	/// </summary>
	public void TostMessage(string messege = null)
	{
		if (!this.sp_tost_box.activeSelf)
		{
			GameObject label = this.sp_tost_box.transform.FindChild("Label").gameObject;
			if (messege != null)
			{
				label.GetComponent<UILabel>().text = messege;
			}
			else
			{
				label.GetComponent<UILabel>().text = Language.TOST_MENT[Strings.LANGUAGE_TYPE];
			}
			this.sp_tost_box.transform.localPosition = new Vector3(0f, 0f, 0f);
			TweenScript.Instance.setTweenAlpha(this.sp_tost_box, 0f, 0f, 0f, 0f);
			this.sp_tost_box.SetActive(true);
			TweenScript.Instance.setTweenAlpha(this.sp_tost_box, 0f, 0.6f, 0f, 1f);
			base.StartCoroutine(this.TostMessageClose());
		}
	}

	private IEnumerator TostMessageClose()
	{
		// After 3.5 s it fades out over 0.6 s. After a further 0.7 s the TweenAlpha component is
		// removed, so the next toast's tweens start fresh, and the box is deactivated, which lets
		// TostMessage accept messages again.
		yield return new WaitForSeconds(3.5f);
		TweenScript.Instance.setTweenAlpha(this.sp_tost_box, 0f, 0.6f, 1f, 0f);
		yield return new WaitForSeconds(0.7f);
		UnityEngine.Object.Destroy(this.sp_tost_box.GetComponent<TweenAlpha>());
		this.sp_tost_box.SetActive(false);
	}

	/// <summary>
	/// Shows the level as user_Level + 1, reads the gold needed for the next level and rechecks
	/// progress, so leftover accrued gold can trigger another level up at once.
	/// </summary>
	public void NextUserLevelUpGold()
	{
		this.mUserLevel = Singleton<GameDataLoad>.Instance.gameData.user_Level;
		this.Label_user_Level.text = "Lv." + (this.mUserLevel + 1);
		this.mLevelUpGold = Singleton<xmlData_script>.Instance.UserLevelUpGold_Data("levelUpGold");
		this.UserLevelUpCheck();
	}

	/// <summary>
	/// Does nothing until mUserLevelCheckStart is set. Below level 499 the slider shows
	/// accrued/needed. When accrued gold reaches the need, the level rises, study points from the
	/// table are added, the excess carries over and NextUserLevelUpGold checks again. Example: need
	/// 1000 and accrued 2500 levels up once and carries 1500 into the next check.
	/// </summary>
	public void UserLevelUpCheck()
	{
		if (!this.mUserLevelCheckStart)
		{
			return;
		}
		if (this.mUserLevel < 499)
		{
			long levelUp_accrueGold = Singleton<GameDataLoad>.Instance.gameData.levelUp_accrueGold;
			float percent = (float)levelUp_accrueGold / (float)this.mLevelUpGold * 100f;
			this.ob_userLevel_gauge_bar.GetComponent<UISlider>().sliderValue = percent / 100f;
			if (levelUp_accrueGold >= this.mLevelUpGold)
			{
				Main_script.Instance.SoundPlay(1, "se_13");
				Singleton<GameDataLoad>.Instance.UserLevel_Save(this.mUserLevel + 1);
				int studyPoint = Singleton<GameDataLoad>.Instance.gameData.study_point;
				int levelUpPoint = (int)Singleton<xmlData_script>.Instance.UserLevelUpGold_Data("studyPoint");
				int point = studyPoint + levelUpPoint;
				Singleton<GameDataLoad>.Instance.StudyPoint_Save(point);
				this.StudyPointReplash();
				this.StudyUpPointCheck();
				Singleton<GameDataLoad>.Instance.LevelUp_AccrueGold_Save(levelUp_accrueGold - this.mLevelUpGold);
				this.NextUserLevelUpGold();
				string sceneName = BCSceneManager.Instance.SceneName();
				if (sceneName.Contains("InGameScene"))
				{
					InGame_script.Instance.UserLevelUpAnimation();
				}
			}
		}
		else
		{
			// From level 499 on, the slider is kept full.
			Main_script.Instance.ob_userLevel_gauge_bar.GetComponent<UISlider>().sliderValue = 1f;
		}
	}

	/// <summary>
	/// Base gold per work, looked up by reinforce level 1 in the data table.
	/// </summary>
	public long oneGold()
	{
		string reinforceKey = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, "1");
		int reinforceLevel = Singleton<GameDataLoad>.Instance.gameData.reinforce_list[reinforceKey];
		return Singleton<xmlData_script>.Instance.workOneGold_Data(reinforceLevel);
	}

	/// <summary>
	/// Applies helper bonuses in order, each to the running total in integer tenths, so they
	/// compound: 1000 with helper 0 becomes 1000 + 100*5 = 1500, then helper 1 adds 150*7 = 1050
	/// for 2550. Equipment 0 then adds half, truncated through float and int.
	/// </summary>
	public long oneGold_Plus()
	{
		long gold = this.oneGold();
		for (int i = 0; i < 5; i++)
		{
			string key = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY, i.ToString());
			bool helper_buy = Singleton<GameDataLoad>.Instance.gameData.helper_buy[key];
			if (helper_buy)
			{
				long tenth = gold / 10L;
				long[] helperFactors = new long[]
				{
					5L,
					7L,
					10L,
					13L,
					20L
				};
				long bonus = tenth * helperFactors[i];
				gold += bonus;
			}
		}
		string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, "0");
		bool equipment_buy = Singleton<GameDataLoad>.Instance.gameData.equipment_buy[equipmentKey];
		if (equipment_buy)
		{
			int half = (int)(gold / 2f);
			gold += half;
		}
		return gold;
	}

	/// <summary>
	/// Turns on the study mark when any of the six abilities has its next upgrade cost within
	/// mStudyPoint, stopping at the first one found; with zero points it stays off. mStudyPoint
	/// must be current, so StudyPointReplash runs first wherever both are called.
	/// </summary>
	public void StudyUpPointCheck()
	{
		for (int i = 0; i < 6; i++)
		{
			string studyKey = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, i.ToString());
			int level = Singleton<GameDataLoad>.Instance.gameData.study_ability_level[studyKey];
			int upgradePoint = Strings.STUDY_UPGRADE_POINT[i, level];
			if (upgradePoint <= this.mStudyPoint)
			{
				this.study_N.SetActive(true);
				break;
			}
			this.study_N.SetActive(false);
		}
		if (this.mStudyPoint == 0)
		{
			this.study_N.SetActive(false);
		}
	}

	/// <summary>
	/// Reports zero study points once all six abilities reach CLASSE_LEVEL_MAX, so
	/// StudyUpPointCheck keeps the mark off when nothing can be upgraded.
	/// </summary>
	public void StudyPointReplash()
	{
		int maxedCount = 0;
		for (int i = 0; i < 6; i++)
		{
			string studyKey = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, i.ToString());
			int level = Singleton<GameDataLoad>.Instance.gameData.study_ability_level[studyKey];
			if (level >= Strings.CLASSE_LEVEL_MAX)
			{
				maxedCount++;
			}
		}
		if (maxedCount == 6)
		{
			this.mStudyPoint = 0;
		}
		else
		{
			this.mStudyPoint = Singleton<GameDataLoad>.Instance.gameData.study_point;
		}
	}

	/// <summary>
	/// Turns on the property mark when any of the eight current-class properties is unbought and
	/// affordable after the study ability 1 discount of 2% per level. Example: level 5 gives 10%,
	/// so a price of 1000 needs 900 gold.
	/// </summary>
	public void PropertyBuyCheck()
	{
		bool active = false;
		string studyKey = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, "1");
		int discountLevel = Singleton<GameDataLoad>.Instance.gameData.study_ability_level[studyKey];
		for (int i = 0; i < 8; i++)
		{
			long price = Singleton<xmlData_script>.Instance.propertyBuyGold_Data(i);
			float discount = price * ((float)(discountLevel * 2) / 100f);
			long discountedPrice = price - (long)discount;
			if (Singleton<GameDataLoad>.Instance.gameData.gold >= discountedPrice)
			{
				var dictionary = Singleton<GameDataLoad>.Instance.gameData.property_buy_comp;
				string key = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, Singleton<GameDataLoad>.Instance.gameData.class_Level.ToString(), i.ToString());
				if (!dictionary[key])
				{
				    active = true;
				}
			}
		}
		this.property_N.SetActive(active);
	}

	/// <summary>
	/// Stores what the ad is for and sets mVideoAd, which makes the next RestGold skip its popup;
	/// the reward is paid from VideoAdViewCallBack.
	/// </summary>
	public void VideoAdView(string type, int buffType = 0)
	{
		this.mVideo_Comp_type = type;
		this.mBuffType = buffType;
		this.mVideoAd = true;
		Day7GlobalADManager.Instance.ShowVideoAd();
	}

	public void VideoAdViewCallBack()
	{
		base.StartCoroutine(this.VideoCallBack_Delay());
	}

	public void VideoAdView_Fail()
	{
		this.TostMessage(Language.VIDEO_FAIL_MENT[Strings.LANGUAGE_TYPE]);
	}

	/// <summary>
	/// Waits 0.3 s after the ad finishes, then pays by the stored type. fever starts in-game fever
	/// time, buff extends that buff, and gold pays 100 times oneGold_Plus, ignoring the cap. The
	/// video bonus counts for every type, including unknown ones.
	/// </summary>
	private IEnumerator VideoCallBack_Delay()
	{
		yield return new WaitForSeconds(0.3f);
		if (this.mVideo_Comp_type == "fever")
		{
			base.StartCoroutine(InGame_script.Instance.feverTimeStart());
		}
		else if (this.mVideo_Comp_type == "buff")
		{
			this.VideoBuff(this.mBuffType);
		}
		else if (this.mVideo_Comp_type == "gold")
		{
			long tapGold = this.oneGold_Plus();
			this.UserDatadSave("gold", tapGold * 100L, true);
			this.VideoBuff_btn_Icon(false);
			string rewardText = this.ChangeNumberToString(tapGold * 100L);
			string rewardMessage = Language.VIDEO_CALLBACK_MENT[Strings.LANGUAGE_TYPE].Replace("#", rewardText);
			this.TostMessage(rewardMessage);
		}
		Singleton<Achievement_script>.Instance.setVideoBonus();
	}

	/// <summary>
	/// Adds 900 s plus the study bonus on top of any time still left and starts a fixed 900 s
	/// cooldown. Example: 200 s left and no bonus gives an end 1100 s from now. BuffTime_reset then
	/// reloads the arrays, so the change shows on the next fixed step.
	/// </summary>
	public void VideoBuff(int buffType)
	{
		string videoTimeKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_TIME, buffType.ToString());
		int endTime = Prefs.GetInt(videoTimeKey, 0);
		// A stored end more than 11000 s ahead is replaced before use, the same rule as in
		// BuffTime_reset.
		if (endTime > this.NowTime() + 11000)
		{
			endTime = this.NowTime() + 900 + this.Buff_TimeUp(900);
		}
		int remaining = endTime - Main_script.Instance.NowTime();
		if (remaining < 0)
		{
			remaining = 0;
		}
		int newEndTime = Main_script.Instance.NowTime() + 900 + this.Buff_TimeUp(900) + remaining;
		Prefs.SetInt(videoTimeKey, newEndTime);
		int coolEndTime = this.NowTime() + 900;
		string coolTimeKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_COOL_TIME, buffType.ToString());
		Prefs.SetInt(coolTimeKey, coolEndTime);
		this.BuffTime_reset();
	}

	/// <summary>
	/// true shows the video gold button, except in the intro scene, and starts its display cycle of
	/// about 17 s; false hides it and resets the animator and icon position.
	/// </summary>
	public void VideoBuff_btn_Icon(bool iconOn = true)
	{
		if (iconOn)
		{
			if (!this.mSceneName.Equals("IntroScene"))
			{
				this.btn_video_buff.SetActive(true);
				base.StartCoroutine(this.videoBuff_btn_icon_Off());
			}
		}
		else
		{
			this.btn_video_buff.SetActive(false);
			this.ob_video_buff_icon1.GetComponent<Animator>().enabled = false;
			this.ob_video_buff_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
		}
	}

	private IEnumerator videoBuff_btn_icon_Off()
	{
		// The button stays still for 5 s, animates for 10 s, slides 85 units right over 0.6 s, and
		// is hidden 2 s later with the icon back at its start position.
		yield return new WaitForSeconds(5f);
		this.ob_video_buff_icon1.GetComponent<Animator>().enabled = true;
		this.ob_video_buff_icon1.GetComponent<Animator>().Play(0);
		yield return new WaitForSeconds(10f);
		TweenScript.Instance.setTweenPosition(this.ob_video_buff_icon2, 0f, 0.6f, new Vector3(0f, 0f, 0f), new Vector3(85f, 0f, 0f));
		yield return new WaitForSeconds(2f);
		this.btn_video_buff.SetActive(false);
		this.ob_video_buff_icon1.GetComponent<Animator>().enabled = false;
		this.ob_video_buff_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
	}

	/// <summary>
	/// Does nothing when the ad plugin reports ads unused; otherwise handles the free jewel button
	/// the same way VideoBuff_btn_Icon handles the video button.
	/// </summary>
	public void FreeJewelIcon(bool iconOn = true)
	{
		if (!Singleton<BecomeAdPlugin>.instance.isUseBecomeAd())
		{
			return;
		}
		if (iconOn)
		{
			if (!this.mSceneName.Equals("IntroScene"))
			{
				this.btn_free_jewel.SetActive(true);
				base.StartCoroutine(this.freeJewel_btn_icon_Off());
			}
		}
		else
		{
			this.btn_free_jewel.SetActive(false);
			this.ob_free_jewel_icon1.GetComponent<Animator>().enabled = false;
			this.ob_free_jewel_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
		}
	}

	private IEnumerator freeJewel_btn_icon_Off()
	{
		yield return new WaitForSeconds(5f);
		this.ob_free_jewel_icon1.GetComponent<Animator>().enabled = true;
		this.ob_free_jewel_icon1.GetComponent<Animator>().Play(0);
		yield return new WaitForSeconds(10f);
		TweenScript.Instance.setTweenPosition(this.ob_free_jewel_icon2, 0f, 0.6f, new Vector3(0f, 0f, 0f), new Vector3(85f, 0f, 0f));
		yield return new WaitForSeconds(2f);
		this.btn_free_jewel.SetActive(false);
		this.ob_free_jewel_icon1.GetComponent<Animator>().enabled = false;
		this.ob_free_jewel_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
	}

	public int getTutorialNextIndex()
	{
		return this.mTutorial_Next_Index;
	}

	/// <summary>
	/// Advances only while the tutorial flag is set; the next button is disabled for 1 s so a
	/// double tap cannot skip a step.
	/// </summary>
	public void NextTutorial()
	{
		bool tutorial = Singleton<GameDataLoad>.Instance.gameData.tutorial;
		if (tutorial)
		{
			this.btn_tutorial_next.enabled = false;
			int nextIndex = this.getTutorialNextIndex() + 1;
			this.TutorialProgress(nextIndex);
			base.StartCoroutine(this.tutorialNext_Delay());
		}
	}

	private IEnumerator tutorialNext_Delay()
	{
		yield return new WaitForSeconds(1f);
		this.btn_tutorial_next.enabled = true;
	}

	/// <summary>
	/// Shows tutorial step nextIndex. The text end finishes the tutorial, sets mTutorial_Fever and
	/// hides its interface. An empty text shrinks the box from full scale, and any other text grows
	/// it from scale 0.
	/// </summary>
	public void TutorialProgress(int nextIndex)
	{
		this.mTutorial_Next_Index = nextIndex;
		string ment = Language.TUTORIAL_MENT[Strings.LANGUAGE_TYPE, nextIndex];
		if (ment.Equals("end"))
		{
			this.mTutorial_Fever = true;
			InGame_script.Instance.characterSetting(false);
			Singleton<GameDataLoad>.Instance.Tutorial_Save(false);
			this.btn_tutorial_next.gameObject.SetActive(false);
			this.ob_tutorial_box.SetActive(false);
			return;
		}
		if (ment.Length == 0)
		{
			Vector3 localScale = this.ob_tutorial_box.transform.localScale;
			if (localScale.x == 1f)
			{
				TweenScript.Instance.setTweenScaleDown(this.ob_tutorial_box, 0f, 0.4f);
			}
		}
		else
		{
			Vector3 localScale = this.ob_tutorial_box.transform.localScale;
			if (localScale.x == 0f)
			{
				this.ob_tutorial_box.SetActive(true);
				TweenScript.Instance.setTweenScaleUp(this.ob_tutorial_box, 0f, 0.4f);
			}
		}
		this.Label_tutorial_ment.text = Language.TUTORIAL_MENT[Strings.LANGUAGE_TYPE, nextIndex];
		// Finger position for each of the 16 steps, indexes 0 to 15; a row with x 0 hides the
		// finger.
		float[,] fingerPositions = new float[,]
		{
			{
				0f,
				0f
			},
			{
				69f,
				168f
			},
			{
				0f,
				0f
			},
			{
				0f,
				0f
			},
			{
				71f,
				510f
			},
			{
				-172f,
				-304f
			},
			{
				-172f,
				-304f
			},
			{
				163f,
				-446f
			},
			{
				163f,
				-446f
			},
			{
				163f,
				-446f
			},
			{
				0f,
				0f
			},
			{
				-92f,
				-415f
			},
			{
				56f,
				-415f
			},
			{
				179f,
				-415f
			},
			{
				306f,
				-415f
			},
			{
				0f,
				0f
			}
		};
		if (fingerPositions[nextIndex, 0] == 0f)
		{
			this.ob_tutorial_finger.SetActive(false);
		}
		else
		{
			this.ob_tutorial_finger.SetActive(true);
			this.ob_tutorial_finger.transform.localPosition = new Vector2(fingerPositions[nextIndex, 0], fingerPositions[nextIndex, 1]);
			// Rows with y -415 turn the finger 120 degrees; all other rows reset its rotation.
			if (fingerPositions[nextIndex, 1] == -415f)
			{
				this.ob_tutorial_finger.transform.localRotation = Quaternion.Euler(0f, 0f, 120f);
			}
			else
			{
				this.ob_tutorial_finger.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
			}
		}
		// Steps 7 and 10 make a fixed upgrade purchase and go straight to the next step through
		// NextTutorial, which again disables the next button for 1 s.
		if (nextIndex == 2)
		{
			GameObject worker = InGame_script.Instance.ob_non_worker.transform.GetChild(0).gameObject;
			worker.GetComponent<prefab_character_script>().CharacterCheck("0_money");
		}
		else if (nextIndex == 7)
		{
			InGame_script.Instance.reinforceLevelUp_Buy(0, 400L, false);
			this.NextTutorial();
		}
		else if (nextIndex == 10)
		{
			InGame_script.Instance.reinforceLevelUp_Buy(6, 100L, false);
			this.NextTutorial();
		}
	}

	/// <summary>
	/// The review popup is offered only until the review flag has been saved.
	/// </summary>
	public void ReviewPopup()
	{
		bool review = Singleton<GameDataLoad>.Instance.gameData.review;
		if (!review)
		{
			GameObject popup = Singleton<Prefab_script>.Instance.prefab_review_popup;
			this.popupSetting(popup, true, false);
		}
	}

	/// <summary>
	/// Opens the store page, saves the review flag and sets mReview so the next RestGold call skips
	/// its popup.
	/// </summary>
	public void ReviewSend()
	{
		this.mReview = true;
		Application.OpenURL(Strings.URL_MARKET);
		Singleton<GameDataLoad>.Instance.Review_Save(true);
	}

	public void MiddleAdview()
	{
		Day7GlobalADManager.Instance.ShowADFront();
	}

	/// <summary>
	/// Stores the share type and popup for TwitterShareSuccess, then posts the text with the share
	/// image of the current language row.
	/// </summary>
	public void TwitterShare(string _shareType, string propertyName = "", Property_share_popup share_popup = null)
	{
		this.mShareType = _shareType;
		this.mProperty_share_popup = share_popup;
		if (this.mShareType.Equals("property_share"))
		{
			string ment = Language.TWITTER_SHARE_MENT[Strings.LANGUAGE_TYPE, 0].Replace("@", propertyName);
			BecomeSNS.Instance.TwitterImageSend(ment, this.sp_tiwtter_shar[Strings.LANGUAGE_TYPE]);
		}
		else
		{
			BecomeSNS.Instance.TwitterImageSend(Language.TWITTER_SHARE_MENT[Strings.LANGUAGE_TYPE, 1], this.sp_tiwtter_shar[Strings.LANGUAGE_TYPE]);
		}
	}

	/// <summary>
	/// property_share pays 3 jewels and closes the given share popup; any other share pays 2 jewels
	/// and records the share.
	/// </summary>
	public void TwitterShareSuccess()
	{
		if (this.mShareType.Equals("property_share"))
		{
			this.UserDatadSave("jewel", 3L, false);
			if (this.mProperty_share_popup != null)
			{
				this.mProperty_share_popup.EndLayer();
				Main_script.Instance.popupClose(false);
			}
			this.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", "3"));
		}
		else
		{
			this.UserDatadSave("jewel", 2L, false);
			Singleton<GameDataLoad>.Instance.TwitterShare_Save();
			this.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", "2"));
		}
	}

	/// <summary>
	/// Seconds one work takes, by reinforce level 2 (work speed); workers in the game scene work on
	/// the same interval.
	/// </summary>
	public static int[] WORK_TIME = new int[]
	{
		13,
		13,
		12,
		12,
		12,
		11,
		11,
		11,
		10,
		10,
		10,
		9,
		9,
		9,
		8,
		8,
		8,
		7,
		7,
		7
	};

	/// <summary>
	/// Pays gold earned while away. Time since the saved last-play time is divided by the work
	/// interval. Each worker (irregular level + 1 plus regular level) yields one oneGold_Plus per
	/// full round. Example: interval 13 s, 130 s away, 4 workers at 10 gold gives 10 rounds, 40
	/// drops and 400 gold.
	/// </summary>
	public void RestGold()
	{
		long tapGold = this.oneGold_Plus();
		int[] workTime = Main_script.WORK_TIME;
		string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, "4");
		bool equipment_buy = Singleton<GameDataLoad>.Instance.gameData.equipment_buy[equipmentKey];
		string intervalKey = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, "2");
		int intervalLevel = Singleton<GameDataLoad>.Instance.gameData.reinforce_list[intervalKey];
		string irregularKey = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, "6");
		int irregularWorkers = Singleton<GameDataLoad>.Instance.gameData.reinforce_list[irregularKey] + 1;
		string regularKey = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, "7");
		int regularWorkers = Singleton<GameDataLoad>.Instance.gameData.reinforce_list[regularKey];
		string lastTime = Prefs.GetString(Prefs.RAST_TIME, string.Empty);
		if (lastTime.Length != 0)
		{
			float interval = 0f;
			if (equipment_buy)
			{
				// Equipment 4 shortens the work interval by one second.
				interval = workTime[intervalLevel] - 1f;
			}
			else
			{
				interval = workTime[intervalLevel];
			}
			TimeSpan timeSpan = Singleton<TimeManager>.Instance.Now - DateTime.Parse(lastTime);
			int seconds = (int)timeSpan.TotalSeconds;
			float rounds = seconds / interval;
			int workers = irregularWorkers + regularWorkers;
			int drops = workers * (int)rounds;
			long restGold = tapGold * drops;
			// Earnings are cut to the room left below mGoldMax, or to 0 when gold is already at or
			// above it.
			if (Singleton<GameDataLoad>.Instance.mGoldMax < Singleton<GameDataLoad>.Instance.gameData.gold + restGold)
			{
				if (Singleton<GameDataLoad>.Instance.gameData.gold < Singleton<GameDataLoad>.Instance.mGoldMax)
				{
					restGold = Singleton<GameDataLoad>.Instance.mGoldMax - Singleton<GameDataLoad>.Instance.gameData.gold;
				}
				else
				{
					restGold = 0L;
				}
			}
			// Payment and popup are skipped after an offerwall, video ad or review, but the last
			// time is still reset, so that time away is not paid later.
			if (restGold > 0L && !this.mOfferwall && !this.mVideoAd && !this.mReview)
			{
				this.UserDatadSave("gold", restGold, false);
				GameObject popup = Singleton<Prefab_script>.Instance.prefab_rest_gold_popup;
				GameObject restGoldPopup = this.popupSetting(popup, true, false);
				restGoldPopup.GetComponent<Rest_gold_popup>().PopupSetting(restGold);
			}
			string now = Singleton<TimeManager>.Instance.Now.ToString();
			Prefs.SetString(Prefs.RAST_TIME, now);
		}
		// The flags are set even when no time was saved yet, so TimerStart starts saving it within
		// a second.
		this.mRestGold = true;
		this.mTimeSave = true;
		this.mOfferwall = false;
		this.mVideoAd = false;
		this.mReview = false;
	}

	/// <summary>
	/// Pausing stops the per-second time save and marks the app as away; resuming runs RestGold
	/// after 0.3 s, but only when mRestGold is set.
	/// </summary>
	private void OnApplicationPause(bool pause)
	{
		if (pause)
		{
			this.mTimeSave = false;
			this.mAppOFF = true;
		}
		else if (this.mAppOFF)
		{
			this.mAppOFF = false;
			if (this.mRestGold)
			{
				base.StartCoroutine(this.RestGold_Delay());
			}
		}
	}

	private IEnumerator RestGold_Delay()
	{
		yield return new WaitForSeconds(0.3f);
		this.RestGold();
	}

	/// <summary>
	/// Maps level, item and inApp to the offerwall library's first-time-experience, retention and
	/// buy reports; any other type sends nothing.
	/// </summary>
	public void adbrixStats(string type, string name)
	{
		if (type == "level")
		{
			BecomeOfferwallAds.Instance.SendFirstTimeExperience(name);
		}
		else if (type == "item")
		{
			BecomeOfferwallAds.Instance.SendRetention(name);
		}
		else if (type == "inApp")
		{
			BecomeOfferwallAds.Instance.SendBuy(name);
		}
	}

	/// <summary>
	/// Sets mOfferwall before showing the offerwall so the next RestGold skips its popup; types
	/// other than 0 and 1 show nothing but still set the flag.
	/// </summary>
	public void FreeCharge(int type)
	{
		this.mOfferwall = true;
		if (type == 0)
		{
			BecomeOfferwallAds.Instance.ShowOfferwall4();
		}
		else if (type == 1)
		{
			BecomeOfferwallAds.Instance.ShowOfferwall2();
		}
	}

	/// <summary>
	/// Offerwall points are paid as jewels. The achievement update waits 1 s, then checks whether
	/// the top popup, if any is open, is an open achievement popup.
	/// </summary>
	public void OfferwallSuccess(int point)
	{
		Main_script.Instance.UserDatadSave("jewel", (long)point, false);
		Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", point.ToString()));
		base.StartCoroutine(this.offerwallSuccessDelay());
	}

	private IEnumerator offerwallSuccessDelay()
	{
		yield return new WaitForSeconds(1f);
		Singleton<Achievement_script>.Instance.setFreeBonus();
		GameObject ob_bg = Main_script.Instance.ob_popup.transform.FindChild("sp_bg").gameObject;
		GameObject popup = ob_bg.transform.childCount > 0 ? ob_bg.transform.GetChild(ob_bg.transform.childCount - 1).gameObject : null;
		if (popup != null && popup.name.Contains("prefab_achievement_popup") && popup.activeSelf)
		{
			popup.GetComponent<Achievement_popup>().BonusAchievement();
		}
		// After the bonus, the free jewel button is hidden and the new balance saved to the
		// server.
		this.FreeJewelIcon(false);
		Singleton<GameDataLoad>.Instance.DataSeverSave(false);
	}

    /// <summary>
    /// Pays a completed purchase by product ID, reports its revenue to Adjust, then refreshes
    /// screens after 1 s. Open popups under sp_bg are scanned first so an open shop's premium and
    /// helper lists can be refreshed; with several shop popups, the last one found is used.
    /// </summary>
    public void InAppSuccess(BecomeInappManager.Product list)
    {
        string product_id = list.product_id;
        int product_cost = list.product_cost;
        string text = string.Empty;

        Debug.Log("productId:" + product_id);
        bool shopPopup = false;
        GameObject ob_bg = Main_script.Instance.ob_popup.transform.FindChild("sp_bg").gameObject;
        GameObject popup = null;
        GameObject Premium_script = null;
        GameObject Helper_script = null;
        for (int i = 0; i < ob_bg.transform.childCount; i++)
        {
            popup = ob_bg.transform.GetChild(i).gameObject;
            if (popup.name.Contains("Prefab_shop_popup"))
            {
                shopPopup = true;
                GameObject shopScript = popup.transform.FindChild("shop_script").gameObject;
                Premium_script = shopScript.transform.GetChild(0).gameObject;
                Helper_script = shopScript.transform.GetChild(1).gameObject;
            }
        }

        // The families are tested in this order because tierglobal_p is a prefix of
        // tierglobal_pak, so the pak test must come first. An ID that matches a family but none of
        // its products pays that family's starting value (0 jewels, or index 0) and leaves the
        // event token empty.
        if (product_id.Contains("tierglobal_gem"))
        {
            long num2 = 0L;
            if (product_id.Equals("tierglobal_gem_3000"))
            {
                num2 = 310L;
                text = "ADJUST_EVENT_TOKEN_GEM_3000";
            }
            else if (product_id.Equals("tierglobal_gem_5000"))
            {
                num2 = 550L;
                text = "ADJUST_EVENT_TOKEN_GEM_5000";
            }
            else if (product_id.Equals("tierglobal_gem_10000"))
            {
                num2 = 1120L;
                text = "ADJUST_EVENT_TOKEN_GEM_10000";
            }
            else if (product_id.Equals("tierglobal_gem_30000"))
            {
                num2 = 3450L;
                text = "ADJUST_EVENT_TOKEN_GEM_30000";
            }
            else if (product_id.Equals("tierglobal_gem_50000"))
            {
                num2 = 5900L;
                text = "ADJUST_EVENT_TOKEN_GEM_50000";
            }
            else if (product_id.Equals("tierglobal_gem_100000"))
            {
                num2 = 12500L;
                text = "ADJUST_EVENT_TOKEN_GEM_100000";
            }
            Main_script.Instance.UserDatadSave("jewel", num2, false);
            Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", num2.ToString()));
        }
        else if (product_id.Contains("tierglobal_helper"))
        {
            int num3 = 0;
            if (product_id.Equals("tierglobal_helper5000"))
            {
                num3 = 0;
                text = "ADJUST_EVENT_TOKEN_HELPER_5000";
            }
            else if (product_id.Equals("tierglobal_helper10000"))
            {
                num3 = 1;
                text = "ADJUST_EVENT_TOKEN_HELPER_10000";
            }
            else if (product_id.Equals("tierglobal_helper30000"))
            {
                num3 = 2;
                text = "ADJUST_EVENT_TOKEN_HELPER_30000";
            }
            else if (product_id.Equals("tierglobal_helper50000"))
            {
                num3 = 3;
                text = "ADJUST_EVENT_TOKEN_HELPER_50000";
            }
            else if (product_id.Equals("tierglobal_helper100000"))
            {
                num3 = 4;
                text = "ADJUST_EVENT_TOKEN_HELPER_100000";
            }
            // A helper package unlocks helper num3, which oneGold_Plus then counts, and pays that
            // package's jewels.
            long num4 = Strings.HELPER_PACKAGE_JEWEL[num3];
            Singleton<GameDataLoad>.Instance.Helper_Save(num3, true);
            Main_script.Instance.UserDatadSave("jewel", num4, false);
            Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 1]);
        }
        else if (product_id.Contains("tierglobal_pak"))
        {
            long num5 = 0L;
            if (product_id.Equals("tierglobal_pak6_20000"))
            {
                num5 = Strings.WORKER_PACKAGE_JEWEL[0];
                text = "ADJUST_EVENT_TOKEN_PAK6";
            }
            else if (product_id.Equals("tierglobal_pak5_20000"))
            {
                num5 = Strings.WORKER_PACKAGE_JEWEL[1];
                text = "ADJUST_EVENT_TOKEN_PAK5";
            }
            else if (product_id.Equals("tierglobal_pak4_20000"))
            {
                num5 = Strings.WORKER_PACKAGE_JEWEL[2];
                text = "ADJUST_EVENT_TOKEN_PAK4";
            }
            else if (product_id.Equals("tierglobal_pak3_20000"))
            {
                num5 = Strings.WORKER_PACKAGE_JEWEL[3];
                text = "ADJUST_EVENT_TOKEN_PAK3";
            }
            else if (product_id.Equals("tierglobal_pak2_20000"))
            {
                num5 = Strings.WORKER_PACKAGE_JEWEL[4];
                text = "ADJUST_EVENT_TOKEN_PAK2";
            }
            // Every worker package sets reinforce level 7, the regular worker count RestGold uses,
            // to 6 and pays its own jewel amount.
            string var = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, "7");
            Singleton<GameDataLoad>.Instance.Reinfoce_Level_Save(var, 6);
            Main_script.Instance.UserDatadSave("jewel", num5, false);
            if (product_id.Equals("tierglobal_pak6_20000"))
            {
                Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 2]);
            }
            else
            {
                Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 3]);
            }
        }
        else if (product_id.Contains("tierglobal_p"))
        {
            // p10000 gives 500 study points and 2000 jewels; p15000 buys and equips all six
            // equipment items.
            if (product_id.Equals("tierglobal_p10000"))
            {
                int num6 = Singleton<GameDataLoad>.Instance.gameData.study_point + 500;
                Singleton<GameDataLoad>.Instance.StudyPoint_Save(num6);
                Main_script.Instance.UserDatadSave("jewel", 2000L, false);
                Singleton<GameDataLoad>.Instance.StudyPackage_Save(true);
                Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 4]);
                text = "ADJUST_EVENT_TOKEN_P10000";
            }
            else if (product_id.Equals("tierglobal_p15000"))
            {
                for (int j = 0; j < 6; j++)
                {
                    Singleton<GameDataLoad>.Instance.Equipment_Save(j, true);
                    string text2 = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, j.ToString());
                    Prefs.SetBool(text2, true);
                    Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 5]);
                }
                text = "ADJUST_EVENT_TOKEN_P15000";
            }
        }
        // Revenue is reported as product_cost in KRW; a product outside all families is reported
        // with an empty token.
        com.adjust.sdk.AdjustEvent adjustEvent = new com.adjust.sdk.AdjustEvent(text);
        adjustEvent.setRevenue((double)product_cost, "KRW");
        com.adjust.sdk.Adjust.trackEvent(adjustEvent);
        base.StartCoroutine(this.InAppSuccessDelay(product_id, shopPopup, Premium_script, Helper_script));
    }

	/// <summary>
	/// After 1 s, refreshes what shows the purchase: in-game workers and gold per work, the shop
	/// lists if a shop was open, and the study or equipment screen. Then it saves to the server and
	/// sends the buy stat.
	/// </summary>
	private IEnumerator InAppSuccessDelay(string productId, bool shopPopup, GameObject Premium_script, GameObject Helper_script)
	{
        yield return new WaitForSeconds(1f);
		if (productId.Contains("tierglobal_helper"))
		{
			string sceneName = BCSceneManager.Instance.SceneName();
			if (sceneName == "InGameScene")
			{
				InGame_script.Instance.mOneGold = Main_script.Instance.oneGold_Plus();
				InGame_script.Instance.characterSetting(true);
			}
			if (shopPopup)
			{
				Premium_script.GetComponent<global::Premium_script>().PackageListSetting();
				Helper_script.GetComponent<global::Helper_script>().helperSetting();
			}
		}
		else if (productId.Contains("tierglobal_pak"))
		{
			string sceneName = BCSceneManager.Instance.SceneName();
			if (sceneName == "InGameScene")
			{
				InGame_script.Instance.characterSetting(true);
				InGame_script.Instance.reinforceListSetting();
			}
			if (shopPopup)
			{
				Premium_script.GetComponent<global::Premium_script>().PackageListSetting();
			}
		}
		else if (productId.Contains("tierglobal_p"))
		{
			if (productId.Equals("tierglobal_p10000"))
			{
				this.StudyPointReplash();
				this.StudyUpPointCheck();
				string sceneName = BCSceneManager.Instance.SceneName();
				if (sceneName == "StudyScene")
				{
					Study_script.Instance.studyPointText();
					Study_script.Instance.studyListSetting();
				}
			}
			else if (productId.Equals("tierglobal_p15000"))
			{
				for (int i = 0; i < 6; i++)
				{
					string sceneName = BCSceneManager.Instance.SceneName();
					if (sceneName == "EquipmentScene")
					{
						GameObject equipmentRow = Equipment_script.Instance.Grid_item.transform.GetChild(i).gameObject;
						equipmentRow.GetComponent<prefab_equipment_list>().BtnReplash();
						Equipment_script.Instance.ListSetting();
					}
				}
			}
			if (shopPopup)
			{
				Premium_script.GetComponent<global::Premium_script>().PackageListSetting();
			}
		}
		Singleton<GameDataLoad>.Instance.DataSeverSave(false);
		Main_script.Instance.adbrixStats("inApp", productId);
	}

	/// <summary>
	/// Picks a token table by which fixed substring the item name contains and indexes it with
	/// type. A name matching none sends an empty token, and a type outside the chosen table throws
	/// IndexOutOfRangeException.
	/// </summary>
	public void AdjustEvent(string _itemName, int type)
	{
		string eventToken = string.Empty;
		if (_itemName.Contains("황금장비"))
		{
			string[] tokens = new string[]
			{
				"ADJUST_EVENT_TOKEN_GOLD_EQUIPMENT_0",
				"ADJUST_EVENT_TOKEN_GOLD_EQUIPMENT_1",
				"ADJUST_EVENT_TOKEN_GOLD_EQUIPMENT_2",
				"ADJUST_EVENT_TOKEN_GOLD_EQUIPMENT_3",
				"ADJUST_EVENT_TOKEN_GOLD_EQUIPMENT_4",
				"ADJUST_EVENT_TOKEN_GOLD_EQUIPMENT_5"
			};
			eventToken = tokens[type];
		}
		else if (_itemName.Contains("조력자"))
		{
			string[] tokens = new string[]
			{
				"ADJUST_EVENT_TOKEN_HELPER_ITEM_0",
				"ADJUST_EVENT_TOKEN_HELPER_ITEM_1",
				"ADJUST_EVENT_TOKEN_HELPER_ITEM_2",
				"ADJUST_EVENT_TOKEN_HELPER_ITEM_3",
				"ADJUST_EVENT_TOKEN_HELPER_ITEM_4"
			};
			eventToken = tokens[type];
		}
		else if (_itemName.Contains("버프"))
		{
			string[] tokens = new string[]
			{
				"ADJUST_EVENT_TOKEN_BUFF_0",
				"ADJUST_EVENT_TOKEN_BUFF_1",
				"ADJUST_EVENT_TOKEN_BUFF_2"
			};
			eventToken = tokens[type];
		}
		else if (_itemName.Contains("클래스"))
		{
			string[] tokens = new string[]
			{
				"ADJUST_EVENT_TOKEN_CLASS_0",
				"ADJUST_EVENT_TOKEN_CLASS_1",
				"ADJUST_EVENT_TOKEN_CLASS_2",
				"ADJUST_EVENT_TOKEN_CLASS_3",
				"ADJUST_EVENT_TOKEN_CLASS_4",
				"ADJUST_EVENT_TOKEN_CLASS_5",
				"ADJUST_EVENT_TOKEN_CLASS_6",
				"ADJUST_EVENT_TOKEN_CLASS_7",
				"ADJUST_EVENT_TOKEN_CLASS_8"
			};
			eventToken = tokens[type];
		}
		else if (_itemName.Contains("공부포인트"))
		{
			string[] tokens = new string[]
			{
				"ADJUST_EVENT_TOKEN_STUDY_POINT_0",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_1",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_2",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_3",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_4",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_5",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_6",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_7",
				"ADJUST_EVENT_TOKEN_STUDY_POINT_8"
			};
			eventToken = tokens[type];
		}
		else if (_itemName.Contains("정규직"))
		{
			string[] tokens = new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty
			};
			eventToken = tokens[type];
		}
		com.adjust.sdk.AdjustEvent adjustEvent = new com.adjust.sdk.AdjustEvent(eventToken);
		com.adjust.sdk.Adjust.trackEvent(adjustEvent);
	}

	/// <summary>
	/// Hooked to the scene manager's Exit event in Start.
	/// </summary>
	public void Exit()
	{
		BC21ADLib.ReqADEnd();
	}

	public void AppExit()
	{
		Application.Quit();
	}

	public GameObject ob_InGame;

	public GameObject ob_bottom_bar;

	/// <summary>
	/// Parent for the buff buy, helper buy and Facebook login popups; popupClose(true) destroys its
	/// newest child.
	/// </summary>
	public GameObject ob_shop;

	/// <summary>
	/// Holds the sp_bg child that parents ordinary popups; FixedUpdate, popupSetting, popupClose
	/// and the reward handlers find it by that name.
	/// </summary>
	public GameObject ob_popup;

	public GameObject ob_adview;

	public GameObject ob_fade_in_out;

	public GameObject ob_Intro;

	public GameObject sp_sceond_momey_ani;

	public GameObject ob_userLevel_gauge_bar;

	public UILabel Label_user_Level;

	public GameObject grid_tap_btn;

	public GameObject sp_black;

	public GameObject property_N;

	public GameObject study_N;

	public GameObject shop_N;

	public GameObject sp_gold_gauge;

	public GameObject sp_persent_box;

	public GameObject sp_tost_box;

	public GameObject ob_classeUp_gauge_bar;

	public GameObject sp_classeUp_ment_box;

	public GameObject sp_lock;

	public GameObject sp_money_particle;

	public GameObject sp_buff_time_box;

	public UILabel Label_buff_name;

	public UILabel Label_buff_time;

	public UILabel[] Label_tap_name;

	public GameObject Grid_buff;

	public GameObject ob_video_buff_icon1;

	public GameObject ob_video_buff_icon2;

	public GameObject btn_video_buff;

	public GameObject ob_free_jewel_icon1;

	public GameObject ob_free_jewel_icon2;

	public GameObject btn_free_jewel;

	public GameObject ob_tutorial_box;

	public GameObject ob_tutorial_finger;

	public GameObject ob_acess;

	public UILabel Label_tutorial_ment;

	public UIButton btn_tutorial_next;

	public UILabel Label_bluff;

	public UILabel Label_gold;

	public UILabel Label_jewel;

	public UILabel Label_class_up;

	public UILabel Label_persent;

	public Sprite[] sp_tiwtter_shar;

	private string mVideo_Comp_type = string.Empty;

	/// <summary>
	/// -1 before the tutorial starts, so the first NextTutorial shows step 0.
	/// </summary>
	public int mTutorial_Next_Index = -1;

	/// <summary>
	/// Set by SceneChangeEnd and compared with IntroScene and InGameScene to gate popups, rewards
	/// and refreshes.
	/// </summary>
	public string mSceneName = string.Empty;

	private string mShareType = string.Empty;

	private Property_share_popup mProperty_share_popup;

	private Buff_Item_script mBuff_Item_script;

	public string LANGUAGE_TYPE = string.Empty;

	private string ID_TYPE = string.Empty;

	private string ID_KEY = string.Empty;

	/// <summary>
	/// Lets the Full pulse play once per fill; reset when gold falls below 80%.
	/// </summary>
	private bool persentAni = true;

	public ParticleSystem mParticleClasseUpGauge;

	private Parse.ParseObject mParseObject;

	public bool mInGameStart;

	public bool mUserLevelCheckStart;

	public bool fade_in_out;

	public bool mClasseUp_popup;

	/// <summary>
	/// Blocks top bar, bottom tab and buff icon taps until FadeOut clears it.
	/// </summary>
	public bool mClick_lock;

	public bool mFever;

	public bool mFeverGold_Off;

	public bool mSecond_Start;

	public bool mPromotionAni;

	public bool mAppOFF;

	public bool mTutorial_Fever;

	/// <summary>
	/// Set by RestGold and cleared on pause; together with mRestGold it lets TimerStart save the
	/// last-play time each second.
	/// </summary>
	public bool mTimeSave;

	/// <summary>
	/// mVideoAd, mOfferwall and mReview mark that an ad, offerwall or store page was opened; the
	/// next RestGold skips its popup and clears all three.
	/// </summary>
	public bool mVideoAd;

	private bool mOfferwall;

	private bool mReview;

	public long mSecondGold;

	public long mDay_Gold_Accrue;

	public long mLevelUpGold;

	public int mClasseNumber;

	public int mStudyPoint;

	private int mUserLevel;

	private int mBuff_IconIndex;

	private int mBuffType;

	private int mBuffTypeCheck;

	/// <summary>
	/// Remaining seconds per buff type, recomputed by RegenTimeStart and never below 0.
	/// </summary>
	public int[] mBuffTime_buy_Real;

	public int[] mBuffTime_video_Real;

	public int[] mVideoBuffCoolTime_Real;

	/// <summary>
	/// End times per buff type in NowTime seconds, loaded by BuffTime_reset; 0 means no time.
	/// </summary>
	public int[] mBuffTime_buy;

	public int[] mBuffTime_video;

	public int[] mVideoBuffCoolTime;

	/// <summary>
	/// HH:MM:SS countdown text per buff type, left unchanged once the time reaches 0.
	/// </summary>
	public string[] strBuffTime_buy;

	public string[] strVideoBuffCoolTime;

	public int mAdViweIndex;

	/// <summary>
	/// Raised by LoadDataCallBackSuccess and cleared by the next FixedUpdate.
	/// </summary>
	private bool DataLoadSuccess;

	private bool mFacebookLogin;

	/// <summary>
	/// Enables the payout on resume and, with mTimeSave, the per-second time save.
	/// </summary>
	public bool mRestGold;

	public bool Test;
}
