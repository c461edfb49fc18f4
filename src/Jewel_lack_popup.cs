/*
 * Notice shown when jewels run short. Unlike most popups here, it plays a sound and fills its
 * labels in StartLayer rather than Start. Confirm calls FreeCharge(0), and any click ends and
 * closes it.
 */
using UnityEngine;

public class Jewel_lack_popup : BCLayer
{
	public UILabel Lable_ment;
	public UILabel label_btn_1;
	public UILabel label_btn_2;
	
	public override void	StartLayer()
	{
		base.StartLayer();
		gameObject.SetActive(true);
		Main_script.Instance.SoundPlay(1, "se_3");
		Lable_ment.text = Language.JEWEL_LACK_MENT[Strings.LANGUAGE_TYPE];
		label_btn_1.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
		label_btn_2.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
	}
	
	public override void	EndLayer()
	{
		base.EndLayer();
		Destroy(gameObject);
	}

	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden") {
			Main_script.Instance.FreeCharge(0);
		}
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
