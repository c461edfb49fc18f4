/*
 * Settings screen. Start loads the saved volumes into the sliders and builds the profile texts:
 * class name, accumulated gold and the list of owned properties. It then calls LabelText, which
 * sets the localized titles and shows the Facebook ID when one is saved. The slider callbacks save
 * each volume to Prefs and apply it, and onClick_button handles close, Facebook login and Twitter
 * share.
 */
using UnityEngine;

public class Setting_popup : BCLayer
{
	public GameObject	bgm_ProgressBar;
	public GameObject 	effect_ProgressBar;

	public GameObject 	btn_twitter_shar;

	public GameObject 	btn_faceBook_login;
	
	public UILabel	Label_set_title;
	public UILabel 	Label_sound_title;
	public UILabel 	Label_bgm_title;
	public UILabel 	Label_effect_title;
	public UILabel 	Label_myprofile_title;
	public UILabel 	Label_login_tip;
	public UILabel 	Label_facebook_login;
	public UILabel 	Label_classe_title;
	public UILabel 	Label_property_title;

	public UILabel 	Label_facebook_shre;
	public UILabel	Label_twitter_shre;

	public UILabel 	Label_classe;
	public UILabel 	Label_sum_gold;
	public UILabel 	Label_property;

	public override void	StartLayer()
	{
		base.StartLayer();
		gameObject.SetActive(true);		
	}

	public override void	EndLayer()
	{
		base.EndLayer();
		Destroy(gameObject);
	}

	/// <summary>
	/// Polled every physics step. Once GameDataLoad's share flag is set the button stays hidden,
	/// since nothing here reactivates it.
	/// </summary>
	void	FixedUpdate()
	{
		if (SA.Pattern.Singleton<GameDataLoad>.Instance.mTiwtterShare)
		{
			btn_twitter_shar.SetActive(false);
		}
	}
	void	Start()
	{
		// A missing volume key defaults to 1.0, full volume.
		bgm_ProgressBar.GetComponent<UISlider>().value = Prefs.GetFloat(Prefs.BGM_VOLUM, 1.0f);
		effect_ProgressBar.GetComponent<UISlider>().value = Prefs.GetFloat(Prefs.EFFECT_VOLUM, 1.0f);

		// The stored class level is zero-based. Adding one gives the number of class levels the
		// loop below walks, and the name lookup subtracts it again. For example, a stored 2 gives
		// classeLevel 3 and name index 2.
		int 			classeLevel = Prefs.GetInt(Prefs.CLASSE_LEVEL) + 1;
		string 			classe_name = Language.CLASS_NAME[Strings.LANGUAGE_TYPE, classeLevel - 1];
		Label_classe.text = classe_name;

		// The accrued-gold key joins ACCRUE_ACHIEVEMENT with the second entry of
		// Achievement_script.mAccrueName.
		string 			_accrueKey = StringBuilderManager.Instance.onStringBuilder(Prefs.ACCRUE_ACHIEVEMENT, SA.Pattern.Singleton<Achievement_script>.Instance.mAccrueName[1]);
		long 			accrueCount = Prefs.GetLong(_accrueKey);
		string 			accrueCountStr = Main_script.Instance.ChangeNumberToString(accrueCount);
		Label_sum_gold.text = Language.SUM_GOLD[Strings.LANGUAGE_TYPE].Replace("#", accrueCountStr);
		
		System.Text.StringBuilder property_builder = new System.Text.StringBuilder();
        // Walks every class level up to the current one and all eight properties of each. Earlier
        // levels list every property, but the current level lists only those whose
        // PROPERTY_BUY_COMP flag is set. For example, a stored class 1 gives all eight names of
        // level 0 plus the bought names of level 1.
        for (int i = 0; i < classeLevel; i++)
		{
			for (int j = 0; j < 8; j++)
			{
				string	_propertyName = SA.Pattern.Singleton<xmlData_script>.Instance.propertyName_Data(j, i);

				if (i == (classeLevel - 1))
				{
					string	buy_ready_key = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, i.ToString(), j.ToString());
					if (Prefs.GetBool(buy_ready_key))
					{
						property_builder.Append(_propertyName);

						// Language 2 uses "、 " as the separator and the others use ", ". A
						// separator follows every name, including the last.
						if (Strings.LANGUAGE_TYPE == 2)
							property_builder.Append("、 ");
						else
							property_builder.Append(", ");	
					}
				}
				else
				{
					property_builder.Append(_propertyName);
					if (Strings.LANGUAGE_TYPE == 2)
						property_builder.Append("、 ");
					else
						property_builder.Append(", ");		
				}					
			}
		}
		Label_property.text = property_builder.ToString();

		
		LabelText();
	}

	public void 	LabelText()
	{
		Label_set_title.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 0];
		Label_sound_title.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 1];
		Label_bgm_title.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 2];
		Label_effect_title.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 3];
		Label_myprofile_title.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 4];
		Label_login_tip.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 5];
		Label_facebook_login.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 6];
		Label_classe_title.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 7];
		Label_property_title.text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 8];

		Label_facebook_shre.text =  Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 9];
		Label_twitter_shre.text =  Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 10];

		// A non-empty saved Facebook ID replaces both the login tip and the login button text,
		// with the button showing the ID itself.
		if (Prefs.GetString(Prefs.FACE_BOOK_ID).Length != 0)
		{
			Label_login_tip.text = Language.COUPON_CODE_MENT[Strings.LANGUAGE_TYPE, 1];
			Label_facebook_login.text = Prefs.GetString(Prefs.FACE_BOOK_ID);
		}
	}

	/// <summary>
	/// Saves the value first and then applies it, so Start restores the same volume next time.
	/// </summary>
	public void 	onBGMVolum(GameObject progressBar)
	{
		float	volumValue = progressBar.GetComponent<UISlider>().value;
		Prefs.SetFloat(Prefs.BGM_VOLUM, volumValue);
		Main_script.Instance.SoundVolume("BGM", volumValue);
	}

	public void 	onEffectVolum(GameObject progressBar)
	{
		float	volumValue = progressBar.GetComponent<UISlider>().value;
		Prefs.SetFloat(Prefs.EFFECT_VOLUM, volumValue);
		Main_script.Instance.SoundVolume("EFFECT", volumValue);	
	}

	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_x") {
			EndLayer();
			Main_script.Instance.popupClose();
		}
		else if (_button.name == "btn_faceBook_login")
		{
			// Login starts only when no Facebook ID is saved; otherwise this button does nothing.
			if (Prefs.GetString(Prefs.FACE_BOOK_ID).Length == 0)
			{
				SA.Pattern.Singleton<facebookLogin_script>.Instance.loginFB();
			}
		}
		else if (_button.name == "btn_twitter_shar")
		{
			// Unlike Property_share_popup, this call passes an empty name and a null popup.
			Main_script.Instance.TwitterShare("twitter_shar", string.Empty, null);
		}
	}
}
