/*
 * Takes a coupon code typed into Label_coupon and, on confirm, sends it to
 * jCouponQuizManager.couponEnter. Any other button closes the popup without sending.
 */
using UnityEngine;

public class Coupon_popup : BCLayer
{
	public UILabel Label_coupon;
	public UILabel Label_ment;
	public UILabel Label_iden;
	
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
		Label_coupon.text = Language.COUPON_MENT[Strings.LANGUAGE_TYPE, 0];
		Label_ment.text = Language.COUPON_MENT[Strings.LANGUAGE_TYPE, 1];
		Label_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 1];
	}
	
	public void	onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			string tmp = Label_coupon.text;
			// Text that contains that literal word, equals the placeholder set in Start, or is
			// empty is not sent. Returning here leaves the popup open so the user can try again.
			if (tmp.Contains("쿠폰") || tmp == Language.COUPON_MENT[Strings.LANGUAGE_TYPE, 0] || tmp.Length == 0)
				return ;
			SA.Pattern.Singleton<jCouponQuizManager>.Instance.couponEnter(tmp);
		}
		// Reached after a code has been sent or after any non-confirm button.
		EndLayer();
		Main_script.Instance.popupClose();
	}
}
