/*
 * Asks the user for a review. It plays a sound in StartLayer and takes its three texts from
 * REVIEW_POPUP_MENT. "btn_iden" calls ReviewSend, and any click ends and closes the popup.
 */
using UnityEngine;

public class Review_popup : BCLayer
{
	public UILabel label_ment;
	public UILabel label_btn_1;
	public UILabel label_btn_2;

	public override void	StartLayer()
	{
		base.StartLayer();
		gameObject.SetActive(true);
		Main_script.Instance.SoundPlay(1, "se_3");
	}
	
	public override void	EndLayer()
	{
		base.EndLayer();
		Destroy(gameObject);
	}

	void	Start()
	{
		label_ment.text = Language.REVIEW_POPUP_MENT[Strings.LANGUAGE_TYPE, 0];
		label_btn_1.text = Language.REVIEW_POPUP_MENT[Strings.LANGUAGE_TYPE, 1];
		label_btn_2.text = Language.REVIEW_POPUP_MENT[Strings.LANGUAGE_TYPE, 2];
	}

	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden") {
			Main_script.Instance.ReviewSend();
		}
		EndLayer();
		Main_script.Instance.popupClose();
	}

}
