/*
 * Shows cross-promotion ads in a Unity UI as six kinds: front, mid, alert, a scrolling icon list,
 * an in-game icon and an end popup. Each public static Req method first checks the ad-free flag
 * and the plugin state, then starts RequestADInfo. RequestADInfo runs GetADInfo, which picks ad
 * codes from plugin data, posts them to the server and parses the reply into ADInfo fields. It
 * then runs UpdateUI, which loads the domain's sprites, fetches or reuses cached images and
 * activates the panels. Everything goes through the singleton set in Awake, and Init should run
 * before any request because the static domain and orientation choose resource paths and panel
 * indexes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class BC21ADLib : MonoBehaviour
{
	/// <summary>
	/// Every ad type posts its form here, and the reply is read as JSON with a "data" array.
	/// </summary>
	private const string url = "http://ads.example/init/excuteGetADList.ctv";
	/// <summary>
	/// Page size for the icon and end lists: one UpdateIconADList pass adds entries until the index
	/// reaches the next multiple of 12.
	/// </summary>
	private const int addListCnt = 12;

	/// <summary>
	/// The order matters: front, mid and alert are cast straight to CPMType in GetADCode's caller,
	/// and every value is cast to STType when a click is reported.
	/// </summary>
	[HideInInspector] public enum ADType {
		front, mid, alert, icon, ingame, end
	}

	[HideInInspector] public enum AniType {
        position, scale, none
	}

	/// <summary>
	/// Set by ReqADMid and used once by UpdateUI, which then resets it to none.
	/// </summary>
	private AniType aniType = AniType.none;

	/// <summary>
	/// Set by Init. It picks the Resources folder through domainResPath, and _1SEC switches to
	/// separate layouts and prefabs.
	/// </summary>
	public static Domain domain;
	/// <summary>
	/// Used as an index into the per-orientation arrays, where portrait is 0 and landscape is 1.
	/// </summary>
	public static Orientation orientation;

	[HideInInspector] public enum Domain {
		_21G, _7DAY, _0BACK ,_1SEC
	}

	[HideInInspector] public enum Orientation {
		portrait, landscape
	}

	/// <summary>
	/// Its names are sent as the "type" form field, and the first three positions line up with
	/// ADType front, mid and alert.
	/// </summary>
	private enum CPMType {
		CPM, LiveCPM, AlertCPM, AppsCPM
	}

	/// <summary>
	/// The type of the most recent request. RequestADInfo writes it and AdType reads it.
	/// </summary>
	private ADType adType = ADType.front;
	/// <summary>
	/// Indexed by ADType value when a click is reported, so front gives "C", mid "L", alert "AL",
	/// icon "M", ingame "A" and end "O".
	/// </summary>
	private enum STType {
		C, L, AL, M, A, O
	}

	/// <summary>
	/// The front end.
	/// </summary>
	private ADInfo adInfoFrtMd = null;
	/// <summary>
	/// The ad alert.
	/// </summary>
	private ADInfo adInfoAlert = null;
	/// <summary>
	/// The ad info.
	/// </summary>
	private ADInfo[] adInfo = null;
	/// <summary>
	/// The in-game icon ad, kept apart so that it does not replace the icon and end lists.
	/// </summary>
	private ADInfo[] adInfoIngame = null;

	/// <summary>
	/// Local position given to the in-game icon image once its texture has loaded.
	/// </summary>
	private Vector2 ingameADPos;

	/// <summary>
	/// True while a list coroutine is adding entries, so the scroll callback does not start a
	/// second, overlapping page.
	/// </summary>
	private bool isLodingList = false;
	/// <summary>
	/// Set when the alert is queued, which happens after the front ad closes or when front data is
	/// missing. After that, ReqADFront does nothing, and the flag is passed to the main banner
	/// call.
	/// </summary>
	private bool isClosedADFront = false;
	/// <summary>
	/// Index 0 controls the main banner and 1 the in-game banner. Both stay false until Init sets
	/// them.
	/// </summary>
	private bool[] useBanner = new bool[2];

	[HideInInspector] public delegate void Del ();
	/// <summary>
	/// Stored by ReqADFront and called by ADFrontCloseDel once the front panel has closed.
	/// </summary>
	private Del ADFrontDel = null;

	/// <summary>
	/// Name of the localized sprite subfolder.
	/// </summary>
	private string language;

	/// <summary>
	/// Set in Awake. Init returns early while it is null, but every other static member
	/// dereferences it directly.
	/// </summary>
	private static BC21ADLib instance { get; set; }
	public CanvasScaler cs;

	public GameObject front;
	public GameObject mid;
	public GameObject alert;
	public GameObject alert1sec;
	public GameObject[] icon;	// 0:main, 1:ingame
	public GameObject[] end;
	public GameObject[] end1sec;

	public Image[] midImage;
	public Image[] alertImage;
	public Image[] iconImage;
	public Image[] endPortImage;
	public Image[] endLandImage;

	public Text[] textAlert;
	public Text[] textAlert1sec;

	public RawImage[] endGraphicImage;

	public GameObject iconADPrefab;
	public GameObject end1secADPrefab;

	public Transform iconParent;
	public Transform[] endParent;
	public Transform[] endParent1sec;


	static System.Converter<JSONObject, string> je;
	
	/// <summary>
	/// Registers the singleton and keeps the parent object, with this component under it, alive
	/// across scene loads.
	/// </summary>
	void Awake() {
		instance = this;
		DontDestroyOnLoad (transform.parent);

		// Other languages keep their enum name as the folder, for example "Korean", while French,
		// German and Spanish share the "English" folder.
		language = Application.systemLanguage.ToString();

		switch(Application.systemLanguage) {
		case SystemLanguage.French:
			language = "English";
			break;
		case SystemLanguage.German:
			language = "English";
			break;
		case SystemLanguage.Spanish:
			language = "English";
			break;
		}
	}

	/// <summary>
	/// Ignored until Awake has run. Sets the canvas reference resolution so the UI scales to the
	/// given size.
	/// </summary>
	public static void Init(Domain domain, Orientation orientation, Vector2 screenResolution, bool useBannerMain = true, bool useBannerIngame = true) {
		if (instance == null)
			return;
		BC21ADLib.domain = domain;
		BC21ADLib.orientation = orientation;
		instance.cs.referenceResolution = screenResolution;
		instance.useBanner [0] = useBannerMain;
		instance.useBanner [1] = useBannerIngame;
	}

	public static bool IsClosedADFront {
		get { return instance.isClosedADFront; }
	}

	public static bool IsActiveADMid{ get { return instance.mid.activeSelf; } }

	public static ADType AdType {
		get { return instance.adType; }
	}

	[System.Obsolete("Use 'PelraRaPlugin.Instance.getAdFree()' instead")]
	public static bool IsADFree {
		// Stored as the text "True" or "False" and parsed back into a bool.
		get { return bool.Parse(PlayerPrefs.GetString("ADFree", bool.FalseString)); }
	}

	public static CanvasScaler Cs {
		get {
			return instance.cs;
		}
		set {
			instance.cs = value;
		}
	}
	
	/// <summary>
	/// Runs once per session, because IsClosedADFront turns true after the front flow. The front
	/// and end requests run side by side, and both write adType, so it ends up holding whichever
	/// request started last.
	/// </summary>
	public static void ReqADFront(Del closeDelegate, bool reqADEnd = true) {
		if (PelraRaPlugin.Instance.getAdFree ()) {
			return;
		}

		if ( ! PelraRaPlugin.Instance.isUsePelraRa ()) {
			return;
		}

		if (IsClosedADFront)
			return;

		// Request ad front & end
		instance.StartCoroutine (instance.RequestADInfo (ADType.front));
		instance.ADFrontDel = closeDelegate;

		if (reqADEnd)
			instance.StartCoroutine (instance.RequestADInfo (ADType.end));
	}
	
	/// <summary>
	/// The animation type is stored here and consumed when the mid panel is shown.
	/// </summary>
	public static void ReqADMid(AniType type = AniType.none) {
		if (PelraRaPlugin.Instance.getAdFree ()) {
			return;
		}
		
		if ( ! PelraRaPlugin.Instance.isUsePelraRa ()) {
			return;
		}

		instance.StartCoroutine(instance.RequestADInfo(ADType.mid));
		instance.aniType = type;
	}
	
	/// <summary>
	/// Has no effect in the _1SEC domain. The server is asked only while adInfo is null, so a list
	/// already loaded by an end request is reused. The panel is shown at once, and its entries fill
	/// in when the data arrives.
	/// </summary>
	public static void ReqADIcon(bool serverRequest = true) {
		if (domain == Domain._1SEC)
			return;
		
		if (PelraRaPlugin.Instance.getAdFree ()) {
			return;
		}
		
		if ( ! PelraRaPlugin.Instance.isUsePelraRa ()) {
			return;
		}
		
		// When a request is started, UpdateUI later builds the list again from the new data.
		if (instance.adInfo == null) {
			instance.StartCoroutine (instance.RequestADInfo (ADType.icon));
		}

		instance.SetDomainUI (ADType.icon);
		instance.InitADList (instance.iconParent);

        instance.icon[0].SetActive(true);


		// Raises the icon box by the pixel height of 50dp while the banner setting is on, and
		// otherwise leaves it at 0.
		instance.iconImage [0].rectTransform.anchoredPosition = new Vector2(instance.iconImage[0].rectTransform.anchoredPosition.x, (BecomeSettings.Instance.BannerAdmobAPI || BecomeSettings.Instance.BannerAdmobAPI) ? PelraRaPlugin.Instance.dpToPixel(50) : 0 );
	}

	public static void ReqADIngameIcon(Vector2 pos) {
		if (PelraRaPlugin.Instance.getAdFree ()) {
			return;
		}
		
		if ( ! PelraRaPlugin.Instance.isUsePelraRa ()) {
			return;
		}
		
		// The position is stored after the coroutine starts, which works because the image is only
		// placed after a network wait.
		instance.StartCoroutine(instance.RequestADInfo(ADType.ingame));
		instance.ingameADPos = pos;
	}
	
	/// <summary>
	/// Works as a toggle: a second call while the end panel is showing closes it. Ad-free users
	/// skip the popup and the app quits.
	/// </summary>
	public static void ReqADEnd() {
		if(PelraRaPlugin.Instance.getAdFree())
		{
			instance.Quit();
			return;
		}

		if(!PelraRaPlugin.Instance.isUsePelraRa())
		{
			return;
		}
		
		if(instance.end[(int)orientation].activeSelf || instance.end1sec[(int)orientation].activeSelf) {
			instance.CloseADEnd();
			return;
		}

		// An existing list, for example one loaded by an icon request, is shown without asking the
		// server again.
		if(instance.adInfo == null)
			instance.StartCoroutine(instance.RequestADInfo(ADType.end));
		instance.SetDomainUI(ADType.end);

		if (domain != Domain._1SEC)
			instance.InitADList (instance.endParent [(int)orientation]);
		else
			instance.InitADList (instance.endParent1sec [(int)orientation]);

		if(domain != Domain._1SEC)
			instance.end[(int)orientation].SetActive (true);
		else
			instance.end1sec[(int)orientation].SetActive (true);
		// Turns off NGUI mouse and touch so input does not reach the game behind the popup.
		instance.NGUIUICameraInput (false);

		PelraRaPlugin.Instance.hideBanner();
	}
	
	public static void HideADIcon() {
        instance.icon[0].SetActive(false);
        instance.icon[1].SetActive(false);
    }

	[System.Obsolete("Use 'PelraRaPlugin.Instance.setAdFree()' instead")]
	public static void SetADFree() {
		PlayerPrefs.SetString ("ADFree", bool.TrueString);
		HideADIcon ();
		
		PelraRaPlugin.Instance.hideBanner();
	}
	
	/// <summary>
	/// Does nothing until the plugin reports a successful init. It waits for the data and then
	/// starts the UI step without waiting for it.
	/// </summary>
	IEnumerator RequestADInfo(ADType type) {
		if ( ! PelraRaPlugin.Instance.isInitSuccess) {
			yield break;
		}

		adType = type;

		yield return StartCoroutine(GetADInfo(type));
		StartCoroutine(UpdateUI(type));
	}
	
	/// <summary>
	/// The cache file name is the last segment of the URL, so ".../img/a1.png" becomes "a1.png",
	/// and two URLs ending in the same segment share one file. The texture is assigned and saved
	/// only when there is no error, the texture is non-null and the STATUS header contains 200.
	/// </summary>
	IEnumerator CachingImg(string url, RawImage ri) {
		// Use caching
		yield return null;

		string[] s = url.Split (new char[]{ '/' });
		string fileName = s [s.Length - 1];

		if (File.Exists (cachePath + fileName)) {
			ri.texture = GetTexture (fileName);
		} else {
			WWW www = new WWW(url);
			yield return www;
			
			if(www.responseHeaders.Count > 0 && !www.responseHeaders["STATUS"].Contains("200")) {
				print("STATUS=" + www.responseHeaders["STATUS"]);
			}
			
			if(www.error == null && www.texture != null && www.responseHeaders.Count > 0 && www.responseHeaders["STATUS"].Contains("200")) {
				ri.texture = www.texture;
				SaveFile (www.texture, fileName);
			}
			
			www.Dispose();
		}
	}
	
	/// <summary>
	/// Works in two phases. First it picks a code from plugin data: a rotated single code for
	/// front, mid and alert, a random one for ingame, and a comma-joined list for icon and end.
	/// Then it posts the form and fills the matching ADInfo field. When front data is missing, it
	/// falls back to the alert and the main banner.
	/// </summary>
	IEnumerator GetADInfo(ADType type) {
		JSONObject json = null;
		
		string code = null;

		switch(type) {
		case ADType.front:
			// Cleared first so that UpdateUI finds null and shows nothing if any later step stops
			// early.
			adInfoFrtMd = null;
			json = new JSONObject(PelraRaPlugin.Instance.getCPMData(), -2, false, false);
			if(json == null || json.list == null) {
				ReqADAlert ();
				
				if(useBanner[0])
					PelraRaPlugin.Instance.showBannerMain(true, false);
				yield break;
			}
			code = GetADCode(type, json);
			break;
		case ADType.mid:
			adInfoFrtMd = null;
			json = new JSONObject(PelraRaPlugin.Instance.getLiveCPMData(), -2, false, false);
			if(json == null || json.list == null) {
				yield break;
			}
			code = GetADCode(type, json);
			break;
		case ADType.alert:
			json = new JSONObject(PelraRaPlugin.Instance.getAlertData(), -2, false, false);
			if(json == null || json.list == null) {
				yield break;
			}
			code = GetADCode(type, json);
			break;
			
		case ADType.ingame:
			json = new JSONObject(PelraRaPlugin.Instance.getAppsData(), -2, false, false);
			if(json == null || json.list == null) {
				yield break;
			}
			// Random.Range with int arguments excludes the upper bound, so the index runs from 0
			// to Count-1.
			code = json[Random.Range(0, json.Count)].str;
			break;
		case ADType.icon:
		case ADType.end:
			json = new JSONObject(PelraRaPlugin.Instance.getAppsData(), -2, false, false);
			if(json == null || json.list == null) {
				yield break;
			}
			code = CreateCodeArray(json);
			break;
		}
		
		WWWForm form = new WWWForm ();
		form.AddField ("code", code);

		form.AddField ("appCode", PelraRaPlugin.Instance.getAppCode ());
		form.AddField ("lang", PelraRaPlugin.Instance.GetLanguageCode ());

		// The resulting type values are "CPM", "LiveCPM", "AlertCPM" (or "AlertGraphicCPM" in
		// _1SEC), and "AppsCPM" for icon, ingame and end.
		if (type == ADType.alert && domain == Domain._1SEC)
			form.AddField ("type", "AlertGraphicCPM");
		else
			form.AddField ("type", (type < ADType.icon) ? ((CPMType)type).ToString() : CPMType.AppsCPM.ToString());
		
		
		WWW www = new WWW(url, form);
		yield return www;
		
		// After an error, the fields stay as they were, and front and mid stay null because they
		// were cleared above.
		if(www.error != null) {
			Debug.LogError(www.error);
			yield break;
		}

		json = new JSONObject(www.text, -2, false, false);
		
		switch(type) {
		case ADType.front:
		case ADType.mid:
			JSONObject jsonData = json["data"][0];
			// Only the first data entry is used. A single image is used for both orientations;
			// otherwise the image is picked by orientation index.
			adInfoFrtMd = new ADInfo(0, type, jsonData["code"].str, jsonData["package"].str, jsonData["urlSchemes"].str, jsonData["img"][(jsonData["img"].Count == 1) ? 0 : (int)orientation]["Path"].str, jsonData["url"].str);
			break;
		case ADType.alert:
			jsonData = json["data"][0];
			adInfoAlert = new ADInfo(0, type, jsonData["code"].str, jsonData["package"].str, jsonData["urlSchemes"].str, jsonData["img"].str, jsonData["url"].str, jsonData["name"].str, jsonData["content"].str);
			break;
		case ADType.icon:
		case ADType.ingame:
		case ADType.end:
			// Each entry keeps its position as idx, which the list buttons pass to OpenURL. img[0]
			// is the list icon and img[1] is the graphic used by the end banner and _1SEC rows.
			ADInfo[] list = new ADInfo[json["data"].Count];
			if(type == ADType.ingame) adInfoIngame = list; else adInfo = list;
			for(int i = 0; i < json["data"].Count; i++) {
				JSONObject data = json["data"][i];
				list[i] = new ADInfo(i, type, data["code"].str, data["package"].str, data["urlSchemes"].str, data["img"][0]["Path"].str, data["url"].str, data["name"].str, data["content"].str, data["img"][1]["Path"].str);
			}			
			break;
		}
	}

	/// <summary>
	/// Rotates through codes with a history kept in PlayerPrefs under the type name, joined by '_'.
	/// It takes the first code not yet shown and appends it, and it restarts from the first code
	/// once all have been shown. Example with [A,B,C]: "" gives A and saves "_A", then B saves
	/// "_A_B", then C saves "_A_B_C", and after that A saves "A".
	/// </summary>
	string GetADCode(ADType type, JSONObject json) {
		string saved = PlayerPrefs.GetString (type.ToString (), string.Empty);
		string[] savedDatas = saved.Split (new char[]{ '_' });
		
		List<string> codeArray = json.list.ConvertAll<string> (delegate(JSONObject obj) {
			return obj.str;
		});
		
		string code = codeArray[0];
		foreach(string saveData in savedDatas) {
			codeArray.Remove(saveData);
		}
		
		if (codeArray.Count <= 0) 
			saved = code;
		else {
			code = codeArray [0];
			saved += "_" + code;
		}

		PlayerPrefs.SetString (type.ToString(), saved);
		
		return code;
	}

	/// <summary>
	/// Returns "A,B,C," for codes A, B and C, keeping the trailing comma. It starts as null, which
	/// C# concatenation treats as empty, so an empty list returns null.
	/// </summary>
	string CreateCodeArray(JSONObject json) {
		string codeArray = null;
		foreach(JSONObject item in json.list) {
			codeArray += item.str + ",";
		}
		print (codeArray);
		return codeArray;
	}

	/// <summary>
	/// Loads the domain sprites first, then handles each type: it waits for the image before
	/// showing its panel. Front and mid also hide the banner and block NGUI input.
	/// </summary>
	IEnumerator UpdateUI(ADType type) {
		SetDomainUI(type);
		switch(type) {
		case ADType.front:
			if(adInfoFrtMd == null)
				yield break;
			
			yield return StartCoroutine(CachingImg(adInfoFrtMd.imageURL, front.transform.GetChild(0).GetComponent<RawImage>()));
			
			front.SetActive(true);
			front.transform.GetChild(0).GetComponent<RawImage>().color = Color.white;

			PelraRaPlugin.Instance.hideBanner();

			NGUIUICameraInput(false);
			break;
		case ADType.mid:
			if(adInfoFrtMd == null)
				yield break;

			yield return StartCoroutine(CachingImg(adInfoFrtMd.imageURL, mid.transform.GetChild(0).GetComponent<RawImage>()));
			
			mid.SetActive(true);

			if (aniType != AniType.none) {
				// The state name is built from the enum, for example "midAnimationStart_scale".
				mid.transform.GetChild(0).gameObject.GetComponent<Animator> ().Play ("midAnimationStart_" + aniType);
				aniType = AniType.none;
			}

			PelraRaPlugin.Instance.hideBanner();

			NGUIUICameraInput(false);
			break;
		case ADType.alert:
			if(adInfoAlert == null)
				yield break;

			if (domain != Domain._1SEC) {
				yield return StartCoroutine (CachingImg (adInfoAlert.imageURL, alert.transform.GetChild (1).GetChild (0).GetComponent<RawImage> ()));

				alert.SetActive (true);
		
				textAlert [0].text = adInfoAlert.name;
				textAlert [1].text = adInfoAlert.content;
			} else {
				yield return StartCoroutine (CachingImg (adInfoAlert.imageURL, alert1sec.transform.GetChild (1).GetChild (0).GetChild(0).GetComponent<RawImage> ()));
				
				alert1sec.SetActive (true);
				
				textAlert1sec [0].text = adInfoAlert.name;
				textAlert1sec [1].text = adInfoAlert.content;
			}

			NGUIUICameraInput(false);
			break;
		case ADType.icon:
			// Fills the end popup from the same adInfo data, so a later ReqADEnd can show it
			// without a request.
			InitADList(iconParent);
			UpdateUIEnd();
			break;
		case ADType.ingame:
			yield return StartCoroutine(CachingImg(adInfoIngame[0].imageURL, icon[1].transform.GetChild(0).GetComponent<RawImage>())); // ingame
			icon[1].SetActive(true);
			icon[1].transform.GetChild(0).localPosition = ingameADPos;
			break;
		case ADType.end:
			UpdateUIEnd();
			break;
		}
	}

	/// <summary>
	/// In the regular layout, the first entry's graphic becomes the end banner, and clicking it
	/// opens entry 0. Listeners are cleared first so repeated calls do not stack clicks.
	/// </summary>
	void UpdateUIEnd() {
		if(domain != Domain._1SEC) {
			StartCoroutine(CachingImg(adInfo[0].graphicImageURL, endGraphicImage[(int)orientation]));
			endGraphicImage[(int)orientation].GetComponent<Button>().onClick.RemoveAllListeners();
			endGraphicImage[(int)orientation].GetComponent<Button>().onClick.AddListener(()=>OpenURL(0));

			InitADList(endParent[(int)orientation]);
		} else {
			InitADList(endParent1sec[(int)orientation]);
		}
	}
	
	/// <summary>
	/// Sprites load from "BC21ADLib/&lt;domain&gt;/" plus an optional language folder, for example
	/// "BC21ADLib/_7DAY/English/btn_popup_ok". _0BACK hides the second icon box, and _1SEC keeps
	/// its own alert and end art.
	/// </summary>
	void SetDomainUI(ADType type) {
		switch(type) {
		case ADType.mid:
			midImage[0].sprite = Resources.Load<Sprite>(domainResPath + "btn_ad_popup_x");
			break;
		case ADType.alert:
			if(domain != Domain._1SEC) {
				alertImage[0].sprite = Resources.Load<Sprite>(domainResPath + "alert_box");
				alertImage[1].sprite = Resources.Load<Sprite>(domainResPath + language + "/btn_endpopup_cancel");
				alertImage[2].sprite = Resources.Load<Sprite>(domainResPath + language + "/btn_popup_ok");
				alertImage[3].sprite = Resources.Load<Sprite>(domainResPath + language + "/alert_box_text");
			}
			break;
		case ADType.icon:
			iconImage[0].sprite = Resources.Load<Sprite>(domainResPath + "main_box");
			if(domain != Domain._0BACK) {
				iconImage[1].gameObject.SetActive (true);
				iconImage[1].sprite = Resources.Load<Sprite>(domainResPath + language + "/main_box2");
			} else {
				iconImage[1].gameObject.SetActive (false);
			}
			break;
		case ADType.end:
			if(domain != Domain._1SEC) {
				if(orientation == Orientation.portrait) {
					endPortImage[0].sprite = Resources.Load<Sprite>(domainResPath + language + "/endpopup_box");
					endPortImage[1].sprite = Resources.Load<Sprite>(domainResPath + language + "/btn_endpopup_cancel");
					endPortImage[2].sprite = Resources.Load<Sprite>(domainResPath + language + "/btn_endpopup_end");
				} else {
					endLandImage[0].sprite = Resources.Load<Sprite>(domainResPath + language + "/endpopup_box_width");
					endLandImage[1].sprite = Resources.Load<Sprite>(domainResPath + language + "/btn_endpopup_cancel");
					endLandImage[2].sprite = Resources.Load<Sprite>(domainResPath + language + "/btn_endpopup_end");
				}
			}
			break;
		}
	}

	/// <summary>
	/// Resets the scroll to the start. Only an empty parent gets a new first page; a filled parent
	/// keeps its entries and grows as it is scrolled.
	/// </summary>
	void InitADList(Transform parent) {
		// initialized scroll position
		parent.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, 0);
		
		if (parent.childCount != 0)
			return;
		
		DestroyChildren(parent);
		StartCoroutine (UpdateIconADList (parent));
	}

	/// <summary>
	/// Each child is detached before Destroy because Destroy takes effect at the end of the frame,
	/// and without the detach childCount would never drop.
	/// </summary>
	void DestroyChildren(Transform parent) {
		while(parent.childCount != 0) {
			Transform t = parent.GetChild(0);
			t.SetParent(null);
			Destroy(t.gameObject);
		}
	}

	/// <summary>
	/// Continues from the current child count and adds one entry per frame. With 30 entries and 12
	/// children, it adds indexes 12 to 23 and stops at 24; the next call adds 24 to 29.
	/// </summary>
	IEnumerator UpdateIconADList(Transform parent) {
		int startIdx = parent.childCount;
		if (adInfo == null || startIdx >= adInfo.Length)
			yield break;
		
		isLodingList = true;
		
		for (int i = startIdx;; i++) {
			if (i != startIdx && i % addListCnt == 0)
				break;
			
			if (i == adInfo.Length)
				break;
			
			ADInfo item = adInfo [i];
			
			// _1SEC rows use the end1sec prefab with the graphic image and content text. Other
			// domains use the icon prefab with a star sprite.
			GameObject go = (domain != Domain._1SEC) ? GameObject.Instantiate (iconADPrefab) : GameObject.Instantiate (end1secADPrefab);
			go.name = item.idx.ToString ();
			
			if (domain != Domain._1SEC)
				StartCoroutine (CachingImg (item.imageURL, go.transform.GetChild (0).GetComponent<RawImage> ()));
			else {
				StartCoroutine (CachingImg (item.graphicImageURL, go.transform.GetChild (0).GetComponent<RawImage> ()));
			}

			go.transform.GetChild (1).GetComponent<Text> ().text = item.name;
			
			if (domain == Domain._1SEC) {
				go.transform.GetChild (2).GetComponent<Text> ().text = item.content;
			} else {
				go.transform.GetChild (2).GetComponent<Image> ().sprite = Resources.Load<Sprite> (domainResPath + language + "/main_star");
			}
			
			go.GetComponent<Button> ().onClick.RemoveAllListeners ();
			// Passing the index through a method gives each button its own captured value.
			AddListener (go.GetComponent<Button> (), item.idx);
			
			// After reparenting, position and scale are reset so the row sits in the layout slot
			// at scale 1.
			go.transform.SetParent (parent);
			go.GetComponent<RectTransform> ().anchoredPosition3D = Vector3.zero;
			go.GetComponent<RectTransform> ().localScale = Vector3.one;
			
			yield return null;
		}
		
		isLodingList = false;
	}

	void AddListener(Button b, int i)
	{
		b.onClick.AddListener(()=>OpenURL(i));
	}

	/// <summary>
	/// Scroll callback that takes a normalized position. The icon list loads its next page at the
	/// right end (x at 1 or more), and the end list at the bottom (y at 0 or less). Which list is
	/// meant comes from adInfo[0].type, that is, from whichever request filled adInfo last.
	/// </summary>
	public void UpdateIconADList(Vector2 v2) {
		if (isLodingList)
			return;

		switch (adInfo [0].type) {
		case ADType.icon:
			if (v2.x >= 1) {
				StartCoroutine(UpdateIconADList(iconParent));
			}
			break;
		case ADType.end:
			if (v2.y <= 0) {
				if(domain != Domain._1SEC)
					StartCoroutine (UpdateIconADList (endParent [(int)orientation]));
				else
					StartCoroutine (UpdateIconADList (endParent1sec [(int)orientation]));
			}
			break;
		}
	}

	private string cachePath{ get { return Application.temporaryCachePath + "/"; } }
	private string domainResPath{ get { return "BC21ADLib/" + domain + "/"; } }

	/// <summary>
	/// The 2x2 size is only a start, because LoadImage resizes the texture to the file's
	/// dimensions.
	/// </summary>
	Texture2D GetTexture(string fileName) {
		Texture2D texture = new Texture2D(2, 2, TextureFormat.RGBA32, false);
		texture.LoadImage (File.ReadAllBytes (Application.temporaryCachePath + "/" + fileName));

		return texture;
	}
	
	/// <summary>
	/// Copies the pixels into a new RGBA32 texture, encodes it as PNG, destroys the copy and writes
	/// the bytes under the URL's file name.
	/// </summary>
	void SaveFile (Texture2D tex, string fileName) {
		Texture2D texture = new Texture2D(tex.width, tex.height, TextureFormat.RGBA32, false);

		texture.SetPixels (0, 0, tex.width, tex.height, tex.GetPixels ());
		texture.Apply ();

		byte[] bytes = texture.EncodeToPNG ();
		Destroy (texture);
				
		File.WriteAllBytes (cachePath + fileName, bytes);
	}

	/// <summary>
	/// Opens the ad link and reports the code, the package and the STType name for the ad's type.
	/// </summary>
	public void OpenURLFrtMd() {
		Application.OpenURL(adInfoFrtMd.link);
		PelraRaPlugin.Instance.appInstallReady(adInfoFrtMd.code, adInfoFrtMd.pkgName, ((STType)(adInfoFrtMd.type)).ToString());
	}

	public void OpenURLAlert() {
		Application.OpenURL(adInfoAlert.link);
		PelraRaPlugin.Instance.appInstallReady(adInfoAlert.code, adInfoAlert.pkgName, ((STType)(adInfoAlert.type)).ToString());
	}

	public void OpenURLIngame() {
		Application.OpenURL(adInfoIngame[0].link);
		PelraRaPlugin.Instance.appInstallReady(adInfoIngame[0].code, adInfoIngame[0].pkgName, ((STType)(adInfoIngame[0].type)).ToString());
	}

	/// <summary>
	/// idx is a position in adInfo. List buttons pass the entry's idx, which equals its array
	/// position.
	/// </summary>
	public void OpenURL(int idx = 0) {
		Application.OpenURL(adInfo[idx].link);
		PelraRaPlugin.Instance.appInstallReady(adInfo[idx].code, adInfo[idx].pkgName, ((STType)(adInfo[idx].type)).ToString());
	}
	
	public void NGUIUICameraInput(bool on) {
		StartCoroutine (_NGUIUICameraInput(on));
	}

	/// <summary>
	/// Waits one frame, then sets mouse and touch input on every NGUI UICamera in the scene.
	/// </summary>
	IEnumerator _NGUIUICameraInput(bool on) {
		yield return null;

		UICamera[] cameras = FindObjectsOfType<UICamera> ();
		foreach (UICamera c in cameras) {
			c.useMouse = on;
			c.useTouch = on;
		}
	}

	public void CloseADFront() {
		StartCoroutine (_CloseADFront ());
	}

	/// <summary>
	/// Waits the plugin's CPM timer. If the panel has already closed by then, it does nothing, so
	/// repeated taps close it only once. It then restores input, queues the alert and calls the
	/// stored callback.
	/// </summary>
	IEnumerator _CloseADFront() {
		yield return new WaitForSeconds ((float)PelraRaPlugin.Instance.getCPMTimer ());

		if (! front.activeSelf) {
			yield break;
		}

		front.SetActive (false);

		NGUIUICameraInput (true);

		ReqADAlert ();

		ADFrontCloseDel();
	}
	
	public void CloseADMid() {
		StartCoroutine (_CloseADMid ());
	}

	/// <summary>
	/// Same pattern with the LiveCPM timer, and it shows the in-game banner when that banner is
	/// enabled.
	/// </summary>
	IEnumerator _CloseADMid() {
		yield return new WaitForSeconds ((float)PelraRaPlugin.Instance.getLiveCPMTimer ());
		
		if (! mid.activeSelf) {
			yield break;
		}
		
		mid.SetActive (false);

		NGUIUICameraInput (true);

		if(useBanner[1])
			PelraRaPlugin.Instance.showBannerInGame(true, false);
	}

	/// <summary>
	/// Hides whichever end panel belongs to the current domain and orientation, restores input and
	/// shows the main banner.
	/// </summary>
	private void CloseADEnd() {
		if (domain != Domain._1SEC) {
			end [(int)orientation].SetActive (false);
			NGUIUICameraInput (true);
			PelraRaPluginShowBannerMain ();
		} else {
			end1sec [(int)orientation].SetActive (false);
			NGUIUICameraInput (true);
			PelraRaPluginShowBannerMain ();
		}
	}
	
	public void ReqADAlert() {
		StartCoroutine (_ReqADAlert());
	}

	/// <summary>
	/// The flag is set before the 1.5-second wait, so ReqADFront is blocked at once.
	/// </summary>
	IEnumerator _ReqADAlert() {
		isClosedADFront = true;
		
		yield return new WaitForSeconds(1.5f);
		
		StartCoroutine (RequestADInfo (ADType.alert));
	}

	public void ADFrontCloseDel() {
		if (ADFrontDel != null) {
			ADFrontDel ();
		}
	}

	/// <summary>
	/// Passes the plugin both whether the front flow is over and whether the mid panel is showing.
	/// </summary>
	public void PelraRaPluginShowBannerMain() {
		if(useBanner[0]) PelraRaPlugin.Instance.showBannerMain(IsClosedADFront, IsActiveADMid);
	}
	
	public void Quit()
	{
		Application.Quit();
	}

	[System.Serializable]
	private class ADInfo {
		public int idx;
		public ADType type;
		public string code, pkgName, urlSchemes, imageURL, link, name, content, graphicImageURL;

		public ADInfo() {

		}

		/// <summary>
		/// Text in content that holds a backslash-r-backslash-n sequence is turned into a real
		/// newline for display.
		/// </summary>
		public ADInfo(int idx, ADType type, string code, string pkgName, string urlSchemes, string imageURL, string link, string name = null, string content = null, string graphicImageURL = null) {
			this.idx = idx;
			this.type = type;
			this.code = code;
			this.pkgName = pkgName;
			this.urlSchemes = urlSchemes;
			this.imageURL = imageURL;
			this.link = link;
			this.name = name;
			if(content != null)
				this.content = content.Replace("\\r\\n", "\n");
			this.graphicImageURL = graphicImageURL;
		}
	}
}
