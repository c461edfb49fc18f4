/*
 * Sends analytics events to the Adjust SDK from game code. Each public method gets an Adjust event
 * token, either by matching its argument against a fixed table of literals or by taking the token
 * as given. It then builds an AdjustEvent and passes it to Adjust.trackEvent. The class holds no
 * state, so the methods can be called in any order, and only AdjustInApp attaches revenue.
 */
using UnityEngine;
using com.adjust.sdk;

public class AdjustScript : MonoBehaviour {

	/// <summary>
	/// Maps a store product id to its event token and records the purchase with revenue. The match
	/// is exact and case-sensitive, and a null productId throws at the first Equals call. The
	/// revenue is whatever productCost the caller passes; for example, 5500 is reported as an
	/// amount of 5500 with currency code KRW.
	/// </summary>
	public void AdjustInApp(string productId, int productCost)
    {
        string eventToken = string.Empty;
        if (productId.Equals("ilzzin2_gold_5500"))
        {
            eventToken = "ilg99q";
        }
        else if (productId.Equals("ilzzin2_gold_11000"))
        {
            eventToken = "jfnkgl";
        }
        else if (productId.Equals("ilzzin2_gold_33000"))
        {
            eventToken = "cn4ft9";
        }
        else if (productId.Equals("ilzzin2_gold_55000"))
        {
            eventToken = "9j5khd";
        }
        else if (productId.Equals("ilzzin2_pk_goldx3"))  // 골드X3
        {
            eventToken = "q3590s";
        }
        else if (productId.Equals("ilzzin2_pk_everygold"))  // 매일골드
        {
            eventToken = "rmvtda";
        }
        else if (productId.Equals("ilzzin2_pk_rabbit"))
        {
            eventToken = "bifad7";
        }
        else if (productId.Equals("ilzzin2_pk_happy1000"))
        {
            eventToken = "i9ejey";
        }
        else if (productId.Equals("ilzzin2_pk_gacha"))  // 가챠 
        {
            eventToken = "q6plhj";
        }
        else if (productId.Equals("ilzzin2_pk_albumkey"))  // 인연앨범키
        {
            eventToken = "8qraab";
        }
        else if (productId.Equals("ilzzin2_pk_skinshipticket"))  // 스킨티켓 
        {
            eventToken = "dk3oj8";
        }

        // An id outside the table leaves eventToken as string.Empty, and the event is still built
        // and tracked with that token and the revenue.
        var inAppEvent = new AdjustEvent(eventToken);
        // The int is passed straight through as the amount, in whole units of the ISO 4217 code
        // KRW, with no conversion.
        inAppEvent.setRevenue(productCost, "KRW");
        Adjust.trackEvent(inAppEvent);
    }
    /// <summary>
    /// Only the indices 1, 5, 11, 22 and 35 have their own token. Any other value, such as 3, falls
    /// through with an empty token and is tracked anyway, and no revenue is attached.
    /// </summary>
    public void AdjustGacha(int index) // 1, 5, 11, 22, 35
    {
        string eventToken = string.Empty;
        if(index == 1)
        {
            eventToken = "6l7af9";
        }else if(index == 5)
        {
            eventToken = "gr15nn";
        }
        else if (index == 11)
        {
            eventToken = "nbu3uv";
        }
        else if (index == 22)
        {
            eventToken = "g6vxow";
        }
        else if (index == 35)
        {
            eventToken = "psqjmb";
        }
        var adjustEvent = new AdjustEvent(eventToken);
        Adjust.trackEvent(adjustEvent);
    }
    public void AdjustStory(string name)
    {
        string eventToken = string.Empty;
        if (name.Equals(string.Empty)) // 1
        {
            eventToken = "ly1wgt";
        }
        else if (name.Equals(string.Empty)) // 2
        {
            eventToken = "icvwk2";
        }
        else if (name.Equals(string.Empty)) // 3
        {
            eventToken = "wublmk";
        }
        else if (name.Equals(string.Empty)) // 4
        {
            eventToken = "bl3eqj";
        }
        else if (name.Equals(string.Empty)) // 5
        {
            eventToken = "hnuipc";
        }
        else if (name.Equals(string.Empty)) // 6
        {
            eventToken = "q7m6xf";
        }
        else if (name.Equals(string.Empty)) // 7
        {
            eventToken = "vjovc7";
        }
        else if (name.Equals(string.Empty)) // 8
        {
            eventToken = "a90b6w";
        }
        else if (name.Equals(string.Empty)) // 9
        {
            eventToken = "8qcu9w";
        }
        else if (name.Equals(string.Empty)) // 10
        {
            eventToken = "cut54d";
        }
        else if (name.Equals(string.Empty)) // 11
        {
            eventToken = "agwb3g";
        }
        else if (name.Equals(string.Empty)) // 12
        {
            eventToken = "wlzr2x";
        }
        else if (name.Equals(string.Empty)) // 13
        {
            eventToken = "n23qgr";
        }
        else if (name.Equals(string.Empty)) // 14
        {
            eventToken = "8zpvat";
        }
        var adjustEvent = new AdjustEvent(eventToken);
        Adjust.trackEvent(adjustEvent);
    }
    /// <summary>
    /// Forwards the caller's token unchanged with no table lookup, so the caller must supply a
    /// token that Adjust knows.
    /// </summary>
    public void AdjustItem(string eventToken)
    {
        var adjustEvent = new AdjustEvent(eventToken);
        Adjust.trackEvent(adjustEvent);
    }
}
