/*
 * Confirms a reinforce level-up. popupSetting stores the InGame_script, the reinforce number, the
 * gold cost and the jewel flag, and builds the message by putting the next level's value in place
 * of "#". On "btn_iden" the stored values go to reinforceLevelUp_Buy, and every click ends and
 * closes the popup.
 */
using UnityEngine;

public class LevelUp_ment_popup : BCLayer
{
	public UILabel label_ment;
	public UILabel label_btn_1;
	public UILabel label_btn_2;
	public InGame_script mInGame_script;
	
	private int mReinforceNumber;
	private long mLevelUpGold;
	private bool mJewelBuy;

	public override void	StartLayer()
	{
		base.StartLayer();
		gameObject.SetActive(true);		
	}
	
	public override void	EndLayer()
	{
		base.EndLayer();
		Destroy(gameObject);
	}

	public void		popupSetting(InGame_script _inGame_script, string _ment, int _reinforceNumber, long _LevelUpGold, bool _jewelBuy = false)
	{
		label_btn_1.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
		label_btn_2.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
		
		mInGame_script = _inGame_script;
		mReinforceNumber = _reinforceNumber;
		mLevelUpGold = _LevelUpGold;
		mJewelBuy = _jewelBuy;

		string		_reinforceLevel = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, _reinforceNumber.ToString());
		// The stored level plus one, because the text describes the level being bought. For
		// example, a stored 4 looks up data for level 5.
		int			reinforceLevel = Prefs.GetInt(_reinforceLevel) + 1;
		string		returnMent = string.Empty;

		int			classeLevel = Prefs.GetInt(Prefs.CLASSE_LEVEL);
		
		// Reinforce 0 shows the gold maximum from GoldMax_Data, reinforce 1 shows the gold from
		// workOneGold_Data, and any other number shows _ment unchanged. Replace swaps every "#" in
		// the text.
		if (_reinforceNumber == 0)
		{
			long		mLastGold = SA.Pattern.Singleton<xmlData_script>.Instance.GoldMax_Data(reinforceLevel);
			// ChangeNumberToString turns the long into display text before it is inserted.
			string		_goldMaxLevel = Main_script.Instance.ChangeNumberToString(mLastGold);
			returnMent = _ment.Replace("#", _goldMaxLevel);

		}
		else if (_reinforceNumber == 1)
		{
			long		work_1_gold = SA.Pattern.Singleton<xmlData_script>.Instance.workOneGold_Data(reinforceLevel);
			string		_work_1_gold = Main_script.Instance.ChangeNumberToString(work_1_gold);
			returnMent = _ment.Replace("#", _work_1_gold);
		}
		else
			returnMent = _ment;

		label_ment.text = returnMent;
	}
	public void 	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			mInGame_script.reinforceLevelUp_Buy(mReinforceNumber, mLevelUpGold, mJewelBuy);
		}
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
