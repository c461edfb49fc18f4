/*
 * Starts the two ad libraries and gates entry to the intro scene on an ad-plugin permission. When
 * the plugin reports init, a granted permission pushes the intro scene at once; otherwise a
 * permission button is shown and becomes clickable only after a short delay, and clicking it
 * requests the permission and moves on. The flag stored at init lets libaryCheck turn on
 * full-screen ad viewing at most once per init result, and FreeCharge opens one of two offerwalls.
 */
using UnityEngine;
using System.Collections;

public class library_script : SA.Pattern.Singleton<library_script>
{
	public GameObject ob_intro;
	public GameObject ob_acess;
	public UISprite sp_acess;
	public bool 	FullAdview = false;

	public bool mainAdView = true;

	public bool flag;

	void Start()
	{
		// Both libraries are set up for portrait with a 720x1280 reference resolution.
		BC21ADLib.Init(BC21ADLib.Domain._21G, BC21ADLib.Orientation.portrait, new Vector2(720, 1280), true, true);
		SA.Pattern.Singleton<BecomeAdPlugin>.Instance.initAd(BecomeAdPlugin.DOMAIN_21G);
	}
    


	void OnEnable(){
		BecomeAdPlugin.InitAdComplete += initAdComplete;
	}
	void OnDisable(){
		BecomeAdPlugin.InitAdComplete -= initAdComplete;
	}

	/// <summary>
	/// Stores the init result for libaryCheck before the permission check decides which object to
	/// show.
	/// </summary>
	public void initAdComplete(bool _flag){
        flag = _flag;
		if(SA.Pattern.Singleton<BecomeAdPlugin>.Instance.checkPermission())
		{
			ob_acess.SetActive(false);
			ob_intro.SetActive(false);
			BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH,"IntroScene",null);
		}
		else
		{
			// The button is disabled before it is shown, and AcessDelay re-enables it 0.6 seconds
			// later, so early taps are ignored.
			ob_acess.GetComponent<UIButton>().enabled = false;
			ob_acess.SetActive(true);
			ob_intro.SetActive(false);
			StartCoroutine(AcessDelay());
			// The sprite name gets the language type appended, so each language needs its own
			// permission text sprite.
			sp_acess.spriteName = "txt_permission"+Main_script.Instance.LANGUAGE_TYPE;
		}
	}
    
    
    /// <summary>
    /// Consumes the stored flag: FullAdview is set only on the first call after a true init result,
    /// and only when the plugin reports a successful init.
    /// </summary>
    public void libaryCheck()
    {
        if (flag)
        {
            flag = false;
            if (SA.Pattern.Singleton<BecomeAdPlugin>.Instance.isInitSuccess)
            {
                FullAdview = true;
            }
        }
    }
    
    
    /// <summary>
    /// Clears the full-screen ad state and shows the banner, passing inGame false only in the intro
    /// scene.
    /// </summary>
    private void ClosedAdFrontDel()
    {
        FullAdview = false;
        string scn = BCSceneManager.Instance.SceneName();
        if(scn =="IntroScene")
        {
            adViewBanner(true, false);
        }else
        {
            adViewBanner(true, true);
        }
    }
    
    
    
    
    public void adViewBanner(bool visible,bool inGame = true)
    {
        
    }

    public void iconAdView(bool visible)
    {
        
    }
    
    IEnumerator AcessDelay()
    {
        yield return new WaitForSeconds(0.6f);
        ob_acess.GetComponent<UIButton>().enabled = true;
    }
    
    public void onClick_button_acess(GameObject _button)
    {
        SA.Pattern.Singleton<BecomeAdPlugin>.Instance.requestPermission();
        // Disabling the button blocks repeat requests while it fades out; the intro scene is
        // pushed without waiting for the permission result.
        ob_acess.GetComponent<UIButton>().enabled = false;
        TweenScript.Instance.setTweenAlpha(ob_acess, 0f, 0.8f, 1f, 0f);
        BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH,"IntroScene",null);
    }
    
    
    
    
  	/// <summary>
  	/// Type 0 opens offerwall 4 and type 1 opens offerwall 2; types 2 and 3 and any other value do
  	/// nothing.
  	/// </summary>
  	public void FreeCharge(int type)
	{	   
		if(type == 0)
		{
            BecomeOfferwallAds.Instance.ShowOfferwall4();
        }
		else if(type == 1)
		{
            BecomeOfferwallAds.Instance.ShowOfferwall2();
        }
        else if(type == 2)
        {
          
        }
        else if(type == 3)
        {
                    
        }
	}
}
