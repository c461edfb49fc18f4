/*
 * A Unity component that drives two ad libraries. Start initializes BC21ADLib and asks the
 * BecomeAdPlugin singleton to set up ads; when the plugin's InitAdComplete event reports true, it
 * requests front and icon ads and shows the main banner. Public methods set domain or orientation
 * and request front, mid, icon or end ads.
 */
using UnityEngine;
using UnityEngine.UI;

public class BC21ADLibSample : MonoBehaviour {

    /// <summary>
    /// Assigned on first use and then reused for every later front-ad request.
    /// </summary>
    private static BC21ADLib.Del cbfront;
    private static BC21ADLib.Del cbfronttest;

    // Use this for initialization
    private void Start() {

        // Portrait is paired with a 720x1280 reference resolution, the same pairing InitOri uses
        // for 0.
        BC21ADLib.Init(BC21ADLib.Domain._7DAY, BC21ADLib.Orientation.portrait, new Vector2(720, 1280), true, true);

        SA.Pattern.Singleton<BecomeAdPlugin>.Instance.initAd(BecomeAdPlugin.DOMAIN_7DAY);
    }

    // Update is called once per frame
    private void Update() {

        if (Input.GetKeyDown(KeyCode.Escape)) {
            // Escape requests the end ad.
            BC21ADLib.ReqADEnd();
        }
    }

    private void OnEnable()
    {
        // Subscribing here and removing the handler in OnDisable keeps the event from calling a
        // disabled component.
        BecomeAdPlugin.InitAdComplete += initAdComplete;
    }

    private void OnDisable()
    {
        BecomeAdPlugin.InitAdComplete -= initAdComplete;
    }

    private void initAdComplete(bool flag)
    {
        if (flag)
        {
            // Front and icon ads need plugin success, but the banner below is shown whenever the
            // flag is true.
            if (SA.Pattern.Singleton<BecomeAdPlugin>.Instance.isInitSuccess)
            {
                if (cbfront == null) cbfront = ClosedAdFrontDel;
                BC21ADLib.ReqADFront(cbfront, true);

                BC21ADLib.ReqADIcon(true);
            }

            SA.Pattern.Singleton<BecomeAdPlugin>.Instance.showBannerMain(BC21ADLib.IsClosedADFront, BC21ADLib.IsActiveADMid);
        }
    }

    // 전면 광고 종료 핸들러 
    private static void ClosedAdFrontDel() {
        // With isMain fixed to true, the main banner is always the one shown.
        bool isMain = true;

        if (isMain)
        {
            SA.Pattern.Singleton<BecomeAdPlugin>.Instance.showBannerMain(BC21ADLib.IsClosedADFront, BC21ADLib.IsActiveADMid);
        }
        else
        {
            SA.Pattern.Singleton<BecomeAdPlugin>.Instance.showBannerInGame(BC21ADLib.IsClosedADFront, BC21ADLib.IsActiveADMid);
        }
    }

    // 광고 도메인 초기화
    public void InitDomain(int domain) 	{
		BC21ADLib.domain = (BC21ADLib.Domain)domain;
	}

	// 스크린 방향 초기화
	public void InitOri(int ori) 	{

		BC21ADLib.orientation = (BC21ADLib.Orientation)ori;
		// Only 0 gets the 720x1280 resolution; any other value, such as 1, gets 1280x720.
		if (ori == 0) {
			BC21ADLib.Cs.referenceResolution = new Vector2(720, 1280);
		}
		else {
			BC21ADLib.Cs.referenceResolution = new Vector2(1280, 720);
		}
	}
	
	// 전면 광고 시작
	public void Front() {
        if (cbfronttest == null) cbfronttest = ClosedAdFrontDel;
		BC21ADLib.ReqADFront(cbfronttest, true);
	}
	

	// 중간 광고 시작
	public void Mid() {
		BC21ADLib.ReqADMid(BC21ADLib.AniType.position);
	}


	// 중간 광고 시작 position 애니매이션
	public void Mid4AniPos() {
		BC21ADLib.ReqADMid(BC21ADLib.AniType.position);
	}


	// 중간 광고 시작 scale 애니매이션
	public void Mid4AniScale() {
		BC21ADLib.ReqADMid(BC21ADLib.AniType.scale);
	}
	

	// 아이콘 광고 시작
	public void Icon() {
		BC21ADLib.ReqADIcon(true);
	}
	

	// 인게임 아이콘 광고 시작
	public void IconInGame() {
		BC21ADLib.ReqADIngameIcon(new Vector2(-280, 560));
	}
	

	// 광고 종료 portrait
	public void EndPort() {

		// Orientation and resolution are set before the end ad is requested.
		BC21ADLib.orientation = BC21ADLib.Orientation.portrait;
		BC21ADLib.Cs.referenceResolution = new Vector2(720, 1280);
		BC21ADLib.ReqADEnd();	
	}
	

	// 광고 종료 landscape
	public void EndLand() {

		BC21ADLib.orientation = BC21ADLib.Orientation.landscape;
		BC21ADLib.Cs.referenceResolution = new Vector2(1280, 720);
		BC21ADLib.ReqADEnd();
	}


	// 광고 아이콘 닫기
	public void HideAD() {

		BC21ADLib.HideADIcon();
	}
}
