/*
 * Posts text and images to Twitter and link shares to Facebook through the SPTwitter and
 * SPFacebook wrappers, logging the user in first when needed. A send made before authentication
 * stores its arguments in fields and starts login. The auth callback then sets a static flag and
 * calls the same send method again, which now posts directly. A successful post raises the
 * matching static finished event.
 */
using UnityEngine;
using System.Collections;


public class BecomeSNS : MonoBehaviour {

	private static BecomeSNS _instance;
	/// <summary>
	/// Found lazily with FindObjectOfType and cached. While no BecomeSNS exists, this returns null
	/// and searches again on every access.
	/// </summary>
	public static BecomeSNS Instance {
		get {
			if(_instance == null) _instance = (BecomeSNS)FindObjectOfType(typeof(BecomeSNS));
			return _instance;
		}
	}
	
	public static event System.Action FacebookPostFinished; 			// 	 자신(클라이언트)가 동작 후 
	public static event System.Action TwitterPostFinished; 			// 	 자신(클라이언트)가 동작 후 

	/// <summary>
	/// Static, so login state is shared by every instance. In this code these flags are only ever
	/// set to true.
	/// </summary>
	static bool IsTwitterAuntifivated;
	static bool IsFacebookAuntifivated;

	Sprite twitter_Image;
	string twitter_Message = string.Empty;

	string facebook_Link = string.Empty;
	string facebook_LinkName = string.Empty;
	string facebook_LinkCaption = string.Empty;
	string facebook_LinkDesc = string.Empty;
	string facebook_Image = string.Empty;



    void Start() {

		SPTwitter.Instance.Init();
		SPFacebook.instance.Init();
		
	}



	/// <summary>
	/// Pairs with OnDisable so the wrappers do not call back into a disabled object. Facebook's
	/// auth callback is not attached here; it is attached only around each login.
	/// </summary>
	void OnEnable() {
		//Twitter
		SPTwitter.Instance.OnTwitterInitedAction += OnTwitterInit;
		SPTwitter.Instance.OnAuthCompleteAction += OnTwitterAuth;	
		SPTwitter.Instance.OnPostingCompleteAction += OnTwitterPost;   
		//Facebook

		SPFacebook.OnInitCompleteAction +=  OnFacebookInit;
		SPFacebook.OnPostingCompleteAction += OnFacebookPost;

	}



	void OnDisable() {
		//Twitter


	
		SPTwitter.Instance.OnTwitterInitedAction -= OnTwitterInit;
		SPTwitter.Instance.OnAuthCompleteAction -= OnTwitterAuth;
		SPTwitter.Instance.OnPostingCompleteAction -= OnTwitterPost;

		
		//Facebook
		SPFacebook.OnInitCompleteAction -=  OnFacebookInit;
		SPFacebook.OnPostingCompleteAction -= OnFacebookPost;

	}

	public void TwitterTextSend(string message) // 단순 메시지만 보낼 때
    { 
		// The message is kept without an image, so OnTwitterAuth posts it as text after login.
		if(!IsTwitterAuntifivated) {	
			twitter_Image = null;
			twitter_Message = message;
			SPTwitter.Instance.AuthenticateUser();
			return;
		}

		SPTwitter.Instance.Post(message);
	}

	IEnumerator TwitterScreenShotSend(string message) // 스크린 샷도 보낼 때
    {
		if(!IsTwitterAuntifivated) {	
			SPTwitter.Instance.AuthenticateUser();
			yield break;
		}

		// Waits until the frame has finished rendering so ReadPixels copies the complete screen.
		// The texture is destroyed right after Post returns.
		yield return new WaitForEndOfFrame();

		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D( width, height, TextureFormat.RGB24, false );

		tex.ReadPixels(new Rect( 0, 0, width, height), 0, 0);
		tex.Apply();

        SPTwitter.Instance.Post(message, tex);

		Destroy(tex);
	}


	/// <summary>
	/// When logged out, a null Image is stored as is, so OnTwitterAuth later takes the text-only
	/// branch. When logged in, a null Image throws at Image.texture.
	/// </summary>
	public void TwitterImageSend(string message, Sprite Image) {
		
		if(!IsTwitterAuntifivated) {
			twitter_Image = Image;
			twitter_Message = message;
			SPTwitter.Instance.AuthenticateUser();
			return;
		}


		Texture2D tex = Image.texture;
		tex.Apply();
		SPTwitter.Instance.Post(message, tex);

	}
	

	void OnTwitterInit(TWResult res) {
		Debug.Log("OnTwitterInit : " + res.IsSucceeded);

		if(res.IsSucceeded) {
		}

	}

	void OnTwitterAuth(TWResult res) {
		Debug.Log("OnTwitterAuth : " + res.IsSucceeded);

		if(res.IsSucceeded) {
			//	Logged in succesefully
			IsTwitterAuntifivated = true;

			// The resend finds the flag set and posts at once instead of starting another login.
			if(twitter_Image == null) TwitterTextSend(twitter_Message);
			else TwitterImageSend(twitter_Message, twitter_Image);
			
		}



	}


	void OnTwitterPost(TWResult res) {
		Debug.Log("OnTwitterPost : " + res.IsSucceeded);

		if(res.IsSucceeded) {


			// A failed post is only logged, and subscribers are not notified.
			if(TwitterPostFinished != null) TwitterPostFinished();
			//	Post was succesefull
		}

	}




	#region 페이스북

	public void FacebookTextSend(string link, string linkName, string linkCaption, string linkDescription, string picture)
    {

		if(!IsFacebookAuntifivated) {
			
			// Added before Login so the completion is caught. Removed first and again in
			// OnFacebookAuth, so repeated attempts hold one handler.
			SPFacebook.OnAuthCompleteAction -= OnFacebookAuth;
			SPFacebook.OnAuthCompleteAction += OnFacebookAuth;
			SPFacebook.Instance.Login();

			facebook_Link = link;
			facebook_LinkName = linkName;
			facebook_LinkCaption = linkCaption;
			facebook_LinkDesc = linkDescription;
			facebook_Image = picture;
			return;

		} else {

			SPFacebook.Instance.FeedShare(string.Empty, link, linkName, linkCaption, linkDescription, picture, string.Empty, string.Empty, string.Empty);

		}
	}

	void OnFacebookInit() {
	Debug.Log("OnFacebookInit");
		// If the SDK already reports a session at init, the flag is set so FacebookTextSend shares
		// without a login prompt.
		if(SPFacebook.instance.IsLoggedIn) {
			IsFacebookAuntifivated = true;
		} 
	}
	
	void OnFacebookAuth(FB_Result res) {
		Debug.Log("OnFacebookAuth : " + res.IsSucceeded);
		SPFacebook.OnAuthCompleteAction -= OnFacebookAuth;
		// The check uses IsLoggedIn rather than res.IsSucceeded, and when it is false nothing is
		// sent.
		if(SPFacebook.instance.IsLoggedIn) {			//	Logged in succesefully
			IsFacebookAuntifivated = true;
			FacebookTextSend(facebook_Link, facebook_LinkName, facebook_LinkCaption, facebook_LinkDesc, facebook_Image);
			
		}
	}

	void OnFacebookPost(FB_PostResult res) {
		Debug.Log("OnFacebookPost : " + res.IsSucceeded);
		
		if(res.IsSucceeded) {
			//	Post was succesefull
			if(FacebookPostFinished != null) FacebookPostFinished();
		}
	}
	#endregion
}
