/*
 * Offers a fever bonus. Confirm starts a video ad with "fever" and 0, and either choice then hides
 * Main_script's sp_lock before the popup ends and closes.
 */
using UnityEngine;

public class FeverTime_popup : BCLayer 
{
	public UILabel Label_ment;
	public UILabel Label_btn_x;
	public UILabel Label_btn_iden;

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
		Label_ment.text = Language.FEVER_TIME_POPUP_MENT[Strings.LANGUAGE_TYPE];
		Label_btn_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
		Label_btn_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
	}

	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			Main_script.Instance.VideoAdView("fever", 0);
		}
		// sp_lock is hidden whichever button was pressed, and this happens before the layer is
		// destroyed.
		Main_script.Instance.sp_lock.SetActive(false);
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
