/*
 * Confirmation popup for buying a property. popupSetting stores the caller, the index, the cost
 * and the jewel flag, and builds the message. On "btn_iden" propertyBuy receives those stored
 * values, and every click ends and closes the popup.
 */
using UnityEngine;

public class Property_buy_popup : BCLayer
{
	public UILabel Label_ment;
	public UILabel label_btn_1;
	public UILabel label_btn_2;

	private Property_script mPropertyScript;
	private int			mBuyIndex;
	private long		mBuyGold;
	private bool		mJewelBuy;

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

	public void 	popupSetting(Property_script _propertyScript, int _buyIndex, string _name, long _buyGold, long propertyAbility, bool jewelBuy = false)
	{
		mBuyIndex = _buyIndex;
		mBuyGold = _buyGold;
		mJewelBuy = jewelBuy;
		mPropertyScript = _propertyScript;

		string	type = string.Empty;
		// Indexes below 4 use message 0, and indexes 4 and above use message 1.
		if (_buyIndex < 4)
			type = Language.PROPERTY_BUY_MENT[Strings.LANGUAGE_TYPE, 0];
		else
			type = Language.PROPERTY_BUY_MENT[Strings.LANGUAGE_TYPE, 1];

		string	abilityStr = Main_script.Instance.ChangeNumberToString(propertyAbility);

		// The name replaces "@" before the "#" pass runs. A "#" inside the name would therefore
		// also be replaced by the ability text.
		string	ment1 = type.Replace("@", _name);
		string	ment2 = ment1.Replace("#", abilityStr);
		
		Label_ment.text = ment2;
		
		label_btn_1.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
		label_btn_2.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
	}
	
	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			mPropertyScript.propertyBuy(mBuyIndex, mBuyGold, mJewelBuy);
		}
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
