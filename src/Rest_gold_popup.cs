/*
 * Shows a gold amount passed to PopupSetting, formatted by ChangeNumberToString and put in place
 * of "#". Any button ends and closes the popup.
 */
using UnityEngine;

public class Rest_gold_popup : BCLayer
{
	public UILabel Label_btn_Iden;
	public UILabel Label_ment;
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
		Label_btn_Iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
	}

	public void 	PopupSetting(long gold)
	{
		string	restGoldStr = Main_script.Instance.ChangeNumberToString(gold);
		Label_ment.text = Language.REST_GOLD_POPUP_MENT[Strings.LANGUAGE_TYPE].Replace("#", restGoldStr);
	}

	public void 	onClick_button(GameObject _button)
	{
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
