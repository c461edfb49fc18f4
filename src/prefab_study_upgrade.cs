using UnityEngine;

/// <summary>
/// A study row: the ability's name and level; its upgrade button asks for the point-use popup.
/// </summary>
public class prefab_study_upgrade : MonoBehaviour
{
	public GameObject sp_choice_box;
	public GameObject btn_upgrade;
	public UILabel Label_name;
	public UILabel Label_level;

	Study_script mStudy_script;
	int mIndex;

	public void studyListSetting(Study_script _study_script, int index)
	{
		mStudy_script = _study_script;
		mIndex = index;
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, index.ToString());
		Label_name.text = Language.STUDY_LIST_NAME[Strings.LANGUAGE_TYPE, index];
		Label_level.text = "Lv." + GameDataLoad.Instance.gameData.study_ability_level[key];
	}

	public void onClick_upgrade(GameObject _button)
	{
		Main_script.Instance.SoundPlay(1, "se_1");
		mStudy_script.pointUsePopup(mIndex);
	}
}
