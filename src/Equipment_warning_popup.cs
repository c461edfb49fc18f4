/*
 * Asks the player to confirm an equipment purchase. Start fills the labels from the language
 * tables, and the caller passes its Equipment_script and the item index through PopupSetting. A
 * click on btn_buy hands that index back to ItemBuy, and then the popup ends and closes.
 */
using UnityEngine;

public class equipment_warning_popup : BCLayer
{

    //장비템 구매 경고창
    public UILabel label_ment;
    public UILabel label_ex;

    public UILabel label_btn_1;
    public UILabel label_btn_2;

    /// <summary>
    /// Only PopupSetting sets these fields, and onClick_button reads them, so PopupSetting must run
    /// before the buy button is pressed.
    /// </summary>
    private Equipment_script mEquipment_script;
    private int mItemIndex;

    //////###################################################################################################////
    public override void StartLayer()
    {
        base.StartLayer();
        this.gameObject.SetActive(true);
    }

    public override void EndLayer()
    {
        base.EndLayer();
        Destroy(this.gameObject);
    }

    void Start()
    {
        label_ex.text = Language.EQUIPMENT_WARNING_MENT[Strings.LANGUAGE_TYPE, 0];
        label_ment.text = Language.EQUIPMENT_WARNING_MENT[Strings.LANGUAGE_TYPE, 1];
        label_btn_1.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
        label_btn_2.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 2];
    }

    public void PopupSetting(Equipment_script _equipment_script, int index)
    {
        mEquipment_script = _equipment_script;
        mItemIndex = index;
    }

    public void onClick_button(GameObject _button)
    {
        Main_script.Instance.SoundPlay(1, "se_1");

        if (_button.name == "btn_buy")
        {
            mEquipment_script.ItemBuy(mItemIndex, false);
        }

        // Every button ends the popup, whether it bought or not. EndLayer destroys this object,
        // and then Main_script is told to close the popup.
        EndLayer();
        Main_script.Instance.popupClose(false);
    }
}
