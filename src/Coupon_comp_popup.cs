/*
 * Shows a coupon result image and message picked by the current language. Any button ends the
 * layer, which destroys its object, and then closes the popup.
 */
using UnityEngine;

public class Coupon_comp_popup : BCLayer
{
	public UI2DSprite sp_img;
	public UILabel Label_ment;
	public UILabel Label_iden;

	public Sprite[] sprite_img;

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

	void Start()
	{
		// sprite_img is indexed by Strings.LANGUAGE_TYPE, so it needs an entry for every language
		// value.
		sp_img.sprite2D = sprite_img[Strings.LANGUAGE_TYPE];
		Label_ment.text = Language.COUPON_MENT[Strings.LANGUAGE_TYPE, 2];
		Label_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
	}

	public void	onClick_button(GameObject _button)
	{
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
