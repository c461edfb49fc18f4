/*
 * Runs the shop popup as a layer. Start shows or hides the free ad grids, fills the tab names and
 * picks the package sprites for the language. A tab click records mTapIndex, refreshes the
 * matching tab script and switches pages through pageSetting. The close button ends the layer and
 * closes the popup instead.
 */
using UnityEngine;

public class Shop_popup : BCLayer
{
    public GameObject Prefab_shop_popup;

    public GameObject sp_bg;
    public GameObject Grid_tap_btn;

    //scripts
    public GameObject Premium_script;
    public GameObject Helper_script;
    public GameObject Buff_Item_script;
    public GameObject Jewel_script;

    //Become Ad Grid
    public GameObject    Grid_free_1;
    public GameObject    Grid_free_2;

    public UISprite sp_package_1;
    public UISprite sp_package_2;
    public UISprite sp_package_3;
    public UISprite sp_package_4;

    public UILabel[] Label_tap_name;

    /// <summary>
    /// Tab index 0 to 3, set by onClick_button_tap. pageSetting uses it as the child index in both
    /// Grid_tap_btn and sp_bg.
    /// </summary>
    public int mTapIndex;

    /////###################################################################################////
    /////상점 팝업 시작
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

    /////###################################################################################////
    // Use this for initialization
    void Start()
    {
        Prefab_shop_popup.gameObject.SetActive(true);

        if(BecomeAdPlugin.instance.isUseBecomeAd()){
            Grid_free_1.SetActive(true);
            Grid_free_2.SetActive(true);
        }else{
            Grid_free_1.SetActive(false);
            Grid_free_2.SetActive(false);
        }

        for (int i = 0; i < Label_tap_name.Length; i++)
        {
            Label_tap_name[i].text = Language.SHOP_TAP_NAME[Strings.LANGUAGE_TYPE, i];
        }

        // Each sprite name joins the box name with the language type, so a type of 2 gives
        // p07_1_box12.
        sp_package_1.spriteName = "p07_1_box1" + Main_script.Instance.LANGUAGE_TYPE; 
        sp_package_2.spriteName = "p07_1_box2" + Main_script.Instance.LANGUAGE_TYPE;
        sp_package_3.spriteName = "p07_1_box3" + Main_script.Instance.LANGUAGE_TYPE;
        sp_package_4.spriteName = "p07_1_box4" + Main_script.Instance.LANGUAGE_TYPE;
    }

    /////###################################################################################////

    //탭버튼
    public void onClick_button_tap(GameObject _button)
    {
        Main_script.Instance.SoundPlay(1, "se_1");

        if (_button.name == "btn_x")
        {
            EndLayer();
            Main_script.Instance.popupClose(false);
            // Returning here skips pageSetting, since the popup is being torn down.
            return;
        }

        if (_button.name == "btn_premium")
        {
            mTapIndex = 0;
            Premium_script.GetComponent<Premium_script>().PackageListSetting();
        }
        else if (_button.name == "btn_Helper")
        {
            mTapIndex = 1;
            Helper_script.GetComponent<Helper_script>().helperSetting();
        }
        else if (_button.name == "btn_Item")
        {
            mTapIndex = 2;
            Buff_Item_script.GetComponent<Buff_Item_script>().BuffItemSetting();
        }
        else if (_button.name == "btn_Jewel")
        {
            // The jewel tab gets no refresh call, since Jewel_script fills its labels once in its
            // own Start.
            mTapIndex = 3;
        }

        // A button name that matches none of the tabs leaves mTapIndex as it was, so the current
        // page is just redrawn.
        pageSetting(mTapIndex);
    }
    //선택된 아이템 상점별 색상변경
    public void pageSetting(int index)
    {
        // Buttons and pages are matched by child order. The i-th child of Grid_tap_btn must belong
        // to the i-th child of sp_bg, and sp_bg needs at least as many children.
        for (int i = 0; i < Grid_tap_btn.transform.childCount; i++)
        {
            GameObject tap_btn = Grid_tap_btn.transform.GetChild(i).gameObject;
            GameObject tap_page = sp_bg.transform.GetChild(i).gameObject;

            if (index == i)
            {
                tap_page.SetActive(true);
                tap_btn.transform.GetComponent<UIButton>().normalSprite = "p07_btn_a_sel";
            }
            else
            {
                tap_page.SetActive(false);
                tap_btn.transform.GetComponent<UIButton>().normalSprite = "p07_btn_a";
            }
        }
    }

}
