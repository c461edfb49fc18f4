/*
 * Asks the player to confirm spending research points on one study upgrade. popupSetting stores
 * the study script, the upgrade number and the cost, and builds the message from the study name,
 * the next bonus and the cost. The confirm button passes the number and cost to pointUse, and
 * every button closes the popup.
 */
using UnityEngine;

public class StudyPoint_use_popup : BCLayer
{
    public UILabel Label_ment;
    public UILabel Label_btnX;
    public UILabel Label_btnIden;

    Study_script mStudy_script;
    int mStudyUpNumber;
    int mUsePoint;


    /////###################################################################################################////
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

    public void popupSetting(Study_script _study_script, int _studyUpNumber, int usePoint)
    {
        mStudy_script = _study_script;
        mStudyUpNumber = _studyUpNumber;
        mUsePoint = usePoint;
    
        Label_btnX.text   = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
        Label_btnIden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];

        string key = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, _studyUpNumber.ToString());
        int studyLevel = Prefs.GetInt(key, 0);
        int count_Number = 0;
        // Upgrades 2 and 5 grow by 10 per level and the rest by 2, and the text shows the value
        // after the next level. For example, level 3 of upgrade 5 gives (3+1)*10 = 40.
        if (_studyUpNumber == 2 || _studyUpNumber == 5)
        {
            count_Number = ((studyLevel+1))*10;
        }
        else
        {
            count_Number = ((studyLevel+1))*2;
        }

        string studyName = Language.STUDY_LIST_NAME[Strings.LANGUAGE_TYPE, _studyUpNumber];
        // Placeholders in the template are replaced in this order: @ is the study name, # the
        // bonus and & the point cost.
        string ment_1 = Language.STUDY_ABILITY_POPUP[Strings.LANGUAGE_TYPE, _studyUpNumber].Replace("@", studyName);
        string ment_2 = ment_1.Replace("#", count_Number.ToString());
        string ment_3 = ment_2.Replace("&", usePoint.ToString());

        Label_ment.text    = ment_3;
    }

    public void onClick_button(GameObject _button)
    {
        if (_button.name == "btn_iden")
        {
            mStudy_script.pointUse(mStudyUpNumber, mUsePoint);
        }

        EndLayer();
        Main_script.Instance.popupClose(false);
    }

}
