using UnityEngine;

/// <summary>
/// A property row: its name and price; a tap asks for the buy popup. A property of the current
/// class already bought shows as bought and takes no tap.
/// </summary>
public class prefab_property_buy_script : MonoBehaviour
{
	public UILabel Label_name;
	public UILabel Label_price;
	public GameObject sp_icon;
	public GameObject sp_buy_comp;

	Property_script mProperty_script;
	int mIndex;
	long mPrice;

	public void ListSetting(Property_script _property_script, string name, int index, long price)
	{
		mProperty_script = _property_script;
		mIndex = index;
		mPrice = price;
		Label_name.text = name;
		Label_price.text = Main_script.Instance.ChangeNumberToString(price);
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, GameDataLoad.Instance.gameData.class_Level.ToString(), index.ToString());
		sp_buy_comp.SetActive(GameDataLoad.Instance.gameData.property_buy_comp[key]);
	}

	public void PropertyIconOnOff(bool on_off)
	{
		sp_icon.SetActive(on_off);
	}

	public void onClick_button(GameObject _button)
	{
		if (sp_buy_comp.activeSelf)
			return;
		Main_script.Instance.SoundPlay(1, "se_1");
		mProperty_script.propertyBuyPopup(mIndex, mPrice);
	}
}
