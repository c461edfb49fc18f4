using System.Collections;
using UnityEngine;

/// <summary>
/// A worker in the game scene. After each work it drops money ("0_money", and "1_money" with
/// equipment 1) and, by the treasure chance, a box ("0_box", and "1_box" with equipment 2). Money is
/// collected by a tap or after a while; a box waits for its tap. In the tutorial the first drop
/// comes at once and waits for the tutorial to collect it.
/// </summary>
public class prefab_character_script : MonoBehaviour
{
	public bool mRegular;

	/// <summary>
	/// Seconds a dropped money waits before it is collected by itself.
	/// </summary>
	public float mPickUpTime = 3f;

	void OnEnable()
	{
		StartCoroutine(Work());
	}

	IEnumerator Work()
	{
		while (true)
		{
			bool tutorial = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.tutorial;
			if (!tutorial)
				yield return new WaitForSeconds(InGame_script.Instance.WorkTime());
			Drop();
			if (tutorial)
			{
				while (transform.FindChild("0_money").gameObject.activeSelf)
					yield return null;
			}
			else
			{
				yield return new WaitForSeconds(mPickUpTime);
				CharacterCheck("0_money");
				CharacterCheck("1_money");
			}
		}
	}

	void Drop()
	{
		transform.FindChild("0_money").gameObject.SetActive(true);
		transform.FindChild("1_money").gameObject.SetActive(InGame_script.Instance.EquipmentBuy(1));
		if (Random.Range(0, 100) < InGame_script.Instance.TreasureChance())
		{
			transform.FindChild("0_box").gameObject.SetActive(true);
			transform.FindChild("1_box").gameObject.SetActive(InGame_script.Instance.EquipmentBuy(2));
		}
	}

	/// <summary>
	/// A tap on a drop.
	/// </summary>
	public void onClick_button(GameObject _button)
	{
		CharacterCheck(_button.name);
	}

	/// <summary>
	/// Acts on the named drop while it shows: money is collected, a box is opened.
	/// </summary>
	public void CharacterCheck(string type)
	{
		GameObject drop = transform.FindChild(type).gameObject;
		if (!drop.activeSelf)
			return;
		drop.SetActive(false);
		if (type.EndsWith("_money"))
			InGame_script.Instance.GoldPickUp(mRegular);
		else
			InGame_script.Instance.TreasureBoxOpen();
	}
}
