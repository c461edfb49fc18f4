/*
 * Network notice with a single button. Any click calls AppExit, then ends and closes the popup.
 */
using UnityEngine;

public class Network_popup : BCLayer
{
	public UILabel Label_btn_iden;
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
		Label_btn_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
		Label_ment.text = Language.NETWORK_MENT[Strings.LANGUAGE_TYPE];
	}

	public void 	onClick_button(GameObject _button)
	{
		Main_script.Instance.AppExit();
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
