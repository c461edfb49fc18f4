/*
 * Confirmation popup for buying equipment. popupSetting must run first to store the caller and the
 * item index and to fill the labels. "btn_buy" then calls Equipment_script.ItemBuy with that index
 * and true, and every click ends and closes the popup.
 */
using UnityEngine;

public class Equipment_buy_popup : BCLayer
{
	public UILabel Label_ment;
	public UILabel Label_ex;
	public UILabel Label_btn_x;
	public UILabel Label_btn_iden;

	private Equipment_script mEquipment_script;
	private int mItemIndex;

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

	public void 	popupSetting(Equipment_script _equipment_script, int index)
	{
		mEquipment_script = _equipment_script;
		mItemIndex = index;

		Label_btn_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
		Label_btn_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 2];

		// The message row is the item index itself, while the explanation line always uses row 6
		// whatever the item.
		Label_ment.text = Language.EQUIPMENT_BUY_POPUP_MENT[Strings.LANGUAGE_TYPE, index];
		 
		Label_ex.text = Language.EQUIPMENT_BUY_POPUP_MENT[Strings.LANGUAGE_TYPE, 6];
	}

	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_buy")
		{
			mEquipment_script.ItemBuy(mItemIndex, true);
		}
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
