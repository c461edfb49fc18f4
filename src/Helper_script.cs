/*
 * Runs the helper tab of the shop. helperSetting walks the five helper purchase flags in the saved
 * game data and picks the first helper not yet bought. It fills both secretary panels through
 * HelperList and keeps that index in mHelperNumber, or hides the buy buttons once all five are
 * owned. A jewel purchase goes through helperBuyPopup, which opens helper_buy_popup; that popup
 * calls back into helperBuy, which spends, saves, logs, plays the entry tween and refreshes the
 * tab. An in-app purchase sends the product ID chosen by mHelperNumber.
 */
using UnityEngine;
using System.Collections;

public class Helper_script : MonoBehaviour {
    public GameObject[] sp_Secretary;

    public GameObject btn_helper_buy;
    public GameObject btn_helper_inApp_buy;
    public UILabel Label_tip;
    public UILabel Label_btn_buy;
    public UILabel Label_btn_buy_jewel;
    public UILabel Label_btn_inapp_buy;
    public UILabel Label_btn_inapp_buy_money;

    public UILabel Label_stroe_Tip;

    /// <summary>
    /// Index (0–4) of the next helper to sell, written by helperSetting. It selects the jewel
    /// price, the in-app product and the popup text, so helperSetting must run before either buy
    /// button is used.
    /// </summary>
    private int mHelperNumber;

///###################################################################################################////

    public void onClick_button_helper(GameObject _button)
    {
        Main_script.Instance.SoundPlay(1, "se_1");
        
        Debug.Log(_button.name);

        if (_button.name == "btn_buy") //구매
        {
            helperBuyPopup();
        }
        else if (_button.name == "btn_inapp_buy") //인앱 구매
        {
            // mHelperNumber indexes this list, and helperSetting only stores values 0 to 4 in it.
            string[] g = new string[6] {"tierglobal_helper5000" , "tierglobal_helper10000", "tierglobal_helper30000", "tierglobal_helper50000", "tierglobal_helper100000", "" };
            BecomeInappManager.Instance.InappPurchase(g[mHelperNumber]);
        }

    }

