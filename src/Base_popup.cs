/*
 * Shows a one-button message popup. PopupSetting puts the given text on the label, and pressing
 * any button closes and destroys the popup.
 */
using UnityEngine;

public class Base_popup : BCLayer {

	public UILabel Label_ment;
	public UILabel Label_iden;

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
	void Start () {
		Label_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE,1];
	}
	public void PopupSetting (string ment) {
		Label_ment.text = ment;
		Label_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE,1];
	}

	/// <summary>
	/// Every button closes the popup, whichever was pressed.
	/// </summary>
	public void onClick_button (GameObject _button) {
		EndLayer ();
		Main_script.Instance.popupClose(false);
	}

}
