/*
 * Confirmation popup for one buff row. Buff_buy_popup_Setting stores the calling Buff_Item_script,
 * the row index and the button name, then fills the icon and texts. onClick_button passes those
 * values back to ItemBuy only for "btn_iden", and any button closes the popup.
 */
using UnityEngine;

public class Buff_buy_popup : MonoBehaviour {
	public UISprite 	sp_icon;
	public UILabel		Label_btn_x;
	public UILabel		Label_iden;
	public UILabel 		Label_ment;

	Buff_Item_script 	mBuff_Item_script;
	int			mType;
	string		mBuyType = string.Empty;

	public void 	Buff_buy_popup_Setting(Buff_Item_script _buff_Item_script, int type, string buyType)
	{
		gameObject.SetActive(true);
		mBuff_Item_script = _buff_Item_script;
		mType = type;
		mBuyType = buyType;
		// Icon names are one-based, so row 0 uses the suffix "1".
		sp_icon.spriteName = StringBuilderManager.Instance.onStringBuilder("p07_3_item_icon_0", (type + 1).ToString());
		
		Label_btn_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
		Label_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];

		if (buyType.Contains("btn_pree_buff")) {
			// The middle index picks the text set: 0 for the video path and 1 for the paid path.
			Label_ment.text = Language.BUFF_ITEM_EX_POPUP[Strings.LANGUAGE_TYPE, 0, type];
	    }
	    else
	    {
			Label_ment.text = Language.BUFF_ITEM_EX_POPUP[Strings.LANGUAGE_TYPE, 1, type];
	    }
	}

	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
			mBuff_Item_script.ItemBuy(mType, mBuyType);

		Main_script.Instance.popupClose(true);
	}
}
