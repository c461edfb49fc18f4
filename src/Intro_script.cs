/*
 * Prepares the title screen. Start resets shared Main_script state for the intro, loads server
 * data, shows the banner ad and sets the title sprite for the current language. A coroutine
 * reveals the character and money objects 0.4 seconds after Start hides them. Button clicks are
 * dispatched by GameObject name, and the Facebook button hides once an id is stored.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 인트로 스크립트
/// </summary>
public class Intro_script : BCScene {
	public GameObject ob_character;
	public GameObject ob_moeny;
	public GameObject btn_coupon;
	public GameObject btn_facebook;
	public UISprite sp_title;


	/// <summary>
	/// The instance.
	/// </summary>
	public static Intro_script Instance { get; set; }

	void Start () 
	{
		// Instance points at the intro script that started most recently.
		Instance = this;
		Main_script.Instance.ServerDataLoad(false);
		Main_script.Instance.NextUserLevelUpGold();
		Main_script.Instance.mUserLevelCheckStart = true;
		Main_script.Instance.mFever = false;
		Main_script.Instance.ob_InGame.SetActive(false);
		Main_script.Instance.sp_lock.SetActive(false);
		Main_script.Instance.ClasseUpGauge();
		Main_script.Instance.sp_money_particle.SetActive(true);
		Main_script.Instance.sp_sceond_momey_ani.SetActive(false);
		Main_script.Instance.ob_tutorial_box.SetActive(false);
		Main_script.Instance.ob_tutorial_finger.SetActive(false);
		Main_script.Instance.btn_tutorial_next.gameObject.SetActive(false);
		Main_script.Instance.StudyPointReplash();
		Main_script.Instance.StudyUpPointCheck();
		Main_script.Instance.PropertyBuyCheck();
		Main_script.Instance.ob_fade_in_out.GetComponent<UIPanel>().depth = 70;
		Main_script.Instance.GameBGM();
		SA.Pattern.Singleton<library_script>.Instance.libaryCheck();
		Day7GlobalADManager.Instance.ShowBanner();
		SA.Pattern.Singleton<jCouponQuizManager>.instance.CouponIDCreate();
		Main_script.Instance.ob_acess.SetActive(false);
		// The sprite name is the title base plus the language number; language 1 gives
		// "p01_title1".
		sp_title.spriteName = string.Format("p01_title{0}",Main_script.Instance.LANGUAGE_TYPE);
		sp_title.MakePixelPerfect();
		if(!Main_script.Instance.mRestGold){Main_script.Instance.RestGold();}

		// Only a failed time fetch opens the network popup, and the intro carries on either way.
		if(SA.Pattern.Singleton<TimeManager>.Instance.isSuccess == false){
			GameObject go = SA.Pattern.Singleton<Prefab_script>.Instance.prefab_network_popup;
			Main_script.Instance.popupSetting(go, true ,false );
		}

		ob_character.SetActive(false);
		ob_moeny.SetActive(false);
		StartCoroutine(AnimationDelay());
	}

	void FixedUpdate () {
		// Checked every physics step, so the button hides as soon as a login stores a non-empty
		// id; nothing here shows it again.
		if(SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.facebookId.Length != 0)
		{
			btn_facebook.SetActive(false);
		}
	}

	IEnumerator AnimationDelay(){
		yield return new WaitForSeconds(0.4f);
		ob_character.SetActive(true);
		ob_moeny.SetActive(true);
	}

	/// <summary>
	/// Ons the click button.
	/// </summary>
	/// <param name="_button">버튼</param>
	public void onClick_button( GameObject _button  )
	{
		// The click sound plays for any button, even a name that matches no branch.
		Main_script.Instance.SoundPlay(1, "se_1");
		if(_button.name == "btn_facebook")
		{
			SA.Pattern.Singleton<facebookLogin_script>.Instance.loginFB();
		}else if(_button.name == "btn_coupon")
		{
			GameObject go = SA.Pattern.Singleton<Prefab_script>.Instance.prefab_coupon_popup;
			Main_script.Instance.popupSetting(go, true ,false );
		}else if(_button.name == "btn_start")
		{
			// A true tutorial flag sends the start button to the story scene; otherwise it goes
			// straight to the game scene.
			if(SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.tutorial)
				BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH, "StoryScene" );
			else
				BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH, "InGameScene" );
		}else if(_button.name == "btn_Test"){
			Day7GlobalADManager.Instance.ShowADFront();
		}
	}



}
