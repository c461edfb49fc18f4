using UnityEngine;
using com.adjust.sdk;

public class AdjustScript : MonoBehaviour {

	/// <summary>
	/// Maps a store product id to its Adjust event token and reports productCost as revenue in KRW.
	/// An unlisted id leaves the token empty, and a null id throws on Equals.
	/// </summary>
	public void AdjustInApp(string productId, int productCost)
    {
        string sPrikey = string.Empty;
        if (productId.Equals("ilzzin2_gold_5500"))
        {
            sPrikey = "ilg99q";
        }
        else if (productId.Equals("ilzzin2_gold_11000"))
        {
            sPrikey = "jfnkgl";
        }
        else if (productId.Equals("ilzzin2_gold_33000"))
        {
            sPrikey = "cn4ft9";
        }
        else if (productId.Equals("ilzzin2_gold_55000"))
        {
            sPrikey = "9j5khd";
        }
        else if (productId.Equals("ilzzin2_pk_goldx3"))  // 골드X3
        {
            sPrikey = "q3590s";
        }
        else if (productId.Equals("ilzzin2_pk_everygold"))  // 매일골드
        {
            sPrikey = "rmvtda";
        }
        else if (productId.Equals("ilzzin2_pk_rabbit"))
        {
            sPrikey = "bifad7";
        }
        else if (productId.Equals("ilzzin2_pk_happy1000"))
        {
            sPrikey = "i9ejey";
        }
        else if (productId.Equals("ilzzin2_pk_gacha"))  // 가챠 
        {
            sPrikey = "q6plhj";
        }
        else if (productId.Equals("ilzzin2_pk_albumkey"))  // 인연앨범키
        {
            sPrikey = "8qraab";
        }
        else if (productId.Equals("ilzzin2_pk_skinshipticket"))  // 스킨티켓 
        {
            sPrikey = "dk3oj8";
        }

        var inAppEvent = new AdjustEvent(sPrikey);
        // The int cost is sent as won as it is, e.g. 5500 becomes revenue 5500.0 KRW. No currency
        // conversion happens here.
        inAppEvent.setRevenue(productCost, "KRW");
        Adjust.trackEvent(inAppEvent);
    }
    /// <summary>
    /// Only the counts 1, 5, 11, 22 and 35 have tokens. Any other index leaves the token empty and
    /// still tracks an event.
    /// </summary>
    public void AdjustGacha(int index) // 1, 5, 11, 22, 35
    {
        string sPrikey = string.Empty;
        if(index == 1)
        {
            sPrikey = "6l7af9";
        }else if(index == 5)
        {
            sPrikey = "gr15nn";
        }
        else if (index == 11)
        {
            sPrikey = "nbu3uv";
        }
        else if (index == 22)
        {
            sPrikey = "g6vxow";
        }
        else if (index == 35)
        {
            sPrikey = "psqjmb";
        }
        var inAppEvent = new AdjustEvent(sPrikey);
        Adjust.trackEvent(inAppEvent);
    }
    /// <summary>
    /// A null name throws on Equals.
    /// </summary>
    public void AdjustStory(string name)
    {
        string sPrikey = string.Empty;
        if (name.Equals(string.Empty)) // 1
        {
            sPrikey = "ly1wgt";
        }
        else if (name.Equals(string.Empty)) // 2
        {
            sPrikey = "icvwk2";
        }
        else if (name.Equals(string.Empty)) // 3
        {
            sPrikey = "wublmk";
        }
        else if (name.Equals(string.Empty)) // 4
        {
            sPrikey = "bl3eqj";
        }
        else if (name.Equals(string.Empty)) // 5
        {
            sPrikey = "hnuipc";
        }
        else if (name.Equals(string.Empty)) // 6
        {
            sPrikey = "q7m6xf";
        }
        else if (name.Equals(string.Empty)) // 7
        {
            sPrikey = "vjovc7";
        }
        else if (name.Equals(string.Empty)) // 8
        {
            sPrikey = "a90b6w";
        }
        else if (name.Equals(string.Empty)) // 9
        {
            sPrikey = "8qcu9w";
        }
        else if (name.Equals(string.Empty)) // 10
        {
            sPrikey = "cut54d";
        }
        else if (name.Equals(string.Empty)) // 11
        {
            sPrikey = "agwb3g";
        }
        else if (name.Equals(string.Empty)) // 12
        {
            sPrikey = "wlzr2x";
        }
        else if (name.Equals(string.Empty)) // 13
        {
            sPrikey = "n23qgr";
        }
        else if (name.Equals(string.Empty)) // 14
        {
            sPrikey = "8zpvat";
        }
        var inAppEvent = new AdjustEvent(sPrikey);
        Adjust.trackEvent(inAppEvent);
    }
    /// <summary>
    /// The caller passes the Adjust event token itself. Nothing is looked up or checked here.
    /// </summary>
    public void AdjustItem(string adJustKey)
    {
        var inAppEvent = new AdjustEvent(adJustKey);
        Adjust.trackEvent(inAppEvent);
    }
}
