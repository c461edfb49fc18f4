/*
 * Drives a buff shop panel whose rows are the children of Grid_item. Start fills each row's texts
 * and the prices once. A coroutine started in OnEnable then refreshes each row's timer boxes and
 * button states every half second until the object is disabled. A row button's click uses the last
 * character of the button's name as the row index and goes to ItemBuyPopup, which opens a
 * Buff_buy_popup; that popup later calls ItemBuy with the same index and button name. Names
 * containing "btn_pree_buff" take the video-ad path, and all other names take the paid path priced
 * at Strings.BUFF_ITEM_BUY.
 */
using UnityEngine;
using System.Collections;

public class Buff_Item_script : MonoBehaviour {

	public GameObject 	Grid_item;
	public UILabel Label_buy_price_1;
	public UILabel Label_buy_price_2;
	public UILabel Label_buy_price_3;
	public UILabel Label_Free1;
	public UILabel Label_Free2;

	/// <summary>
	/// Handle of the running Buff_check loop, kept so OnDisable can stop that exact coroutine; it
	/// is null while the object is disabled.
	/// </summary>
	private Coroutine	mBuffCheck;

	void 	Start()
	{
		Label_Free1.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE, 2];
		Label_Free2.text = Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE, 2];
		BuffItemSetting();
	}
	
	void 	OnEnable()
	{
		// The loop restarts each time the panel is enabled, and OnDisable stops it, so enabling
		// and disabling repeatedly does not stack loops.
		mBuffCheck = StartCoroutine(Buff_check());
	}

	void 	OnDisable()
	{
		if (mBuffCheck != null)
			StopCoroutine(mBuffCheck);
		mBuffCheck = null;
	}

	public void 	onClick_button_item(GameObject _button)
	{
		Main_script.Instance.SoundPlay(1, "se_1");

		System.String name = _button.name;
		// The row index is the button name's final character parsed as a digit, so a name ending
		// in "2" gives type 2. Only one character is read, so only rows 0–9 can be addressed, and
		// a non-digit last character makes int.Parse throw.
		int	type = int.Parse(name.Substring(name.Length - 1, 1));
		ItemBuyPopup(type,name);
	}

	public void 	onClick_button_Free(GameObject _button)
	{
		Main_script.Instance.SoundPlay(1, "se_1");

		System.String name = _button.name;
		// Parsed the same way as the item buttons, then lowered by one, so a name ending in "1"
		// passes 0 to FreeCharge.
		int	type = int.Parse(name.Substring(name.Length - 1, 1))-1;
		Main_script.Instance.FreeCharge(type);
	}

	/// <summary>
	/// Every row must have children at sibling indexes 5 and 6, the video and buy buttons, and each
	/// needs a "Label_name" child. Row i takes the i-th name and description strings.
	/// </summary>
	public void	BuffItemSetting()
	{
		for (int i = 0; i < Grid_item.transform.childCount; i++)
		{
			GameObject item_bg = Grid_item.transform.GetChild(i).gameObject;
			GameObject sp_icon = item_bg.transform.FindChild("sp_icon").gameObject;
			GameObject Label_title = item_bg.transform.FindChild("Label_title").gameObject;
			GameObject Label_ex = item_bg.transform.FindChild("Label_ex").gameObject;
			
			GameObject btn_pree_buff = item_bg.transform.GetChild(5).gameObject;
			GameObject Label_btn_pree = btn_pree_buff.transform.FindChild("Label_name").gameObject;

			GameObject btn_buy_buff = item_bg.transform.GetChild(6).gameObject;
			GameObject Label_btn_buy = btn_buy_buff.transform.FindChild("Label_name").gameObject;

			// Both buttons start disabled, and Buff_check enables each one on its next pass when
			// the matching timer is not above zero.
			btn_pree_buff.GetComponent<UIButton>().enabled = false;
			btn_buy_buff.GetComponent<UIButton>().enabled = false;

			Label_title.GetComponent<UILabel>().text = Language.BUFF_ITEM_NAME[Strings.LANGUAGE_TYPE, i];
			Label_ex.GetComponent<UILabel>().text = Language.BUFF_ITEM_EX[Strings.LANGUAGE_TYPE, i];
			
			Label_btn_pree.GetComponent<UILabel>().text = Language.BUFF_ITEM_BTN[Strings.LANGUAGE_TYPE, 0];
			Label_btn_buy.GetComponent<UILabel>().text = Language.BUFF_ITEM_BTN[Strings.LANGUAGE_TYPE, 1];
		}

		// All three price labels show the same single price.
		Label_buy_price_1.text = Strings.BUFF_ITEM_BUY.ToString();
		Label_buy_price_2.text = Strings.BUFF_ITEM_BUY.ToString();
		Label_buy_price_3.text = Strings.BUFF_ITEM_BUY.ToString();

	}

	/// <summary>
	/// Polls Main_script's timers for every row. A positive remaining time shows that time box with
	/// formatted text and disables its button. Zero or less hides the box and makes the button
	/// clickable again.
	/// </summary>
	public IEnumerator 	Buff_check()
	{
		while (true) {
			for (int i = 0; i < Grid_item.transform.childCount; i++) {
				GameObject item_bg = Grid_item.transform.GetChild(i).gameObject;
				
				GameObject btn_pree_buff = item_bg.transform.GetChild(5).gameObject;
				GameObject btn_buy_buff = item_bg.transform.GetChild(6).gameObject;
				
				GameObject sp_buff_time_box_video = item_bg.transform.FindChild("sp_buff_time_box_video").gameObject;
				GameObject sp_buff_time_box_buy = item_bg.transform.FindChild("sp_buff_time_box_buy").gameObject;
				
				int	videoBuffCoolTime = Main_script.Instance.getVideoBuffCoolTime_Real(i);
				if (videoBuffCoolTime > 0) {
					sp_buff_time_box_video.SetActive(true);
					btn_pree_buff.GetComponent<UIButton>().enabled = false;
					
					GameObject Label_time_video = sp_buff_time_box_video.transform.FindChild("Label_time").gameObject;
					Label_time_video.GetComponent<UILabel>().text = Main_script.Instance.getStrVideoBuffCoolTime(i);
				}
				else
				{
					sp_buff_time_box_video.SetActive(false);
					btn_pree_buff.GetComponent<UIButton>().enabled = true;
				}
				
				int		buffTimebuy = Main_script.Instance.getBuffTimeBuy_Real(i);
				if (buffTimebuy > 0)
				{
					sp_buff_time_box_buy.SetActive(true);
					btn_buy_buff.GetComponent<UIButton>().enabled = false;
					GameObject Label_time_buff = sp_buff_time_box_buy.transform.FindChild("Label_time").gameObject;
					Label_time_buff.GetComponent<UILabel>().text = Main_script.Instance.getStrBuffTime_buy(i);
					
				}else
				{
					sp_buff_time_box_buy.SetActive(false);
					btn_buy_buff.GetComponent<UIButton>().enabled = true;
				}
			}
			// The half-second wait bounds how stale a displayed time can be, and it keeps the loop
			// from running every frame.
			yield return new WaitForSeconds(0.5f);
		}
	}

	public void 	ItemBuyPopup(int type, string buyType)
	{
		// The same popup prefab serves both the video path and the paid path; only the button name
		// passed on differs.
		GameObject popup = SA.Pattern.Singleton<Prefab_script>.Instance.prefab_buff_buy_popup;

		if (buyType.Contains("btn_pree_buff"))
		{
			GameObject prefab = Main_script.Instance.popupSetting(popup, true, true);
			prefab.GetComponent<Buff_buy_popup>().Buff_buy_popup_Setting(this, type, buyType);
		}
		else
		{
			// BuyCallBack is checked before the popup opens. When it returns false, a toast shows
			// GOLD_LACK_MENT row 1 and no popup is created.
			bool	buy = Main_script.Instance.BuyCallBack(Strings.BUFF_ITEM_BUY, true);
			if (buy)
			{
				GameObject prefab = Main_script.Instance.popupSetting(popup, true, true);
				prefab.GetComponent<Buff_buy_popup>().Buff_buy_popup_Setting(this, type, buyType);
			}
			else
			{
				string mMent = Language.GOLD_LACK_MENT[Strings.LANGUAGE_TYPE, 1];
				Main_script.Instance.TostMessage(mMent);
			}
		}
	}


	/// <summary>
	/// Called by Buff_buy_popup on confirm. The video path hands the row to VideoAdView with
	/// "buff". The paid path calls BuyCallBack again, this time with a third true argument, and
	/// stores an expiry only on success.
	/// </summary>
	public void 	ItemBuy(int type, string buyType)
	{
		if (buyType.Contains("btn_pree_buff"))
		{
			Main_script.Instance.VideoAdView("buff", type);
	    }
	    else
	    {
	        bool buy = Main_script.Instance.BuyCallBack(Strings.BUFF_ITEM_BUY, true, true);
	        if (buy)
	        {
				int NowTimeInt = Main_script.Instance.NowTime();
				// The expiry is the current time plus 3600 plus whatever Buff_TimeUp(3600) adds.
				// For example, a current time of 1000 and an extra of 600 give 5200, in the same
				// units NowTime returns.
				int BuffTime = NowTimeInt + 3600 + Main_script.Instance.Buff_TimeUp(3600);
	    		
				// The key joins BUFF_ITEM_JEWEL_BUY_TIME with the row index, so each row keeps its
				// own stored expiry.
				string key = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_JEWEL_BUY_TIME, type.ToString());
				Prefs.SetInt(key, BuffTime);

				// Runs after the new expiry has been written, so the reset sees the updated value.
				Main_script.Instance.BuffTime_reset();
					
				// Language row 0 is used here rather than Strings.LANGUAGE_TYPE, so the tracked
				// name is the same whatever language is active.
				string strltem = Language.BUFF_ITEM_NAME[0, type];
				string resultItem = StringBuilderManager.Instance.onStringBuilder(strltem, "_구매");
				Main_script.Instance.adbrixStats("item", resultItem);
				Main_script.Instance.AdjustEvent("버프", type);
	        }
	    }
	}

}
