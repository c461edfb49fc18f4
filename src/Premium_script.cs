/*
 * Builds the premium package list of the shop. PackageListSetting reads the saved helper flags,
 * the research point package flag, the equipment flags and the reinforce level stored under "7".
 * It destroys each package button whose offer is used up and fills the helper and worker cards for
 * the current level. It then repositions the grid at once and again 0.1 s later. onClick_button
 * sends the in-app product for the pressed package, indexing the helper and worker lists with the
 * levels stored by the last PackageListSetting.
 */
using UnityEngine;
using System.Collections;

public class Premium_script : MonoBehaviour {
    public GameObject Grid_list;

    //조력자
    public UISprite sp_helper;
    public UILabel Label_helper_tilte;
    public UILabel Label_helper_name;
    public UILabel Label_helper_jewel;
    public UILabel Label_helper_price;

    //연구포인트
    public UILabel Label_Study_price;

    //장비템
    public UILabel Label_equipment_price;

    //후계자
    public UILabel Label_worker_price;

    public UILabel Label_tip;

    //후계자
    public UISprite sp_worker;
    public UILabel Label_worker_title;
    public UILabel Label_worker_package_ex;
    public UILabel Label_worker_package_jewel;
    public GameObject sp_worker_character_box;
    public GameObject sp_worker_plus;
    public GameObject sp_worker_jewel_box;


    /// <summary>
    /// Both levels are recomputed on every PackageListSetting call. They serve as array indices for
    /// sprites, texts, prices and product IDs.
    /// </summary>
    int mHelperLevel;
    int mWorkerLevel;

    ///*********************************************************************////

    void Start()
    {
        PackageListSetting();
    }

    //패키지 리스트 세팅 (구입여부에 따른 추가 삭제)
    public void PackageListSetting()
    {
        Label_Study_price.text   = Language.PREMIUM_PACKAGE_INAPP_BUY[Strings.LANGUAGE_TYPE, 1];
        Label_equipment_price.text = Language.PREMIUM_PACKAGE_INAPP_BUY[Strings.LANGUAGE_TYPE, 2];
        Label_worker_price.text    = Language.PREMIUM_PACKAGE_INAPP_BUY[Strings.LANGUAGE_TYPE, 3];

        Label_tip.text = Language.STORE_TIP_MENT[Strings.LANGUAGE_TYPE];

        //조력자 
        mHelperLevel = 0;

        // Unlike the helper tab, this counts every true flag instead of stopping at the first
        // unowned one. So mHelperLevel is the number of helpers owned, 0 to 5.
        for (int i = 0; i < 5; i++)
        {
            string key = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY, i.ToString());
            bool tempBuy = GameDataLoad.Instance.gameData.helper_buy[key];

            if (tempBuy)
            {
                mHelperLevel++;
            }
        }

        if (mHelperLevel == 5)
        {
            // The null check lets the method run again after the button is gone, as it does each
            // time the premium tab is selected.
            if (Grid_list.transform.FindChild("btn_package_0") != null)
            {
                GameObject button = Grid_list.transform.FindChild("btn_package_0").gameObject;
                Destroy(button);
            }
        }
        else
        {
            // Sprite names are one-based. With two helpers owned, mHelperLevel is 2, and the card
            // shows p07_1_box1_c3 with the texts of helper 2.
            sp_helper.spriteName     = "p07_1_box1_c" + (mHelperLevel +1);
            Label_helper_tilte.text  = Language.SHOP_HELPER_PACKAGE_TITLE[Strings.LANGUAGE_TYPE, mHelperLevel];
            Label_helper_name.text   = Language.SHOP_HELPER_NAME[Strings.LANGUAGE_TYPE, mHelperLevel];

            // Language type 3 puts the currency name before the number and appends 個; the other
            // languages put it after. The #,### format adds group separators, so 30000 shows as
            // 30,000.
            if (Strings.LANGUAGE_TYPE == 3)
            {
                Label_helper_jewel.text  = Language.MONEY_NAME[Strings.LANGUAGE_TYPE, 2] + string.Format("{0:#,###}", Strings.HELPER_PACKAGE_JEWEL[mHelperLevel]) + "個";
            }
            else
            {
                Label_helper_jewel.text  = string.Format("{0:#,###}", Strings.HELPER_PACKAGE_JEWEL[mHelperLevel]) + Language.MONEY_NAME[Strings.LANGUAGE_TYPE, 2];
            }

            Label_helper_price.text = Language.SHOP_HELPER_PACKAGE_INAPP_PRICE[Strings.LANGUAGE_TYPE, mHelperLevel];
        }

        //연구포인트
        if (GameDataLoad.Instance.gameData.studyPointPackage && Grid_list.transform.FindChild("btn_package_1") != null)
        {
            GameObject button = Grid_list.transform.FindChild("btn_package_1").gameObject;
            Destroy(button);
        }

