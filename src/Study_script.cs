/*
 * Runs the study screen, where the player buys study points and spends them to level up abilities.
 * Start fills the localized labels, shows the point total and binds each child of Grid_list as a
 * row. Clicking a row marks it as chosen and fills the shared now/next labels, and the buy button
 * opens a purchase popup that is handed this scene. Ability levels live in
 * gameData.study_ability_level, keyed by Prefs.STUDY_ABILITY_LEVEL plus the row index. pointBuy
 * and pointUse save the new values, refresh the labels and rows, and play particles.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Study_script : BCScene {
    // up
    public UILabel Label_myStudyPoint = null;   // 나의 공부 포인트
    public UILabel Label_studyPoint_ment = null;   // 나의 공부 포인트는 무엇일까요?
    public UILabel Label_btn_point_buy = null;   // 공부 포인트 구매
    public UILabel Label_upgrade_title = null;   // 공부 포인트 사용
    public UILabel Label_now = null;   // 현재 능력
    public UILabel Label_next = null;   // 다음 능력
    public UILabel Label_studyPoint_number = null;   // 공부포인트 OOO/1500

    // prefab attach
    public UILabel Label_now_ability = null;   // Lv.1 > Lv.2 (15초)
    public UILabel Label_next_ability = null;   // Lv.1 > Lv.2 (200초)
    public GameObject ob_study = null;   //공부포인트 버튼
    public GameObject mParticle_Bg = null;   // 파티클 배경
    public GameObject Grid_list = null;   // 리스트 그리드

    // study 
    public List<GameObject> arStudyList = null;   // 리스트
    public ParticleSystem mParticle_Upgragd = null;   // 업그레이드 파티클
    public ParticleSystem mParticle_point_buy = null;   // 포인트 구매 배경 파티클
    public ParticleSystem mParticle_point = null;   // 포인트 구매 파티클

    public static Study_script Instance { get; set; }

    void Start() {
        Instance = this;

        Main_script.Instance.firstBar_On_Off(false);
        Main_script.Instance.sp_sceond_momey_ani.SetActive(false);

        // string setting
        Label_myStudyPoint.text = Language.STUDY_POINT[Strings.LANGUAGE_TYPE];
        Label_studyPoint_ment.text = Language.STUDY_POINT_MENT[Strings.LANGUAGE_TYPE];
        Label_btn_point_buy.text = Language.STUDY_POINT_BUY[Strings.LANGUAGE_TYPE];
        Label_upgrade_title.text = Language.STUDY_UPGRADE[Strings.LANGUAGE_TYPE];
        Label_now.text = Language.STUDY_ABILITY_TITLE[Strings.LANGUAGE_TYPE, 0];
        Label_next.text = Language.STUDY_ABILITY_TITLE[Strings.LANGUAGE_TYPE, 1];

        // base
        studyPointText();
        // This must run before any click or upgrade, because those methods index into arStudyList.
        studyListSetting();
    }

    // Click 
    public void onClick_button(GameObject _button) {
        Main_script.Instance.SoundPlay (1, "se_1");

        if (_button.name == "btn_point_buy") {
            GameObject poup = Prefab_script.Instance.prefab_study_point_popup;
            GameObject obj = Main_script.Instance.popupSetting (poup, true, false);

            obj.transform.GetComponent<study_point_buy_popup>().popupSetting(this);
            
        }
            else {
            // The row index comes from the last character of the button name, so only indexes 0 to
            // 9 work. For example, "btn_study3" gives 3. A last character that is not a digit
            // makes int.Parse throw.
            int index = int.Parse (_button.name.Substring (_button.name.Length - 1, 1));

            for (int i = 0; i < arStudyList.Count; i++) {
                GameObject study = arStudyList [i];

                // Every row shares the same two labels, so this loop leaves them hidden until
                // studyAbilitySetting shows them again for the chosen index.
                studyAbilityNowNext (i, false);

                if (index == i) {
                    study.transform.GetComponent<prefab_study_upgrade> ().sp_choice_box.SetActive (true);
                } 
                else {
                    study.transform.GetComponent<prefab_study_upgrade> ().sp_choice_box.SetActive (false);
                }
            }

            studyAbilitySetting(index);
        }
    }
    // 리스트 표시
    public void studyListSetting() {
				// The list is rebuilt on every call, so refreshing after a buy or an upgrade does
				// not add duplicate entries.
				arStudyList = new List<GameObject>();

        for (int i = 0; i < Grid_list.transform.childCount; i++) {
            GameObject ob = Grid_list.transform.GetChild(i).gameObject;
            // Child order in the grid sets the index that every other method uses for that row.
            ob.transform.GetComponent<prefab_study_upgrade>().studyListSetting(this, i);
            arStudyList.Add(ob);
        }
    }
    // study ability
    public void studyAbilitySetting(int index) {
        string _keyLevel = StringBuilderManager.Instance.onStringBuilder (Prefs.STUDY_ABILITY_LEVEL, index.ToString ());
        // A level key missing from the dictionary makes this lookup throw a KeyNotFoundException.
        int _nLevel = GameDataLoad.Instance.gameData.study_ability_level [_keyLevel];
        GameObject study = arStudyList [index];

        // Below the max level, the upgrade button shows along with both labels. At max level, the
        // button is hidden and only the current ability stays visible.
        if (_nLevel < Strings.CLASSE_LEVEL_MAX) {
            study.transform.GetComponent<prefab_study_upgrade> ().btn_upgrade.SetActive (true);
            studyAbilityNowNext (index, true);
        } 
        else {
            study.transform.GetComponent<prefab_study_upgrade> ().btn_upgrade.SetActive (false);
            studyAbilityNowNext (index, true, true);
        }
    }

    // now next text 설정
    public void studyAbilityNowNext(int index, bool on_off, bool LevelFull = false) {
        // on_off shows or hides both labels. LevelFull then hides only the next label.
        Label_now_ability.gameObject.SetActive (on_off);
        Label_next_ability.gameObject.SetActive (on_off);

        if (LevelFull) {
            Label_next_ability.gameObject.SetActive (false);
        }

        string _keyLevel = StringBuilderManager.Instance.onStringBuilder (Prefs.STUDY_ABILITY_LEVEL, index.ToString ());
        int _nLevel = GameDataLoad.Instance.gameData.study_ability_level [_keyLevel];

        int _nValueNow = 0;
        int _nNext = 0; 
        // Indexes 2 and 5 step by 10 per level and the others step by 2. For example, at level 3,
        // index 2 shows 30 then 40, and index 0 shows 6 then 8.
        if (index == 2 || index == 5) {
            _nValueNow = 10 * _nLevel;
            _nNext = 10 * (_nLevel + 1);
        } else {
            _nValueNow = 2 * _nLevel;
            _nNext = 2 * (_nLevel + 1);
        }

        string nowText = Language.STUDY_ABILITY [Strings.LANGUAGE_TYPE, index].Replace("#", _nValueNow.ToString ());
        string nextText = Language.STUDY_ABILITY [Strings.LANGUAGE_TYPE, index].Replace("#", _nNext.ToString ());
        // The cost of the next upgrade is looked up by the current level.
        int _nUpgradePoint = Strings.STUDY_UPGRADE_POINT[index, _nLevel];
        // Column 6 of STUDY_ABILITY holds the cost template, and its "#" is replaced by the cost.
        string pointText = Language.STUDY_ABILITY[Strings.LANGUAGE_TYPE, 6].Replace("#", _nUpgradePoint.ToString ());
        // The next label gets two lines: the next value, then the cost.
        nextText = StringBuilderManager.Instance.onStringBuilder(nextText, "\n", pointText);

        Label_now_ability.text = nowText;
        Label_next_ability.text = nextText;
    }
    // 공부포인트
    public void studyPointText() {
        int _nStudyPoint = GameDataLoad.Instance.gameData.study_point;
        // A total of 230 shows as "230/1500". The 1500 is fixed text and is not a cap applied
        // here.
        string _sText = StringBuilderManager.Instance.onStringBuilder (_nStudyPoint.ToString (), "/1500");
        Label_studyPoint_number.text = _sText;
    }
    // 포인트 구매
    public void pointBuy(int _buyPointNumber, long _buyJewel) {
        // The return value of BuyCallBack decides between adding the points and showing the lack
        // message.
        bool nCallBack = Main_script.Instance.BuyCallBack (_buyJewel, true, true);

        if (nCallBack) {
            // Points are added to the saved total, then pushed with a server save.
            int _nPoint = GameDataLoad.Instance.gameData.study_point + _buyPointNumber;
            GameDataLoad.Instance.StudyPoint_Save (_nPoint);
            GameDataLoad.Instance.DataSeverSave (false);

            Main_script.Instance.StudyPointReplash ();
            Main_script.Instance.StudyUpPointCheck ();

            studyPointText ();
            // Rows are rebuilt so they reflect the new point total.
            studyListSetting ();
            StartCoroutine (pointBuyParticle ());

            // Bought points are summed in Prefs, separately from gameData, so spending points
            // never lowers this sum.
            int _nSumBuyPoint = Prefs.GetInt (Prefs.STUDY_POINT_SUM, 0) + _buyPointNumber;
            Prefs.SetInt (Prefs.STUDY_POINT_SUM, _nSumBuyPoint);

            // The highest threshold reached picks the tier. For example, a sum of 350 gives 3 and
            // a sum of 1500 gives 7. A sum under 10 sends no event.
            int _nBuyType = -1;
            if (_nSumBuyPoint >= 1500) {
                _nBuyType = 7;
            }
            else if (_nSumBuyPoint >= 1200) {
                _nBuyType = 6;
            }
            else if (_nSumBuyPoint >= 900) {
                _nBuyType = 5;
            }
            else if (_nSumBuyPoint >= 600) {
                _nBuyType = 4;
            }
            else if (_nSumBuyPoint >= 300) {
                _nBuyType = 3;
            }
            else if (_nSumBuyPoint >= 100) {
                _nBuyType = 2;
            }
            else if (_nSumBuyPoint >= 50) {
                _nBuyType = 1;
            }
            else if (_nSumBuyPoint >= 10) {
                _nBuyType = 0;
            }

            if (_nBuyType > -1) {
                // The event name carries the exact cumulative sum, not the tier.
                string _sEvt = StringBuilderManager.Instance.onStringBuilder ("공부포인트 누적_", _nSumBuyPoint.ToString (), "_구매");
                Main_script.Instance.adbrixStats ("item", _sEvt);

                // adjust
                Main_script.Instance.AdjustEvent("공부포인트", _nBuyType);
            }
        } else {
            string sGoldLack = Language.GOLD_LACK_MENT[Strings.LANGUAGE_TYPE, 1];
            Main_script.Instance.TostMessage(sGoldLack);
        }
    }

    IEnumerator pointBuyParticle() {
        // Clicks stay locked for the whole animation, about 2.8 seconds, and are released at its
        // end.
        Main_script.Instance.mClick_lock = true;
        mParticle_Bg.SetActive (true);

        // The background fades in, the buy particle plays on it, and after 2.5 seconds a second
        // particle plays at ob_study while the background fades out over 0.3 seconds.
        TweenScript.Instance.setTweenAlpha (mParticle_Bg, 0f, 0f, 0f, 1f);
        particleSetting (mParticle_point_buy, mParticle_Bg, new Vector3 (0, 0, 0));

        yield return new WaitForSeconds (2.5f);

        particleSetting (mParticle_point, ob_study, new Vector3 (-277, 521, 0));
        TweenScript.Instance.setTweenAlpha (mParticle_Bg, 0f, 0.3f, 1f, 0f);

        yield return new WaitForSeconds (0.3f);

        // This removes the first child of the background, which is the buy particle if the
        // background has no other children.
        GameObject particle = mParticle_Bg.transform.GetChild(0).gameObject;
        Destroy(particle);
        Destroy (mParticle_Bg.GetComponent<TweenAlpha> ());
        Main_script.Instance.mClick_lock = false;
        mParticle_Bg.SetActive (false);
    }

    // 공부포인트 사용 팝업
    public void pointUsePopup(int _studyUpNumber) {
        string _keyLevel = StringBuilderManager.Instance.onStringBuilder (Prefs.STUDY_ABILITY_LEVEL, _studyUpNumber.ToString ());
        int _nLevel = GameDataLoad.Instance.gameData.study_ability_level [_keyLevel];
        int _nPoint = GameDataLoad.Instance.gameData.study_point;
        // The cost at the current level is compared with the points held, and equal points are
        // enough.
        int _nUsePoint = Strings.STUDY_UPGRADE_POINT[_studyUpNumber, _nLevel];

        // 보유 포인트가 충분하면
        if (_nUsePoint <= _nPoint) {
            GameObject poup = Prefab_script.Instance.prefab_studyPoint_use_popup;
            GameObject obj = Main_script.Instance.popupSetting (poup, true, false);

            obj.transform.GetComponent<StudyPoint_use_popup>().popupSetting(this, _studyUpNumber, _nUsePoint);
        } else {
            string sPointLackMes = Language.STUDY_POINT_LACK_TOST_MES[Strings.LANGUAGE_TYPE];
            Main_script.Instance.TostMessage(sPointLackMes);
        }
    }
    // 포인트 사용
    public void pointUse(int _studyUpNumber, int usePoint) {
        string _keyLevel = StringBuilderManager.Instance.onStringBuilder (Prefs.STUDY_ABILITY_LEVEL, _studyUpNumber.ToString ());
        int _nLevel = GameDataLoad.Instance.gameData.study_ability_level [_keyLevel];

        // The level is saved as one higher before the points are taken. pointUse does not compare
        // usePoint with the points held; that check sits in pointUsePopup.
        GameDataLoad.Instance.StudyLevel_Save (_keyLevel, _nLevel + 1);

        int _nPoint = GameDataLoad.Instance.gameData.study_point - usePoint;
        GameDataLoad.Instance.StudyPoint_Save (_nPoint);

        Main_script.Instance.StudyPointReplash ();
        Main_script.Instance.StudyUpPointCheck ();

        // Upgrading index 2 also extends any buffs already running.
        if (_studyUpNumber == 2) {      // 등교시간상승
            BuffTimeUp ();
        }

        // One server save is made after both the level and the points are written.
        GameDataLoad.Instance.DataSeverSave (false);

        studyListSetting ();
        studyAbilitySetting (_studyUpNumber);

        // Row 0 of STUDY_LIST_NAME is used for the event name, whatever the current language.
        string _soundText = Language.STUDY_LIST_NAME [0, _studyUpNumber];
        string _sEvt = StringBuilderManager.Instance.onStringBuilder (_soundText, "_Lv.", (_nLevel + 1).ToString ());
        Main_script.Instance.adbrixStats ("level", _sEvt);

        Main_script.Instance.SoundPlay (1, "se_14");

        GameObject study = arStudyList [_studyUpNumber];
        // The upgrade particle plays under the chosen row.
        particleSetting(mParticle_Upgragd, study, new Vector3(0, 0, 0));
        studyPointText ();
    }
    // 파티클
    public void particleSetting(ParticleSystem _particle, GameObject _transform, Vector3 position) {
        // Each call makes a new copy, so the template is never played or moved. The copy is
        // parented to the target, placed at the local position and given scale 1.
        ParticleSystem Particle = Instantiate(_particle);
        Particle.transform.parent = _transform.transform;
        Particle.transform.localPosition = position;
        Particle.transform.localScale = new Vector3 (1, 1, 1);
        Particle.Play ();
    }

    public void BuffTimeUp() {
        // Three buff slots are checked. Only running buffs are extended: a paid buff by 360 in
        // Prefs and a video buff by 60.
        for (int i = 0; i < 3; i++) {
            // 진행중이면
            if (Main_script.Instance.getBuffTimeBuy_Real(i) > 0) {
                string buffTimeKey = StringBuilderManager.Instance.onStringBuilder (Prefs.BUFF_ITEM_JEWEL_BUY_TIME, i.ToString ());
                int _nBuyBuffTime = Prefs.GetInt (buffTimeKey, 0) + 360;
                Prefs.SetInt (buffTimeKey, _nBuyBuffTime);
            }

            if (Main_script.Instance.getBuffTime_video_Real(i) > 0) {
                string buffTimeKey = StringBuilderManager.Instance.onStringBuilder (Prefs.BUFF_ITEM_VIDEO_TIME, i.ToString ());
                int _nVideoBuffTime = Prefs.GetInt (buffTimeKey, 0) + 60;
                Prefs.SetInt (buffTimeKey, _nVideoBuffTime);
            }
        }

        // The reset runs after the Prefs writes, so it sees the extended times.
        Main_script.Instance.BuffTime_reset ();
    }
}
