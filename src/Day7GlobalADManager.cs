/*
 * Manages a bottom banner, an interstitial and a rewarded video through the Google Mobile Ads
 * Unity plugin, from one scene object reached through Instance. Start calls Init, which sets up
 * the interstitial, then the rewarded video, then the banner. ShowADFront and ShowVideoAd start a
 * load and a per-frame poll that shows the ad once it is loaded, and closing the interstitial
 * shows the banner again. A reward arms a close handler that raises Day7VideoAdFinished one second
 * after the video closes. Once a PlayerPrefs flag is set, the banner, interstitial and video show
 * calls return early.
 */
using UnityEngine;
using System.Collections;
using System;

public class Day7GlobalADManager : MonoBehaviour
{
    private static Day7GlobalADManager _instance;
    
    /// <summary>
    /// Finds the component in the loaded scenes on first access and caches it, and returns null if
    /// no such object exists.
    /// </summary>
    public static Day7GlobalADManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = (Day7GlobalADManager)FindObjectOfType(typeof(Day7GlobalADManager));
            }
            return _instance;
        }
    }

    /// <summary>
    /// Subscribers are stored in jp and invoked by DelayVideoAdReward after a rewarded video
    /// closes.
    /// </summary>
    public event Action Day7VideoAdFinished
    {
        add { jp += value; }
        remove { jp -= value; }
    }

    /// <summary>
    /// One request is built once and reused for every interstitial and rewarded video load.
    /// </summary>
    GoogleMobileAds.Api.AdRequest mRequest = (new GoogleMobileAds.Api.AdRequest.Builder()).Build();
    GoogleMobileAds.Api.BannerView mBannerView;
    GoogleMobileAds.Api.InterstitialAd mInterstitial;
    GoogleMobileAds.Api.RewardBasedVideoAd mRewardBasedVideo;

    string mBannerAdUnitId = "ADMOB_BANNER_AD_UNIT_ID";
    string mFrontAdUnitId = "ADMOB_INTERSTITIAL_AD_UNIT_ID";
    string mVideoAdUnitId = "ADMOB_REWARDED_VIDEO_AD_UNIT_ID";
    
    /// <summary>
    /// Stays true only until the first banner load completes, so only that first OnAdLoaded hides
    /// the banner.
    /// </summary>
    bool bannerHide = true;

    // 7일차 광고 제거
    private const string Day7GlobalAd_Free = "Day7GlobalAd_Free";
    
    void Start()
    {
        Init();
    }

    public void Init()
    {
        // Order matters, because RequestRewardBasedVideo subscribes to mInterstitial, and that
        // line throws a NullReferenceException if the interstitial has not been created yet.
        RequestInterstitial();
        RequestRewardBasedVideo();
        RequestBanner(); 
    }

    void RequestBanner()
    {
        // The null check makes a repeated Init reuse the existing banner instead of creating
        // another.
        if(mBannerView == null)
        {
            mBannerView = new GoogleMobileAds.Api.BannerView(this.mBannerAdUnitId, GoogleMobileAds.Api.AdSize.Banner, GoogleMobileAds.Api.AdPosition.Bottom);
            
            GoogleMobileAds.Api.AdRequest request = (new GoogleMobileAds.Api.AdRequest.Builder()).Build();
            mBannerView.LoadAd(request);
            mBannerView.OnAdLoaded += this.OnAdLoadedBanner;
        }
    }
    
    void OnAdLoadedBanner(object sender, EventArgs reg)
    {
        // The banner starts hidden after its first load and appears only through ShowBanner, for
        // example when an interstitial closes.
        if(bannerHide)
        {
            bannerHide = false;
            HideBanner();
        }
    }

    void RequestInterstitial() //전면 광고 
    {
        if( mInterstitial == null )
        {
            mInterstitial = new GoogleMobileAds.Api.InterstitialAd(mFrontAdUnitId);
            
            GoogleMobileAds.Api.AdRequest request = (new GoogleMobileAds.Api.AdRequest.Builder()).Build();
            mInterstitial.OnAdClosed += this.OnAdClosedButton;
        }
    }

    void OnAdLoadedAdFront(object sender, EventArgs reg)
    {
        
    }

    void OnAdClosedButton(object sender, EventArgs reg)
    {
        ShowBanner();
    } 

    bool rewardBasedEventHandlersSet = false;  

    void RequestRewardBasedVideo() //보상형 광고 
    {
        if( mRewardBasedVideo == null )
        {
            // The rewarded video object is a plugin-wide singleton, so the ad unit id is passed at
            // each LoadAd instead.
            mRewardBasedVideo = GoogleMobileAds.Api.RewardBasedVideoAd.Instance;
        }
       
        // The flag keeps these handlers from being added again if Init runs more than once.
        if (!this.rewardBasedEventHandlersSet)
        {
            mRewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
            mInterstitial.OnAdClosed += this.OnAdClosedButton;
            this.rewardBasedEventHandlersSet = true;
        }  
    }

    #region 배너
    public void ShowBanner()
    {
        if(GetGlobalAdFree())
            return;

        if(mBannerView != null)
        {
            mBannerView.Show();
        }
    }

    public void HideBanner()
    {
        if(mBannerView != null)
        {
            mBannerView.Hide();
        }
    }
    #endregion

    #region 전면광고

    public void ShowADFront()
    {
        if(GetGlobalAdFree())
            return;

        // A fresh load is requested on every call, and the coroutine then polls once per frame
        // until it reports loaded. Stopping by name ends an earlier poll, so polls do not stack.
        mInterstitial.LoadAd(mRequest);
        StopCoroutine("CheckADFront");
        StartCoroutine("CheckADFront");
    }

    IEnumerator CheckADFront()
    {
        while(true)
        {
            if(mInterstitial.IsLoaded())
            {
                mInterstitial.Show();
                yield break;
            }

            yield return new WaitForEndOfFrame();
        }
    }

    #endregion

    #region 보상형 동영상광고
    public void ShowVideoAd()
    {
        if(GetGlobalAdFree())
            return;

        // A load starts only when no video is ready, so an already loaded video is shown at once
        // by the coroutine's first step, which runs before its first yield.
        if(!mRewardBasedVideo.IsLoaded())
        {
            mRewardBasedVideo.LoadAd(mRequest, mVideoAdUnitId);
        }

        StopCoroutine("CheckVideoAd");
        StartCoroutine("CheckVideoAd");
    }

    IEnumerator CheckVideoAd()
    {
        while(true)
        {
            if(mRewardBasedVideo.IsLoaded())
            {
                mRewardBasedVideo.Show();
                yield break;
            }

            yield return new WaitForEndOfFrame();
        }
    }
     #endregion

    void HandleOnAdFailedToLoad (object sender, GoogleMobileAds.Api.AdFailedToLoadEventArgs reg)
    {
        Debug.LogError("HandleOnAdFailedToLoad : " + reg.Message);
    }


    System.Action jp;

    public void HandleRewardBasedVideoRewarded(object sender, GoogleMobileAds.Api.Reward args)
    {
        string type = args.Type;
        double amount = args.Amount;
        Debug.LogError( "User rewarded with: " + amount.ToString() + " " + type);
        
        // Close handling is armed only after a reward, so closing a video without earning one
        // never raises Day7VideoAdFinished.
        mRewardBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;
    }

    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        StartCoroutine(DelayVideoAdReward());
    }

    IEnumerator DelayVideoAdReward()
    {
        // This waits one second of scaled game time after the close before notifying listeners, so
        // it does not finish while Time.timeScale is 0.
        yield return new WaitForSeconds(1f);

        // Unsubscribing means the next close notifies listeners only if a new reward arms the
        // handler again.
        mRewardBasedVideo.OnAdClosed -= this.HandleRewardBasedVideoClosed;

        if(jp != null)
            jp();

    }

    static bool mFirstFlag = false;
    // 7일차 광고제거
    public void SetGlobalAdFree()
    {
        // The flag persists across restarts, and the banner is hidden at once instead of waiting
        // for the next show call.
        PlayerPrefs.SetInt(Day7GlobalAd_Free, 1);
        HideBanner();
    }

    public bool GetGlobalAdFree()
    {
        // A missing key reads as 0, and only a stored value of exactly 1 counts as ad-free.
        int flag = PlayerPrefs.GetInt(Day7GlobalAd_Free, 0);

        if(flag == 1)
            return true;

        return false;
    }

}
