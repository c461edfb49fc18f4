/*
 * Popup for one property. PopupSetting picks the icon and the property name by index. "btn_comp"
 * grants one jewel through UserDatadSave, shows a toast and closes the popup. "btn_twitter_shar"
 * passes the name and this popup to TwitterShare and leaves it open.
 */
using UnityEngine;

public class Property_share_popup : BCLayer
{
	public GameObject sp_icon;
	public UILabel Label_ment;
	public UILabel Label_btn_comp;
	public UILabel Label_btn_shar;
	public UILabel Label_tip_ment_1;
	public UILabel Label_tip_ment_2;

	private string mPropertyName = string.Empty;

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

	void	Start()
	{	
		Label_btn_comp.text = Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 1];
		Label_btn_shar.text = Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 2];
		Label_tip_ment_1.text = Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 3];
		Label_tip_ment_2.text = Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 4];
	}

	public void 	PopupSetting(int index)
	{
		int level = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.class_Level;

		// There are eight prefixes, so index must be 0–7. The sprite name appends the class level
		// plus one; for example, index 2 at class level 0 gives "p_r1".
		string[]	iconName = new string[] {"p_s", "p_h", "p_r", "p_p", "p_b", "p_c", "p_y", "p_l"};		

		sp_icon.GetComponent<UISprite>().spriteName = iconName[index] + (level + 1);

		mPropertyName = SA.Pattern.Singleton<xmlData_script>.Instance.propertyName_Data(index, -1);

		Label_ment.text = Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", mPropertyName);
	}

	public void 	onClick_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay(1, "se_1");

		if (_button.name == "btn_comp")
		{
			Main_script.Instance.UserDatadSave("jewel", 1);
			// The toast puts "1" in place of "#", matching the single jewel just granted.
			Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", "1"));
			
			EndLayer();
			Main_script.Instance.popupClose();
		}
		else if (_button.name == "btn_twitter_shar")
		{
			// The popup stays open here, and TwitterShare receives this instance.
			Main_script.Instance.TwitterShare("property_share", mPropertyName, this);
		}
	}
}
