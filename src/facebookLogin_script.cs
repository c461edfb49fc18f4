/*
 * Drives Facebook login through the SPFacebook singleton and reacts to its static init, auth,
 * user-data and logout events. Start initialises the plugin, and loginFB either loads user data,
 * opens login, or re-initialises and logs in once init completes. A successful auth stores the
 * Facebook ID, triggers a server data load, closes any open settings popup and leaves the current
 * scene unless it is the intro scene.
 */
using UnityEngine;

public class facebookLogin_script : SA.Pattern.Singleton<facebookLogin_script>{
	
	private string facebookToken = string.Empty;
	/// <summary>
	/// Stays true for the init started in Start, so that automatic init does not open a login
	/// window; loginFB sets it false before its own init so the following init callback logs in.
	/// </summary>
	private bool isStart = true;

	void Start()
	{
		SA.Pattern.Singleton<SPFacebook>.Instance.Init();
	}


	/// <summary>
	/// Runs on every init completion; after loginFB has cleared isStart, any later init also goes
	/// straight to Login.
	/// </summary>
	void  OnFacebookInit (){
		
		if(!isStart){
			SA.Pattern.Singleton<SPFacebook>.Instance.Login();
		}
	}


	public void loginFB()
	{
		if(SA.Pattern.Singleton<SPFacebook>.instance.IsInited)
		{
			if(SA.Pattern.Singleton<SPFacebook>.Instance.IsLoggedIn)
			{
				SA.Pattern.Singleton<SPFacebook>.Instance.LoadUserData();
			}
			else
			{
				//페이스북 계정이 로그인 되어있논 상태인가?
				// 아니면.... 로그인창으로 이동하게된다.
				SA.Pattern.Singleton<SPFacebook>.Instance.Login();
			}
			
		}else
		{	//페이스북이 초기화가 되지않았으면 페이스북 초기화!
			isStart = false;
			SA.Pattern.Singleton<SPFacebook>.Instance.Init();
		}
		
	}



	public void LogIn_out()
	{

		if(SA.Pattern.Singleton<SPFacebook>.instance.IsLoggedIn)
		{
			SA.Pattern.Singleton<SPFacebook>.Instance.Logout();
		}
		else
		{
			SA.Pattern.Singleton<SPFacebook>.Instance.Login();
		}
	}

	public void LogOut()
	{
		
	}


	/// <summary>
	/// On success the ID is written to game data, the static string and player prefs before the
	/// server load, so the load can read it.
	/// </summary>
	private void OnFacebookAuth(FB_Result res) {

		
		if (res.IsSucceeded) {
			
			string fbId = SA.Pattern.Singleton<SPFacebook>.instance.UserId;
			string accessToken = SA.Pattern.Singleton<SPFacebook>.instance.AccessToken;
			SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.facebookId = fbId;
			Strings.FACE_BOOK_ID = fbId;
			Prefs.SetString(Prefs.FACE_BOOK_ID, fbId);
			Main_script.Instance.ServerDataLoad(true);


			// An empty ID skips the toast but not the rest of the login handling.
			if (fbId.Length > 0) {
				Main_script.Instance.TostMessage(Language.COUPON_CODE_MENT[Strings.LANGUAGE_TYPE,2]);
			}
			// Scans the first child of the popup root; every child whose name contains the setting
			// popup prefab name is ended and one popup close is requested for it.
			GameObject go = Main_script.Instance.ob_popup.transform.GetChild(0).gameObject;
			for(int i =0; i<go.transform.childCount;i++)
			{
				if(go.transform.GetChild(i).gameObject.name.Contains("prefab_setting_popup"))
				{
					go.transform.GetChild(i).gameObject.GetComponent<Setting_popup>().EndLayer();
					Main_script.Instance.popupClose(false);
				}
			}
			
			//로그인 시 인트로 상태가 아니면 인트로 씬 보내기
			if(Main_script.Instance.mSceneName!="IntroScene"){
				Main_script.Instance.EndScene();
			}
		}
		else
		{
			Debug.Log("페북 로그인 실패");
		}
	}
	
	
	private void OnLoadedData(FB_Result res) {
		
	}
	
	
	/// <summary>
	/// Handlers are attached on enable and removed on disable, so a disabled or destroyed object
	/// does not receive plugin callbacks.
	/// </summary>
	void OnEnable(){
		SPFacebook.OnUserDataRequestCompleteAction += OnLoadedData;
		SPFacebook.OnAuthCompleteAction += OnFacebookAuth;
		SPFacebook.OnInitCompleteAction += OnFacebookInit;
		SPFacebook.OnLogOut += LogOut;
	}

	// Remove event handlers
	void OnDisable(){
		SPFacebook.OnUserDataRequestCompleteAction -= OnLoadedData;
		SPFacebook.OnAuthCompleteAction -= OnFacebookAuth;
		SPFacebook.OnInitCompleteAction -= OnFacebookInit;
		SPFacebook.OnLogOut -= LogOut;
	}


}