        //장비템 
        int item_count = 0;
        // Buying any one of the six equipment items is enough to remove the equipment package.
        for (int i = 0; i < 6; i++)
        {
            string key = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, i.ToString());
            bool tempBuy = GameDataLoad.Instance.gameData.equipment_buy[key];

            if (tempBuy)
            {
                item_count++;
            }
        }

        if (item_count > 0 && Grid_list.transform.FindChild("btn_package_2") != null)
        {
            GameObject button = Grid_list.transform.FindChild("btn_package_2").gameObject;
            Destroy(button);
        }

        //후계자
        string key_worker = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, "7");
        // The worker package is offered while this level is 0 to 4; above 4 its button is removed.
        mWorkerLevel = GameDataLoad.Instance.gameData.reinforce_list[key_worker];

        if (mWorkerLevel > 4)
        {
            if (Grid_list.transform.FindChild("btn_package_3") != null)
            {
                GameObject button = Grid_list.transform.FindChild("btn_package_3").gameObject;
                Destroy(button);
            }
        }
        else
        {
            // The shown numbers count down as the level rises. At level 1 the sprite ends in 4,
            // and # in the title and description becomes 5.
            sp_worker.spriteName            = "p07_1_box4_c_" + (5 - mWorkerLevel);
            Label_worker_title.text         = Language.SHOP_PREMIUM_NAME[Strings.LANGUAGE_TYPE, 3].Replace("#", (6 - mWorkerLevel).ToString());
            Label_worker_package_ex.text    = Language.SHOP_PREMIUM_EX[Strings.LANGUAGE_TYPE, 3].Replace("#", (6 - mWorkerLevel).ToString());

            if (Strings.LANGUAGE_TYPE == 3)
            {
                Label_worker_package_jewel.text = Language.MONEY_NAME[Strings.LANGUAGE_TYPE, 2] + string.Format("{0:#,###}", Strings.WORKER_PACKAGE_JEWEL[mWorkerLevel]) + "個";
            }
            else
            {
                Label_worker_package_jewel.text = string.Format("{0:#,###}", Strings.WORKER_PACKAGE_JEWEL[mWorkerLevel]) + Language.MONEY_NAME[Strings.LANGUAGE_TYPE, 2];
            }

            // At level 0 only the character box shows, placed at x = -110. At higher levels it
            // moves to x = -168, and the plus sign and jewel box are shown beside it.
            if (mWorkerLevel ==0)
            {
                sp_worker_character_box.transform.localPosition = new Vector3(-110, -21.7f, 0);
                sp_worker_plus.SetActive(false);
                sp_worker_jewel_box.SetActive(false);
            }
            else
            {
                sp_worker_character_box.transform.localPosition = new Vector3(-168, -21.7f, 0);
                sp_worker_plus.SetActive(true);
                sp_worker_jewel_box.SetActive(true);
            }
        }

        // Unity's Destroy takes effect at the end of the frame, so buttons removed above may still
        // be in the grid now. Reposition_Delay lays the grid out again once they are gone.
        Grid_list.transform.GetComponent<UIGrid>().repositionNow = true;
        Grid_list.transform.GetComponent<UIGrid>().Reposition();

        StartCoroutine(Reposition_Delay());
    }

    IEnumerator Reposition_Delay()
    {
        yield return new WaitForSeconds(0.1f);
        Grid_list.transform.GetComponent<UIGrid>().repositionNow = true;
        Grid_list.transform.GetComponent<UIGrid>().Reposition();
    }


    //인앱결제
    public void onClick_button(GameObject _button)
    {
        if (_button.name == "btn_package_0") //조력자
        {
            string[] g = new string[6] { "tierglobal_helper5000", "tierglobal_helper10000", "tierglobal_helper30000", "tierglobal_helper50000", "tierglobal_helper100000", "" };
            // mHelperLevel is 0 to 4 whenever this button exists, since the button is destroyed at
            // 5.
            BecomeInappManager.Instance.InappPurchase(g[mHelperLevel]);
        }
        else if (_button.name == "btn_package_1") //연구포인트
        {
            BecomeInappManager.Instance.InappPurchase("tierglobal_p10000");
        }
        else if (_button.name == "btn_package_2") //장비템
        {
            BecomeInappManager.Instance.InappPurchase("tierglobal_p15000");
        }
        else if (_button.name == "btn_package_3") // 후계자
        {
            string[] g = new string[6] { "tierglobal_pak6_20000", "tierglobal_pak5_20000", "tierglobal_pak4_20000", "tierglobal_pak3_20000", "tierglobal_pak2_20000", "" };
            // mWorkerLevel is 0 to 4 while this button exists; level 0 picks the first product ID.
            BecomeInappManager.Instance.InappPurchase(g[mWorkerLevel]);

        }
    }
}
