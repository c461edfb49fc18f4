/*
 * Shows the data sync popup. Start fills its three labels, and a click closes the popup first. The
 * click then asks Main_script to load or save the game data through Facebook, depending on the
 * button pressed.
 */
using UnityEngine;

public class face_book_login : MonoBehaviour
{
    //설정창 데이터 동기화
    public UILabel label_ment;
    public UILabel label_btn_1;
    public UILabel label_btn_2;

    ////////////////////////////////////////////////////

    // Use this for initialization
    void Start()
    {
        label_ment.text = Language.FACEBOOK_MENT[Strings.LANGUAGE_TYPE, 0];
        label_btn_1.text = Language.FACEBOOK_MENT[Strings.LANGUAGE_TYPE, 1];
        label_btn_2.text = Language.FACEBOOK_MENT[Strings.LANGUAGE_TYPE, 2];
    }
    ////////////////////////////////////////////////////

    public void ParseObjectData()
    {
    }
    ////////////////////////////////////////////////////

    public void onClick_button(GameObject _button)
    {
        // The popup is closed before the load or save call, so any button, even one that is
        // neither, dismisses it.
        Main_script.Instance.popupClose(true);

        //datasave
        if (_button.name == "btn_load")
        {
            Main_script.Instance.FaceBookDataLoad();
        }
        else if (_button.name == "btn_save")
        {
            Main_script.Instance.FaceBookDataSave();
        }
    }
}
