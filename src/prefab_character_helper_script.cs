/*
 * Shows a helper character's speech box: MentSetting fills the title, text, box sprite and text
 * colour for a helper index, and a click pops the box open and schedules it to shrink three
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class prefab_character_helper_script : MonoBehaviour 
{
    public GameObject ob_ment_box;
	//대화박스에 들어갈 타이틀과 정보를 입력하기 위해서...
	public UILabel Label_title;
	public UILabel Label_ment;


//번호에 따른 조력자 대화를 셋팅!
    public void MentSetting(int index)
    {
		// Index selects the helper column in the language tables, while the language type selects
		// the row.
		Label_title.text = Language.SHOP_HELPER_NAME[Strings.LANGUAGE_TYPE,index];
		Label_ment.text = Language.SHOP_HELPER_EX[Strings.LANGUAGE_TYPE,index];
		// Sprite names count from 1, so index 0 gives the box ending in 1.
		string sprite = StringBuilderManager.Instance.onStringBuilder("c_profile_box_", (index + 1).ToString());
		ob_ment_box.GetComponent<UISprite>().spriteName =sprite;
        //c_profile_box_1
		//c_profile_box_2
		//c_profile_box_3
		//c_profile_box_4
		//c_profile_box_5
		int[,] _arColor = new int[,]{
			{238,164,173},{180,140,209},{198,240,118},{249,159,213},{184,227,255}
		};
		// The colour table has five rows, so index must be 0 to 4; channels are divided by 256,
		// e.g. 238 gives about 0.930.
		Label_ment.color = new Color(_arColor[index,0]/256f,_arColor[index,1]/256f,_arColor[index,2]/256f);
		
    }

//클릭시 
    public void onClick_button(GameObject _button)
    {
        float scale = ob_ment_box.transform.localScale.x;
        // Opens only when the box's x scale is exactly zero, so a click while the box is showing
        // or tweening starts no second tween or timer.
        if(scale ==0f)
        {
            ob_ment_box.SetActive(true);
            TweenScript.Instance.setTweenScaleUp(ob_ment_box, 0f, 0.5f);
            StartCoroutine(MentBox_Off());
        }
    }
//대화박스 사라지는시간!
    IEnumerator MentBox_Off()
    {
        // After three seconds the box is tweened back down; a later click passes the zero-scale
        // check only once the scale has reached 0 again.
        yield return new WaitForSeconds(3f);
        TweenScript.Instance.setTweenScaleDown(ob_ment_box, 0f, 0.5f);
    }


}