    //조력자 관련 정보 셋팅
    public void helperSetting()
    {
        Label_stroe_Tip.text = Language.STORE_TIP_MENT[Strings.LANGUAGE_TYPE];
        Label_tip.text = Language.SHOP_HELPER_TIP[Strings.LANGUAGE_TYPE];
        Label_btn_buy.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 3];
        Label_btn_inapp_buy.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 3];

        // Counts owned helpers in order. The loop breaks at the first unowned helper, so buyIndex
        // reaches 5 only when all five flags are true. Example: flags true, true, false gives
        // helper 2 on screen, with buyIndex stopped at 2.
        int buyIndex = 0;
        for (int i = 0; i < 5; i++)
        {
            string key = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY, i.ToString());
            bool tempBuy = GameDataLoad.Instance.gameData.helper_buy[key];

            if (!tempBuy)
            {
                HelperList(i);
                Label_btn_buy_jewel.text = Strings.HELPER_BUY_JEWEL[i].ToString();
                Label_btn_inapp_buy_money.text = Language.SHOP_HELPER_PACKAGE_INAPP_PRICE[Strings.LANGUAGE_TYPE, i];
                mHelperNumber = i;
                break;
            }
            else
            {
                buyIndex++;
            }
        }
        if (buyIndex == 5)
        {
            btn_helper_buy.SetActive(false);
            btn_helper_inApp_buy.SetActive(false);
            // With everything bought, the panels keep showing the last helper.
            HelperList(4);
        }
    }

    /// <summary>
    /// Fills every secretary panel with helper i's sprite and texts. The sprite name is one-based,
    /// so i = 0 uses p07_2_c_1. The panel at index 1 also gets the package name and the package
    /// description.
    /// </summary>
    public void HelperList(int i)
    {
        for (int j = 0; j < sp_Secretary.Length; j++)
        {
            GameObject CharacterSprite = sp_Secretary[j].transform.FindChild("sp_character").gameObject;
            GameObject Label_name      = sp_Secretary[j].transform.FindChild("Label_name").gameObject;
            GameObject Label_title     = sp_Secretary[j].transform.FindChild("Label_title").gameObject;
            GameObject Label_ex        = sp_Secretary[j].transform.FindChild("Label_ex").gameObject;
            GameObject Label_ment      = sp_Secretary[j].transform.FindChild("Label_ment").gameObject;

            CharacterSprite.GetComponent<UISprite>().spriteName = "p07_2_c_" + (i + 1) ;
            Label_name.GetComponent<UILabel>().text  = Language.SHOP_HELPER_NAME[Strings.LANGUAGE_TYPE, i];
            Label_title.GetComponent<UILabel>().text = Language.SHOP_HELPER_TITLE[Strings.LANGUAGE_TYPE, i];
            Label_ex.GetComponent<UILabel>().text    = Language.SHOP_HELPER_EX[Strings.LANGUAGE_TYPE, i];
            Label_ment.GetComponent<UILabel>().text  = Language.SHOP_HELPER_MENT[Strings.LANGUAGE_TYPE, i];


            //패키지   
            if (j == 1)
            {
                Label_name.GetComponent<UILabel>().text = Language.SHOP_HELPER_PACKAGE_NAME[Strings.LANGUAGE_TYPE, i];
                GameObject Label_ex_1 = sp_Secretary[j].transform.FindChild("Label_ex_1").gameObject;
                Label_ex_1.GetComponent<UILabel>().text = Language.SHOP_HELPER_PACKAGE_EX[Strings.LANGUAGE_TYPE, i];
            }

        }
    }

    public void helperBuyPopup()
    {
        // The same BuyCallBack is called with its last argument false here and true in helperBuy.
        // Only helperBuy goes on to save the purchase; here the check only decides whether the
        // confirm popup opens or a shortage message is shown.
        bool isJewelCheck = Main_script.Instance.BuyCallBack(Strings.HELPER_BUY_JEWEL[mHelperNumber], true, false);

        if (isJewelCheck)
        {
            GameObject popup = Prefab_script.Instance.prefab_helper_buy_popup;
            GameObject helperBuyPopup = Main_script.Instance.popupSetting(popup, true, true);
            helperBuyPopup.GetComponent<helper_buy_popup>().popupSetting(this, mHelperNumber);
        }
        else
        {
            string ment = Language.GOLD_LACK_MENT[Strings.LANGUAGE_TYPE, 1];
            Main_script.Instance.TostMessage(ment);
        }
    }
    //헬퍼 구매
    public void helperBuy(int _helperNumber)
    {
        bool isJewelCheck = Main_script.Instance.BuyCallBack(Strings.HELPER_BUY_JEWEL[_helperNumber], true, true);
        // If this check fails, nothing is saved, but helperSetting at the end still redraws the
        // tab.
        if (isJewelCheck)
        {
			GameDataLoad.Instance.Helper_Save(_helperNumber, true);

            // In the game scene, the gold rate and the character are refreshed at once, so the new
            // helper shows there without a scene change.
            if (BCSceneManager.Instance.SceneName() == "InGameScene")
            {
                InGame_script.Instance.mOneGold = Main_script.Instance.oneGold_Plus();
                InGame_script.Instance.characterSetting(true);
            }

            GameDataLoad.Instance.DataSeverSave(false);

            // Language row 0 is used for the name whatever the current language is, so the stats
            // label is the same for every player.
            string shopName = Language.SHOP_HELPER_NAME[0, _helperNumber];
            string ListName = StringBuilderManager.Instance.onStringBuilder(shopName, "_구매");
            Main_script.Instance.adbrixStats("item", ListName);

            //AdjustEvent
            Main_script.Instance.AdjustEvent("조력자", _helperNumber);
            
           StartCoroutine(AnimationStart());
        }
        
        // Runs the selection again, so the tab moves on to the next unbought helper, or hides the
        // buttons after the fifth.
        helperSetting();
    }

    /// <summary>
    /// Fades both panels in while sliding each 70 units inward (x -214 to -144 and 216 to 146).
    /// After 0.7 s it removes the tween components they were given.
    /// </summary>
    IEnumerator AnimationStart()
    {
        yield return new WaitForSeconds(0.1f);

        TweenScript.Instance.setTweenAlpha(   sp_Secretary[0], 0.0f, 0.7f, 0, 1);
        TweenScript.Instance.setTweenPosition(sp_Secretary[0], 0.0f, 0.6f, new Vector3(-214,-469,0), new Vector3(-144,-469,0));
        TweenScript.Instance.setTweenAlpha(   sp_Secretary[1], 0.0f, 0.7f, 0, 1);
        TweenScript.Instance.setTweenPosition(sp_Secretary[1], 0.0f, 0.6f, new Vector3(216,-469,0), new Vector3(146,-469,0));
       
        yield return new WaitForSeconds(0.7f);

        Destroy(sp_Secretary[0].GetComponent<TweenAlpha>());
        Destroy(sp_Secretary[1].GetComponent<TweenAlpha>());
        Destroy(sp_Secretary[0].GetComponent<TweenPosition>());
        Destroy(sp_Secretary[1].GetComponent<TweenPosition>());

    }


}
