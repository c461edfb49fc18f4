/*
 * Holds the equipment shop screen: Start registers the static Instance, sets up the screen's
 * localized sprites and a random character message, then calls ListSetting. ListSetting counts
 * which of the six equipment items are owned and, once any is owned, hides the package button and
 * enlarges the item scroll view. Buying goes from ItemBuyPopup, which opens a confirm popup, to
 * ItemBuy. ItemBuy may first divert to a warning popup. It then saves the purchase, refreshes the
 * item's row, plays a delayed particle effect and calls ListSetting again.
 */
using UnityEngine;
using System.Collections;
using SA.Pattern;


public class Equipment_script : BCScene {
	public GameObject Scroll_View;
	public GameObject btn_package;
	public GameObject sp_character;
	public GameObject Label_character_ment;
	public GameObject Grid_item;
	public UISprite sp_price;
	public ParticleSystem mParticleBuy;
	/// <summary>
	/// Count of owned equipment items, rebuilt by ListSetting; ItemBuy reads it, and zero means the
	/// warning popup may be shown.
	/// </summary>
	int mEquipment;
	/// <summary>
	/// Keeps the layout change in ListSetting to a single run, however often ListSetting is called.
	/// </summary>
	bool mListReset;

	public static Equipment_script Instance
	{
		get;
		set;
	}

	// Use this for initialization
	void Start () {
		Instance = this;

		Main_script.Instance.SoundPlay(0, "BG_InGame");
		Main_script.Instance.sp_sceond_momey_ani.SetActive(false);

		// With int bounds Random.Range excludes the maximum, so num is 0 to 4 and picks one of
		// five messages for the current language.
		int num = Random.Range(0,5);
		string ment = Language.EQUIPMENT_PAGE_MENT[Strings.LANGUAGE_TYPE,num];
		Label_character_ment.GetComponent<UILabel>().text = ment;
		Main_script.Instance.firstBar_On_Off(false);

		btn_package.GetComponent<UISprite>().spriteName = "p06_img_list_03"+Main_script.Instance.LANGUAGE_TYPE;
		sp_price.spriteName = "p06_btn_a"+Main_script.Instance.LANGUAGE_TYPE;
		ListSetting();
	}
	
	public void ListSetting()
	{
		mEquipment = 0;

		// Indices 0 to 5 match the six prices in Strings.EQUIPMENT_ITEM_BUY_JEWEL; for example
		// owning items 1 and 4 gives mEquipment 2.
		for(int i=0; i<6;i++)
		{
			string key = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, i.ToString());
			bool buy = GameDataLoad.Instance.gameData.equipment_buy[key];
			if(buy)
			{
				mEquipment++;
			}
		}

		// Runs the first time an owned item is found: the package button is hidden and the scroll
		// view is moved and given a 720 by 675 clip area to use the freed space.
		if(!mListReset && mEquipment > 0)
		{
			//패키지 구매 안함 하나라도 구매함  패키지 버튼 삭제
			mListReset = true;

			btn_package.SetActive(false);
			Scroll_View.GetComponent<UIPanel>().clipRange = new Vector4(0,0,720,675);
			Scroll_View.GetComponent<UIPanel>().clipOffset = new Vector2(0,0);
			Scroll_View.transform.localPosition = new Vector3(0,353,0);
			Grid_item.transform.localPosition = new Vector3(0,256,0);
		}
	}
	
	public void onClick_button(GameObject _button)
	{
		if(_button.name == "btn_package")
		{
			// 상점패키지
			Main_script.Instance.SoundPlay(1, "se_1");
            BecomeInappManager.Instance.InappPurchase("tierglobal_p15000");
			btn_package.GetComponent<UISprite>().spriteName = "p06_img_list_03"+Main_script.Instance.LANGUAGE_TYPE;
		}
	}

	public void ItemBuyPopup(int _itemIndex)
	{
			// _itemIndex must be 0 to 5 to index the price table; for example index 1 checks a
			// price of 1000.
			bool able = Main_script.Instance.BuyCallBack(Strings.EQUIPMENT_ITEM_BUY_JEWEL[_itemIndex], true);
			if(able) {
				GameObject popup = Prefab_script.Instance.prefab_equipment_buy_popup;
				GameObject popup_able = Main_script.Instance.popupSetting(popup, true);
				popup_able.GetComponent<Equipment_buy_popup>().popupSetting(this, _itemIndex);
			} else {
				string encyle_msg = Language.GOLD_LACK_MENT[Strings.LANGUAGE_TYPE, 1];
				Main_script.Instance.TostMessage(encyle_msg);
			}
	}

	public void ItemBuy(int _itemIndex, bool warning = true)
	{
		// With nothing owned yet and warning true, the warning popup is shown instead of buying;
		// it is handed this script and the index, and passing warning false skips the check.
		if(mEquipment == 0)
		{
			if(warning)
			{
				//패키지 구매 안함 하나라도 구매함
				//패키지 구매 권계
				GameObject mPopup = Prefab_script.Instance.prefab_equipment_warning_popup;
				GameObject popup = Main_script.Instance.popupSetting(mPopup, true);
				popup.GetComponent<equipment_warning_popup>().PopupSetting(this, _itemIndex);
				return;
			}
		}

			// This BuyCallBack call adds a third true argument, unlike the one in ItemBuyPopup;
			// nothing below runs unless it returns true.
			bool able = Main_script.Instance.BuyCallBack(Strings.EQUIPMENT_ITEM_BUY_JEWEL[_itemIndex], true, true);
			if(able)
			{
				GameDataLoad.Instance.Equipment_Save(_itemIndex, true);
				string false_key = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, _itemIndex.ToString());
				Prefs.SetBool(false_key, true);
				GameDataLoad.Instance.DataSeverSave(false);
				// Assumes the grid's children are ordered like the item indices, so child
				// _itemIndex is this item's row.
				GameObject parant_object = Grid_item.transform.GetChild(_itemIndex).gameObject;
				parant_object.GetComponent<prefab_equipment_list>().BtnReplash();
		
				// Always reads row 0 of the name table, whatever the current language, so the
				// stats name stays the same across languages.
				string item_name = Language.EQUIPMENT_ITEM_NAME[0, _itemIndex];
				string name = StringBuilderManager.Instance.onStringBuilder(item_name, "_구매");
				Main_script.Instance.adbrixStats("item", name);
				Main_script.Instance.AdjustEvent("황금장비", _itemIndex);
		
				// The effect is parented to the item's row, placed 218 units to the right at one
				// fifth scale, and started by particleStart after 0.2 seconds.
				ParticleSystem obj = (ParticleSystem)Instantiate(mParticleBuy);
				obj.transform.parent = parant_object.transform;
				obj.transform.localPosition = new Vector3(218, 0, 0);
				obj.transform.localScale = new Vector3(0.2f,0.2f,0.2f) ;
				StartCoroutine(particleStart(obj));
				// Recounts ownership, so the first purchase hides the package button.
				ListSetting();
			}
	}
	
	IEnumerator particleStart(ParticleSystem particle)
	{
		yield return new WaitForSeconds(0.2F);
		particle.Play();		
	}
}
