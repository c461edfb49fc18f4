/*
 * Confirm popup opened by Helper_script.helperBuyPopup. popupSetting keeps the caller and the
 * helper index and shows that helper's message. A click on btn_buy calls helperBuy on the caller,
 * and any click closes the popup.
 */
using UnityEngine;

public class helper_buy_popup : MonoBehaviour {
    public UILabel Label_ment;
    public UILabel Label_btn_x;
    public UILabel Label_btn_buy;
    private Helper_script mHelperScript;
    int mHelperNumber;

    ///###################################################################################################////

    public void popupSetting(Helper_script _helperScript, int _helperNumber)
    {
        // onClick_button reads both fields, so popupSetting must run before the first click.
        mHelperScript = _helperScript;
        mHelperNumber = _helperNumber;

        Label_btn_x.text   = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
        Label_btn_buy.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 2];
        Label_ment.text    = Language.SHOP_HELPER_BUY_POPUP_MENT[Strings.LANGUAGE_TYPE, mHelperNumber];
    }

    public void onClick_button(GameObject _button)
    {
        if (_button.name == "btn_buy")
        {
            mHelperScript.helperBuy(mHelperNumber);
        }

        Main_script.Instance.popupClose(true);
    }
}
