/*
 * Lets the player buy research points for jewels, choosing the amount with a slider.
 * studyPointBuyNumber turns the slider position into 1 to 100 points and updates the label and the
 * price. The buy button passes both values to Study_script.pointBuy, and then the layer ends.
 */
using UnityEngine;

public class study_point_buy_popup : BCLayer {
    public UILabel Label_title;
    public UILabel Label_point;
    public UILabel Label_buy_jewel;
    public UILabel Label_btnX;
    public UILabel Label_btnBuy;

    //////#########################################################################################/////

    Study_script mStudy_script;

    /// <summary>
    /// Defaults used if the slider callback never fires: 1 point for 200 jewels.
    /// </summary>
    int mBuyPointNumber = 1;
    long mBuyJewel =  200;

    //////#########################################################################################/////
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
    //////#########################################################################################/////

    public void popupSetting(Study_script _study_script)
    {
        mStudy_script = _study_script;
        Label_title.text = Language.STUDY_POINT_BUY[Strings.LANGUAGE_TYPE];
        Label_btnX.text   = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
        Label_btnBuy.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 2];
    }

    /// <summary>
    /// Slider callback; a value below 0.01 is pushed up to 0.01 so the minimum purchase is 1 point
    /// out of 100.
    /// </summary>
    public void studyPointBuyNumber(GameObject progressBar)
    {
        if (progressBar.GetComponent<UISlider>().value < 0.01f)
        {
            progressBar.GetComponent<UISlider>().value = 0.01f;
        }

        // The cast truncates and does not round: a slider value of 0.257 gives 25 points. The
        // price is then Strings.STUDY_POINT_BUY times that count.
        float p = (progressBar.GetComponent<UISlider>().value * 100);
        mBuyPointNumber = (int)p; 
        
        // The color tags give the title and the count different colors inside one label.
        string tempText = StringBuilderManager.Instance.onStringBuilder("[3D3A3AFF]", Language.STUDY_POINT_BUY[Strings.LANGUAGE_TYPE], " [24AFFFFF]", mBuyPointNumber.ToString(), "/100[-][-]");
		Label_point.text = tempText;
        mBuyJewel = Strings.STUDY_POINT_BUY * mBuyPointNumber;
        Label_buy_jewel.text = mBuyJewel.ToString();
    }

    //구입 버튼
    public void onClick_button(GameObject _button)
    {
        //구매
        if (_button.name == "btn_buy")
        {
            mStudy_script.pointBuy(mBuyPointNumber, mBuyJewel);
        }

        EndLayer();
        Main_script.Instance.popupClose(false);
    }
}
