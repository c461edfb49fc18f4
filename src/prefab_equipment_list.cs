using UnityEngine;

/// <summary>
/// An equipment row (its index is its place in the grid): name, effect and jewel price; bought
/// rows show as bought, the others offer the buy button, which asks Equipment_script.
/// </summary>
public class prefab_equipment_list : MonoBehaviour
{
	public UILabel Label_name;
	public UILabel Label_ex;
	public UILabel Label_price;
	public GameObject btn_buy;
	public GameObject sp_buy_comp;

	int Index()
	{
		for (int i = 0; i < transform.parent.childCount; i++)
		{
			if (transform.parent.GetChild(i) == transform)
				return i;
		}
		return -1;
	}

	void Start()
	{
		BtnReplash();
	}

	public void BtnReplash()
	{
		int index = Index();
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, index.ToString());
		bool buy = GameDataLoad.Instance.gameData.equipment_buy[key];
		Label_name.text = Language.EQUIPMENT_ITEM_NAME[Strings.LANGUAGE_TYPE, index];
		Label_ex.text = Language.EQUIPMENT_ITEM_EX[Strings.LANGUAGE_TYPE, index];
		Label_price.text = Strings.EQUIPMENT_ITEM_BUY_JEWEL[index].ToString();
		btn_buy.SetActive(!buy);
		sp_buy_comp.SetActive(buy);
	}

	public void onClick_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay(1, "se_1");
		Equipment_script.Instance.ItemBuyPopup(Index());
	}
}
