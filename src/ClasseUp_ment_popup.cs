/*
 * Asks the player to confirm a class promotion and names the next class from the saved class
 * level. Confirm calls classeLevelUp on the InGame_script passed to popupSetting, the other button
 * calls ClasseUpGauge, and either one closes the popup.
 */
using UnityEngine;

public class ClasseUp_ment_popup : BCLayer
{
	public UILabel Label_btn_iden;
	public UILabel Label_btn_x;
	public UILabel Label_ment;
	public InGame_script mInGame_script;
	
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
	
	public void popupSetting (InGame_script _inGame_script) {
		this.mInGame_script = _inGame_script;
		Label_btn_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE,0];
		Label_btn_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE,1];

		// The next class is one above the saved level, so a saved level of 2 shows entry 3 of
		// CLASS_NAME.
		int classe = Prefs.GetInt (Prefs.CLASSE_LEVEL, 0) + 1;
		string ment = Language.CLASS_UP_POPUP_MENT[Strings.LANGUAGE_TYPE];

		string replacement = ment.Replace ("#", Language.CLASS_NAME [Strings.LANGUAGE_TYPE, classe]);
		Label_ment.text = replacement;

	}
	public void onClick_button (GameObject _button) {
		if (_button.name == "btn_iden") {
			mInGame_script.classeLevelUp ();
		} else if (_button.name == "btn_x") {
			Main_script.Instance.ClasseUpGauge();
		}
		EndLayer();
		Main_script.Instance.popupClose(false);
	}
}
