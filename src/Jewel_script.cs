/*
 * Fills the jewel tab labels from the language tables. It turns each button press into a free
 * charge or an in-app purchase, taking the index from the last character of the button's name.
 */
using UnityEngine;

public class Jewel_script : MonoBehaviour
{
    public UILabel[] Label_Jewel;
    public UILabel Label_Free1;
    public UILabel Label_Free2;
    public UILabel Label_tip;

    /////###################################################################################////

    void Start()
    {
        Label_Free1.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,2];
        Label_Free2.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE,2];

        Label_tip.text = Language.STORE_TIP_MENT[Strings.LANGUAGE_TYPE];

        for (int i = 0; i < Label_Jewel.Length; i++)
        {
            Label_Jewel[i].text = Language.SHOP_JEWEL_INAPP_PRICE[Strings.LANGUAGE_TYPE, i];
        }
    }

    /////#####################################################################################////

    public void onClick_button_free(GameObject _button)
    {
        // Free buttons are numbered from 1, so a name ending in 2 gives index 1.
        int index = int.Parse(_button.name.Substring(_button.name.Length -1, 1)) -1;
        Main_script.Instance.FreeCharge(index);
    }

    public void onClick_button_InApp(GameObject _button)
    {
        // In-app buttons are numbered from 0, and the digit indexes the six product IDs directly.
        // A name ending in 3 buys the fourth entry.
        int index = int.Parse(_button.name.Substring(_button.name.Length -1 , 1));
        string[] g = new string[6] { "tierglobal_gem_3000", "tierglobal_gem_5000", "tierglobal_gem_10000", "tierglobal_gem_30000", "tierglobal_gem_50000", "tierglobal_gem_100000"};
        BecomeInappManager.Instance.InappPurchase(g[index]);
    }    

    
}
