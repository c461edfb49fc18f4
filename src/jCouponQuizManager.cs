/*
 * Redeems coupon codes against a remote coupon service and grants a reward when the service
 * confirms use. An entered code is first normalized, then a stored service user id is ensured,
 * with one registered if it is missing. After that, three requests run in sequence: check, mark
 * used, and confirm. Each reply is handled by a callback that either starts the next request or
 * shows an error popup. The normalized code is kept in currentAnswer, which every later step
 * reads, so a new entry during a running redemption changes the code the remaining steps send.
 */
using UnityEngine;
using System.Collections;
using SA.Pattern;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class jCouponQuizManager : Singleton<jCouponQuizManager>
{

    public delegate void CouponCallBack(string packet);
    
    public static string ServerURL_Cert = "http://coupon.example/couponService/couponUs/excuteChkCoupon.ctv";
    public static string ServerURL_Check = "http://coupon.example/couponService/couponUs/excuteUseCoupon.ctv";
    public static string ServerURL_Confirm = "http://coupon.example/couponService/couponUs/excuteUseCouponConf.ctv";
    public static string ServerURL_Reg = "http://coupon.example/couponService/init/excuteGenerateUser.ctv";

    public UIInput input_Coupon;
    private string currentAnswer = string.Empty;
    private string currentCode = string.Empty;

    public void couponEnter(string couponCode)
    {
        checkAnswerAndReward(couponCode);
    }

    /// <summary>
    /// With couponId true the routine only registers and stores the returned id. With false it also
    /// continues redeeming currentAnswer with the Cert request. A reply whose code is not "Y" ends
    /// the coroutine without any popup.
    /// </summary>
    public IEnumerator regVerification(bool couponId)
    {

        WWWForm form = new WWWForm();
        form.AddField("packageNm", "com.gggg.tierglobal");

        WWW www = new WWW(ServerURL_Reg, form);
        yield return www;

        Debug.Log("www.error : " + www.error);

        if (www.error != null)
        {

            GameObject error_popup = Prefab_script.instance.prefab_Base_popup;
            GameObject error_popup_clone = Main_script.Instance.popupSetting(error_popup, true);
            error_popup_clone.GetComponent<Base_popup>().PopupSetting(Language.NETWORK_ERROR_MENT[Strings.LANGUAGE_TYPE]);
            yield break;
        }

        string jsonResult = Regex.Unescape(www.text);

        JSONObject json = new JSONObject(jsonResult);
        if (json == null)
        {
            Debug.LogError("Failed Result:" + jsonResult);
            yield break;
        }

        string code_ = json.GetField("code").str;

        if (code_.Equals("Y"))
        {
            // 사용자 아이디
            string result = json.GetField("desc").str;
            Debug.Log(result);
            if (couponId)
            {
                // 등록 완료 하였으니 사코값을 저장한다.
                Prefs.SetString(Prefs.COUPON_USER_ID, result);
            }
            else
            {
                Prefs.SetString(Prefs.COUPON_USER_ID, result);
                StartCoroutine(PurchaseVerification(ServerURL_Cert, currentAnswer, PurchaseCallback));
            }
        }
    }

    private void checkAnswerAndReward(string answer)
    {
        // Dashes are stripped before the length check, so "ABCD-EFGH-IJ" counts as 10 characters
        // and passes. Codes of 9 or fewer characters show the invalid coupon popup.
        string repalceAnswer = answer.Replace("-", string.Empty);
        if (repalceAnswer.Length < 10)
        {
            GameObject error_popup = Prefab_script.Instance.prefab_Base_popup;
            GameObject error_popup_clone = Main_script.Instance.popupSetting(error_popup, true);
            error_popup_clone.GetComponent<Base_popup>().PopupSetting(Language.COUPON_CODE_MENT[Strings.LANGUAGE_TYPE, 0]);
            return;
        }
        string couponCode = string.Empty;
        // After the check the code has at least 10 characters, so it is regrouped as 4-4-rest: for
        // example, "ABCDEFGHIJKL" becomes "ABCD-EFGH-IJKL", the form sent to the service.
        if (repalceAnswer.Length > 8)
        {
            couponCode = repalceAnswer.Substring(0, 4) + "-" + repalceAnswer.Substring(4, 4) + "-" + repalceAnswer.Substring(8, repalceAnswer.Length - 8);
        }
        else if (repalceAnswer.Length > 4)
        {
            couponCode = repalceAnswer.Substring(0, 4) + "-" + repalceAnswer.Substring(4, repalceAnswer.Length - 4);
        }
        else
        {
            couponCode = repalceAnswer;
        }
        currentAnswer = couponCode;
        Debug.LogError("사코 : " + currentAnswer);
        // An empty stored id means no registration has happened yet. Registration then continues
        // into the Cert request itself, so both branches reach PurchaseVerification with
        // currentAnswer.
        if (Prefs.GetString(Prefs.COUPON_USER_ID, string.Empty).Length == 0)
        {
            StartCoroutine(regVerification(false));

        }
        else
        { 
            StartCoroutine(PurchaseVerification(ServerURL_Cert, currentAnswer, PurchaseCallback));
        }  
    }

    public void CouponIDCreate() 
    {

        // Only registers when no id is stored yet, and it does not continue into redemption.
        if (Prefs.GetString(Prefs.COUPON_USER_ID, string.Empty).Length == 0) 
        {
            StartCoroutine(regVerification(true));
        }
    }

    /// <summary>
    /// Posts userId, the package name and the coupon number to url, adding certFlag=Y only when
    /// isUsed is true. The callback receives the unescaped body only when the request had no error.
    /// On an error the network popup is shown instead and the chain stops.
    /// </summary>
    public IEnumerator PurchaseVerification(string url, string answer, CouponCallBack callback, bool isUsed = false)
    {
        WWWForm form = new WWWForm();

        // 사용자 아이디
        string userId = Prefs.GetString(Prefs.COUPON_USER_ID, string.Empty);

        form.AddField("userId", userId);

        // 패키지명
        form.AddField("packageNm", "com.gggg.tierglobal");

        // 쿠폰번호
        form.AddField("couponNum", answer);

        // 쿠폰 사용 여부 
        if (isUsed)
        {
            // 사용여부를 사용했다고 보낸다.
            form.AddField("certFlag", "Y");
        }

        WWW www = new WWW(url, form);

        yield return www;

        Debug.Log("www.error : " + www.error);

        if (www.error != null)
        {
            GameObject error_popup = Prefab_script.Instance.prefab_Base_popup;
            GameObject error_popup_clone = Main_script.Instance.popupSetting(error_popup, true);
            error_popup_clone.GetComponent<Base_popup>().PopupSetting(Language.NETWORK_ERROR_MENT[Strings.LANGUAGE_TYPE]);
            yield break;
        }
        string jsonResult = Regex.Unescape(www.text);

        callback(jsonResult);
    }

    private void PurchaseCallback(string packet)
    {
        Debug.LogError("Failed Result:" + packet);

        JSONObject json = new JSONObject(packet);
        if (json == null)
        {
            Debug.LogError("Failed Result:" + packet);
            return;
        }

        string result = json.GetField("desc").str;
        string code = json.GetField("code").str;

        // "NUC" and "CTBU" are the only replies treated as redeemable, and both send the mark-used
        // request to the Check URL with certFlag set. Any other code shows the invalid coupon
        // popup.
        if (code.Equals("NUC"))
        {
            StartCoroutine(PurchaseVerification(ServerURL_Check, currentAnswer, CheckCallback, true));
        }
        else if (code.Equals("CTBU"))
        {
            StartCoroutine(PurchaseVerification(ServerURL_Check, currentAnswer, CheckCallback, true));
        }
        else
        {
            GameObject error_popup = Prefab_script.Instance.prefab_Base_popup;
            GameObject error_popup_clone = Main_script.Instance.popupSetting(error_popup, true);
            error_popup_clone.GetComponent<Base_popup>().PopupSetting(Language.COUPON_CODE_MENT[Strings.LANGUAGE_TYPE, 0]);
            return;
        }
    }

    private void CheckCallback(string packet)
    {
        Debug.LogError("Failed Result:" + packet);

        JSONObject json = new JSONObject(packet);
        if (json == null)
        {
            Debug.LogError("Failed Result:" + packet);
            return;
        }

        string result = json.GetField("desc").str;
        string code = json.GetField("code").str;

        // Only "Y" moves on to the Confirm request, which is sent without certFlag.
        if (code.Equals("Y"))
        {
            StartCoroutine(PurchaseVerification(ServerURL_Confirm, currentAnswer, ConfirmCallback));
        }
        else
        {
            GameObject error_popup = Prefab_script.Instance.prefab_Base_popup;
            GameObject error_popup_clone = Main_script.Instance.popupSetting(error_popup, true);
            error_popup_clone.GetComponent<Base_popup>().PopupSetting(Language.COUPON_CODE_MENT[Strings.LANGUAGE_TYPE, 0]);
            return;
        }
    }

    private void ConfirmCallback(string packet)
    {
        Debug.LogError("Failed Result:" + packet);

        JSONObject json = new JSONObject(packet);
        if (json == null)
        {
            Debug.LogError("Failed Result:" + packet);
            return;
        }

        string code = json.GetField("code").str;

        // On "Y" the reward is 50 jewels plus one reinforce level for entry "7", capped so a level
        // already at 6 or more is left unchanged. Then the coupon success flag is saved and the
        // completion popup is shown. Any other code ends the chain without a popup.
        if (code.Equals("Y"))
        {
            // 확인 성공하여 보상 지급
            Debug.Log("쿠본 지급 보상");

            Main_script.Instance.UserDatadSave("jewel", 50, false);

            string key = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, "7");
            int lvl = GameDataLoad.Instance.gameData.reinforce_list[key];
            if (lvl < 6)
            {
                GameDataLoad.Instance.Reinfoce_Level_Save(key, (lvl + 1));
            }
            GameDataLoad.Instance.CouponSuccess_Save(); // 쿠폰 등록 성공 저장.

            GameObject coupon_comp_popup = Prefab_script.Instance.prefab_coupon_comp_popup;
            Main_script.Instance.popupSetting(coupon_comp_popup, true);

        }
    }
}
