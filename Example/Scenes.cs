// The host's scenes and prefabs (what the Unity scene and prefab files hold): just the objects the
// scripts look up or bind, named as the scripts compare them. Missing art is blank.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Example.Build;

namespace Example
{
	/// <summary>
	/// Builds every scene's object tree in code and gives the scripts their references. Register
	/// maps each scene name to a builder. BuildMain alone creates the UI root, the Managers objects
	/// and, through Prefabs, the Prefab_script templates that BuildInGame, BuildProperty,
	/// BuildStudy and BuildEquipment later read from the singleton, so those scenes need Main built
	/// first.
	/// </summary>
	public static class Scenes
	{
		/// <summary>
		/// Used as the registration key for the first scene. Every other scene key is a literal in
		/// Register, so renaming a scene means changing both its key and the string the loading
		/// script passes.
		/// </summary>
		public const string Main = "Main";

		/// <summary>Registers every scene by name, as the build settings of the project do.</summary>
		public static void Register()
		{
			SceneManager.Register(Main, BuildMain);
			SceneManager.Register("IntroScene", BuildIntro);
			SceneManager.Register("StoryScene", BuildStory);
			SceneManager.Register("InGameScene", BuildInGame);
			SceneManager.Register("PropertyScene", BuildProperty);
			SceneManager.Register("StudyScene", BuildStudy);
			SceneManager.Register("EquipmentScene", BuildEquipment);
			// The three sample scenes build their own roots. Only BuildAdSample can reuse an
			// object from Main: it skips its ad canvas when one already exists.
			SceneManager.Register("BC21ADLibSample", BuildAdSample);
			SceneManager.Register("BecomeParseServerSample", BuildParseSample);
			SceneManager.Register("AdjustScriptSample", BuildAdjustSample);
		}

		/// <summary>
		/// Builds the main screen under "UI Root", then the "Managers" objects, then the ad canvas.
		/// Main_script is bound first because the library and achievement scripts reuse its objects
		/// (ob_acess, ob_Intro) and place their own pieces under its first bar.
		/// </summary>
		static void BuildMain()
		{
			GameObject root = Go("UI Root");
			Main_script main = Add<Main_script>("Main", root);
			GameObject inGame = Go("ob_InGame", root);
			GameObject firstBar = Go("ob_first_bar", inGame);
			Go("sp_bg", firstBar);
			Go("ob_border", inGame);
			foreach (string name in new[] { "btn_back", "btn_set", "btn_package", "btn_achievement", "btn_honor", "btn_gold", "btn_jewel", "ob_preferment" })
				Button(name, firstBar, main, "onClick_fiarstBar_button");
			main.ob_InGame = inGame;
			GameObject bottom = main.ob_bottom_bar = Go("ob_bottom_bar", inGame);
			main.grid_tap_btn = Go("grid_tap_btn", bottom);
			// There are five tab buttons, btn_tap0 to btn_tap4. They pair by index with the five
			// Label_tap_name labels and the five columns of Language.MAIN_BOTTOM_TAP_NAME, so
			// changing one count means changing the others.
			for (int i = 0; i < 5; i++) Button("btn_tap" + i, main.grid_tap_btn, main, "onClick_bottom_tap_button");
			main.Label_tap_name = Many<UILabel>(bottom, "Label_tap_name", 5);
			GameObject popup = main.ob_popup = Go("ob_popup", root);
			Go("sp_bg", popup, false);
			main.ob_shop = Go("ob_shop", root);
			main.ob_fade_in_out = Go("ob_fade_in_out", root);
			Add<UIPanel>(main.ob_fade_in_out);
			main.sp_black = Go("sp_black", main.ob_fade_in_out, false);
			Add<UISprite>(main.sp_black);
			main.sp_gold_gauge = Go("sp_gold_gauge", firstBar);
			Add<UIPanel>(main.sp_gold_gauge);
			main.sp_persent_box = Go("sp_persent_box", firstBar, false);
			main.Label_persent = Add<UILabel>("Label_persent", main.sp_persent_box);
			main.sp_tost_box = Go("sp_tost_box", root, false);
			Add<UILabel>("Label", main.sp_tost_box);
			main.sp_classeUp_ment_box = Go("sp_classeUp_ment_box", firstBar);
			// Zero scale hides the box without deactivating it, so it exists for lookups but shows
			// nothing while its scale stays zero. The same is done for sp_buff_time_box and
			// ob_tutorial_box below.
			main.sp_classeUp_ment_box.transform.localScale = Vector3.zero;
			Add<UILabel>("Label", main.sp_classeUp_ment_box);
			main.sp_buff_time_box = Go("sp_buff_time_box", firstBar, false);
			main.sp_buff_time_box.transform.localScale = Vector3.zero;
			main.Grid_buff = Go("Grid_buff", firstBar);
			for (int i = 1; i <= 3; i++) Button("btn_buff" + i, main.Grid_buff, main, "onClick_Buff_icon_button", false);
			main.btn_video_buff = Button("btn_video_buff", firstBar, main, "onClick_fiarstBar_button", false);
			main.ob_video_buff_icon1 = Go("ob_video_buff_icon1", main.btn_video_buff);
			main.ob_video_buff_icon2 = Go("ob_video_buff_icon2", main.btn_video_buff);
			main.btn_free_jewel = Button("btn_free_jewel", firstBar, main, "onClick_fiarstBar_button", false);
			main.ob_free_jewel_icon1 = Go("ob_free_jewel_icon1", main.btn_free_jewel);
			main.ob_free_jewel_icon2 = Go("ob_free_jewel_icon2", main.btn_free_jewel);
			Add<Animator>(main.ob_video_buff_icon1);
			Add<Animator>(main.ob_free_jewel_icon1);
			main.ob_tutorial_box = Go("ob_tutorial_box", root, false);
			main.ob_tutorial_box.transform.localScale = Vector3.zero;
			main.Label_tutorial_ment = Add<UILabel>("Label_tutorial_ment", main.ob_tutorial_box);
			// Runs after the first bar and bottom bar are filled. Every object Player.Tree yields
			// for ob_InGame that has a UIButton gets a Cover whose by is the tutorial box.
			// btn_tutorial_next and anything placed under root instead of ob_InGame are left
			// uncovered.
			foreach (GameObject bar in Player.Tree(inGame).Where(g => g.GetComponent<UIButton>() != null)) bar.AddComponent<Cover>().by = main.ob_tutorial_box;
			main.btn_tutorial_next = Add<UIButton>(Button("btn_tutorial_next", root, main, "onClick_tutorial_button", false));
			main.ob_tutorial_finger = Go("ob_tutorial_finger", root, false);
			main.sp_lock = Go("sp_lock", root, false);
			main.ob_userLevel_gauge_bar = Go("ob_userLevel_gauge_bar", firstBar);
			Add<UISlider>(main.ob_userLevel_gauge_bar);
			main.ob_classeUp_gauge_bar = Go("ob_classeUp_gauge_bar", firstBar);
			Add<UISlider>(main.ob_classeUp_gauge_bar);
			main.mParticleClasseUpGauge = Add<ParticleSystem>("mParticleClasseUpGauge", firstBar, false);
			// Eight sprites with the twitter_share_ prefix; the count is fixed here.
			main.sp_tiwtter_shar = Sprites("twitter_share_", 8);
			main.ob_acess = Go("ob_acess", root, false);
			foreach (string label in new[] { "Label_bluff", "Label_gold", "Label_jewel", "Label_user_Level", "Label_class_up" }) Add<UILabel>(label, firstBar);
			foreach (string mark in new[] { "property_N", "study_N", "shop_N" }) Go(mark, bottom, false);
			// Called after every child of root that Main_script uses has been created, so the
			// binding sees the finished main tree.
			Wire(main, root);

			GameObject managers = Go("Managers");
			library_script library = Add<library_script>("library_script", managers);
			// The library and main share one ob_acess object. It gets a UISprite and a tap bound
			// to the library's onClick_button_acess, while main keeps the same reference.
			library.ob_acess = main.ob_acess;
			Add<UISprite>(library.ob_acess);
			Button(library.ob_acess, library, "onClick_button_acess");
			library.ob_intro = main.ob_Intro;
			Wire(library, root);
			Achievement_script achievement = Add<Achievement_script>("Achievement_script", managers);
			achievement.sp_achi_comp_box = Go("sp_achi_comp_box", root);
			achievement.sp_achi_comp_box.transform.localPosition = new Vector3(477, 436, 0);
			achievement.Label_title = Add<UILabel>("Label_title", achievement.sp_achi_comp_box);
			achievement.Label_ment = Add<UILabel>("Label_ment", achievement.sp_achi_comp_box);
			achievement.sp_achi_comp_N = Go("sp_achi_comp_N", firstBar, false);
			Wire(achievement, root);
			// The prefab templates are filled inside a BuildAssets callback rather than here; see
			// Prefabs.
			Prefabs(Add<Prefab_script>("Prefab_script", managers));
			// Each type gets its own object named by the type's Name, so every manager can be
			// found by its class name under Managers. A type listed twice would produce two
			// objects with the same name.
			foreach (System.Type t in new[] { typeof(BecomeParseServer), typeof(BecomeSNS), typeof(Day7GlobalADManager), typeof(facebookLogin_script),
				typeof(jCouponQuizManager), typeof(GameDataLoad), typeof(xmlData_script), typeof(JInGameXML), typeof(TimeManager), typeof(SkinList_script),
				typeof(BCSceneManager), typeof(TapjoyUnity.Internal.TapjoyUnityInit), typeof(AdjustScript), typeof(TweenScript), typeof(StringBuilderManager), typeof(Intent) })
				Go(t.Name, managers).AddComponent(t);
			Add<TimeEventManager>("TimeEventManager", managers).packageName = "com.gggg.tierglobal";
			// The ad canvas is a separate root, built after the managers.
			AdLibrary();
		}

		/// <summary>The cross-promotion ad canvas that BC21ADLib fills.</summary>
		static void AdLibrary()
		{
			// Builds a separate canvas root. CanvasScaler goes on the canvas itself and is stored
			// on the library as cs.
			GameObject canvas = Go("BC21ADLib Canvas");
			BC21ADLib ad = Add<BC21ADLib>("BC21ADLib", canvas);
			ad.cs = Add<CanvasScaler>(canvas);
			ad.front = Go("front", canvas, false);
			Add<RawImage>(Button("img", ad.front, ad, "OpenURLFrtMd"));
			Button("btn_close", ad.front, ad, "CloseADFront");
			ad.mid = Go("mid", canvas, false);
			GameObject midImg = Go("img", ad.mid);
			Add<RawImage>(midImg);
			Add<Animator>(midImg);
			Button("btn_close", ad.mid, ad, "CloseADMid");
			// A one-element array: the mid panel's only Image sits on its close button, which is
			// found by name after Button has created it.
			ad.midImage = new[] { Add<Image>(Find(ad.mid, "btn_close")) };
			ad.alert = Go("alert", canvas, false);
			ad.alert1sec = Go("alert1sec", canvas, false);
			foreach (GameObject alert in new[] { ad.alert, ad.alert1sec })
			{
				Go("bg", alert);
				Add<RawImage>(Path(alert, "box/img/raw"));
				// Depends on child order. Index 0 is the bg made two lines up, and index 1 is the
				// top of the box/img/raw chain, so this puts a RawImage on box/img. Swapping the
				// two lines above would move it.
				alert.transform.GetChild(1).GetChild(0).gameObject.AddComponent<RawImage>();
				Button("btn_ok", alert, ad, "OpenURLAlert");
			}
			// The four alert images and two texts go under alert. alert1sec gets only its own two
			// texts, and the alertImage array holds nothing from alert1sec.
			ad.alertImage = Many<Image>(ad.alert, "alertImage", 4);
			ad.textAlert = Many<Text>(ad.alert, "textAlert", 2);
			ad.textAlert1sec = Many<Text>(ad.alert1sec, "textAlert", 2);
			ad.icon = new[] { Go("icon_main", canvas, false), Go("icon_ingame", canvas, false) };
			GameObject ingame = Go("img", ad.icon[1]);
			Add<RawImage>(ingame);
			// This icon uses a uGUI Button with a lambda listener that calls OpenURLIngame
			// directly, instead of the Button helper with a method name.
			Add<Button>(ingame).onClick.AddListener(() => ad.OpenURLIngame());
			// main_box is created without a parent and moved under icon_main on the next line,
			// while Add parents main_box2. So iconImage[0] is main_box and iconImage[1] is
			// main_box2.
			ad.iconImage = new[] { Add<Image>(new GameObject("main_box", typeof(RectTransform))), Add<Image>("main_box2", ad.icon[0]) };
			ad.iconImage[0].transform.SetParent(ad.icon[0].transform);
			ad.iconParent = new GameObject("iconParent", typeof(RectTransform)).transform;
			ad.iconParent.SetParent(ad.icon[0].transform);
			// In both arrays, index 0 is the portrait panel and index 1 the landscape one.
			// endParent, endParent1sec and endGraphicImage keep that order because they are built
			// with Select over these arrays.
			ad.end = new[] { Go("end_port", canvas, false), Go("end_land", canvas, false) };
			ad.end1sec = new[] { Go("end1sec_port", canvas, false), Go("end1sec_land", canvas, false) };
			// Each end panel gets its own "list" child, so endParent[i] is the list under end[i].
			ad.endParent = ad.end.Select(EndList).ToArray();
			ad.endParent1sec = ad.end1sec.Select(EndList).ToArray();
			ad.endPortImage = Many<Image>(ad.end[0], "endImage", 3);
			ad.endLandImage = Many<Image>(ad.end[1], "endImage", 3);
			// ToArray runs the lambda now, once per end panel. Without it, every enumeration of
			// the lazy Select would create another graphic object.
			ad.endGraphicImage = ad.end.Select(e => { GameObject g = Go("graphic", e); Add<Button>(g); return Add<RawImage>(g); }).ToArray();
			// All four end panels get the same two buttons. Cancel goes to a Closer added to that
			// panel, and btn_end goes to the library's Quit.
			foreach (GameObject end in ad.end.Concat(ad.end1sec))
			{
				Button("btn_cancel", end, end.AddComponent<Closer>(), "Close");
				Button("btn_end", end, ad, "Quit");
			}
			Add<UICamera>("UICamera", canvas);
			// The two ad item templates are created inside the BuildAssets callback, like the game
			// prefabs, and have no parent.
			Player.BuildAssets(() =>
			{
				ad.iconADPrefab = AdItem("iconADPrefab", false);
				ad.end1secADPrefab = AdItem("end1secADPrefab", true);
			});
		}

		/// <summary>
		/// Uses a RectTransform because the list lives under the UI canvas. It returns the
		/// transform, which is what endParent stores.
		/// </summary>
		static Transform EndList(GameObject end)
		{
			var list = new GameObject("list", typeof(RectTransform));
			list.transform.SetParent(end.transform);
			return list.transform;
		}

		/// <summary>
		/// The text flag picks the fourth child: a "content" Text for the end1sec template, a
		/// "star" Image for the icon template. Both templates share Button, img and name.
		/// </summary>
		static GameObject AdItem(string name, bool text)
		{
			var go = new GameObject(name, typeof(RectTransform));
			Add<Button>(go);
			Add<RawImage>("img", go);
			Add<Text>("name", go);
			if (text) Add<Text>("content", go); else Add<Image>("star", go);
			return go;
		}

		/// <summary>A sprite drawn over a button takes its taps while it shows, as NGUI's touch does.</summary>
		public class Cover : MonoBehaviour
		{
			/// <summary>
			/// Set at build time: to the tutorial box for main-screen buttons, and to sp_lock[i]
			/// for achievement button i.
			/// </summary>
			public GameObject by;
		}

		/// <summary>The end popup's cancel asks the library again, which closes it.</summary>
		public class Closer : MonoBehaviour
		{
			/// <summary>
			/// A static call, so the panel this Closer sits on does not change what Close does.
			/// </summary>
			public void Close() => BC21ADLib.ReqADEnd();
		}

		/// <summary>
		/// Creates the popup root, adds T, binds every listed button to the same method on T, then
		/// runs Wire once the buttons exist. It returns the GameObject, so callers reach the script
		/// with GetComponent&lt;T&gt;().
		/// </summary>
		static GameObject Popup<T>(string name, string[] buttons, string method = "onClick_button") where T : MonoBehaviour
		{
			GameObject go = Go(name);
			T script = go.AddComponent<T>();
			foreach (string b in buttons) Button(b, go, script, method);
			Wire(script);
			return go;
		}

		/// <summary>
		/// Shared by many popups. The same array instance is passed each time and is never changed
		/// here.
		/// </summary>
		static readonly string[] IdenX = { "btn_iden", "btn_x" };

		/// <summary>
		/// Every template is made inside the callback passed to Player.BuildAssets, each as a root
		/// without a parent.
		/// </summary>
		static void Prefabs(Prefab_script p)
		{
			Player.BuildAssets(() =>
			{
				p.prefab_achi_comp_popup = Go("prefab_achi_comp_popup");
				p.prefab_achievement_popup = AchievementPopup();
				p.prefab_feverTime_popup = Popup<FeverTime_popup>("prefab_feverTime_popup", IdenX);
				p.prefab_setting_popup = SettingPopup();
				p.Prefab_shop_popup = ShopPopup();
				p.prefab_study_point_popup = Popup<study_point_buy_popup>("prefab_study_point_popup", new[] { "btn_buy", "btn_x" });
				// The slider is added after Popup has already run Wire, and it is bound to
				// studyPointBuyNumber on the popup's script.
				Slider("ProgressBar", p.prefab_study_point_popup, p.prefab_study_point_popup.GetComponent<study_point_buy_popup>(), "studyPointBuyNumber");
				p.prefab_studyPoint_use_popup = Popup<StudyPoint_use_popup>("prefab_studyPoint_use_popup", IdenX);
				p.prefab_classe_up_popup = Popup<ClasseUp_ment_popup>("prefab_classe_up_popup", IdenX);
				p.prefab_Level_up_popup = Popup<LevelUp_ment_popup>("prefab_Level_up_popup", IdenX);
				p.prefab_jewel_lack_popup = Popup<Jewel_lack_popup>("prefab_jewel_lack_popup", IdenX);
				p.prefab_property_buy_popup = Popup<Property_buy_popup>("prefab_property_buy_popup", IdenX);
				p.prefab_equipment_buy_popup = Popup<Equipment_buy_popup>("prefab_equipment_buy_popup", new[] { "btn_buy", "btn_x" });
				p.prefab_helper_buy_popup = Popup<helper_buy_popup>("prefab_helper_buy_popup", new[] { "btn_buy", "btn_x" });
				p.prefab_buff_buy_popup = Popup<Buff_buy_popup>("Prefab_buff_buy_popup", IdenX);
				p.prefab_coupon_popup = CouponPopup();
				p.prefab_rest_gold_popup = Popup<Rest_gold_popup>("prefab_rest_gold_popup", new[] { "btn_iden" });
				p.prefab_network_popup = Popup<Network_popup>("prefab_network_popup", new[] { "btn_iden" });
				p.prefab_review_popup = Popup<Review_popup>("prefab_review_popup", IdenX);
				p.prefab_property_share_popup = Popup<Property_share_popup>("prefab_property_share_popup", new[] { "btn_comp", "btn_twitter_shar" });
				// Relies on Wire inside Popup having bound sp_icon on Property_share_popup, so it
				// must stay after the Popup call.
				Add<UISprite>(p.prefab_property_share_popup.GetComponent<Property_share_popup>().sp_icon);
				p.prefab_equipment_warning_popup = Popup<equipment_warning_popup>("prefab_equipment_warning_popup", new[] { "btn_buy", "btn_x" });
				p.prefab_coupon_comp_popup = Popup<Coupon_comp_popup>("prefab_coupon_comp_popup", new[] { "btn_iden" });
				// Eight coupon_comp_ sprites, assigned to the popup's script after Wire has run.
				p.prefab_coupon_comp_popup.GetComponent<Coupon_comp_popup>().sprite_img = Sprites("coupon_comp_", 8);
				p.prefab_Base_popup = Popup<Base_popup>("prefab_Base_popup", new[] { "btn_iden" });
				p.prefab_face_book_login = Popup<face_book_login>("prefab_face_book_login", new[] { "btn_load", "btn_save" });
				// The regular flag is false for the plain character and true for the worker;
				// Character stores it in mRegular.
				p.prefab_character = Character("prefab_character", false);
				p.prefab_character_worker = Character("prefab_character_worker", true);
				p.prefab_character_helper = Go("prefab_character_helper");
				var helper = p.prefab_character_helper.AddComponent<prefab_character_helper_script>();
				Button(p.prefab_character_helper, helper, "onClick_button");
				Wire(helper);
				// ob_ment_box is only available because Wire(helper) ran on the line before. Its
				// sprite object starts at zero scale.
				Add<UISprite>(helper.ob_ment_box).transform.localScale = Vector3.zero;
				p.prefab_equipment_list = Row<prefab_equipment_list>("prefab_equipment_list");
				p.prefab_inGame_level_up = Go("prefab_inGame_level_up");
				foreach (string label in new[] { "Label_name", "Label_level", "Label_price" }) Add<UILabel>(label, p.prefab_inGame_level_up);
				Go("sp_icon", p.prefab_inGame_level_up, false);
				Go("sp_jewel", p.prefab_inGame_level_up, false);
				p.prefab_property_buy = Row<prefab_property_buy_script>("prefab_property_buy");
				p.prefab_study_upgrade = Row<prefab_study_upgrade>("prefab_study_upgrade");
				p.prefab_level_up_ani = Go("prefab_level_up_ani");
				p.mJewelBoxParticle = Particle("mJewelBoxParticle");
				p.mJewelParticle = Particle("mJewelParticle");
				p.mCharacterParticle = Particle("mCharacterParticle");
				p.mCriticalParticle = Particle("mCriticalParticle");
				p.mPromotionParticle = Particle("mPromotionParticle");
				p.mAchievementComp_Particle = Particle("mAchievementComp_Particle");
			});
		}

		/// <summary>
		/// The particle object is a root without a parent. A scene that wants it in its tree
		/// reparents it, as BuildProperty does.
		/// </summary>
		static ParticleSystem Particle(string name) => Go(name).AddComponent<ParticleSystem>();

		/// <summary>
		/// Builds a list-row template: adds T, runs Wire, then hides whichever of the four named
		/// children exist, since Find may return null and ?. skips it. Button binding depends on
		/// the type: equipment rows bind their btn_buy field, study rows their btn_upgrade field,
		/// and property rows the whole row object.
		/// </summary>
		static GameObject Row<T>(string name) where T : MonoBehaviour
		{
			GameObject go = Go(name);
			T row = go.AddComponent<T>();
			Wire(row);
			foreach (string hidden in new[] { "sp_icon", "sp_buy_comp", "sp_choice_box", "btn_upgrade" })
				Find(go, hidden)?.SetActive(false);
			if (row is prefab_equipment_list e) Button(e.btn_buy, row, "onClick_button");
			if (row is prefab_study_upgrade s) Button(s.btn_upgrade, row, "onClick_upgrade");
			if (row is prefab_property_buy_script) Button(go, row, "onClick_button");
			return go;
		}

		/// <summary>
		/// Four drop buttons (0_money, 1_money, 0_box, 1_box) all call onClick_button on one
		/// script, which must tell them apart by name.
		/// </summary>
		static GameObject Character(string name, bool regular)
		{
			GameObject go = Go(name);
			var worker = go.AddComponent<prefab_character_script>();
			worker.mRegular = regular;
			Add<UISprite>("sp_character", go);
			foreach (string drop in new[] { "0_money", "1_money", "0_box", "1_box" }) Button(drop, go, worker, "onClick_button", false);
			return go;
		}

		static GameObject CouponPopup()
		{
			GameObject go = Go("prefab_coupon_popup");
			var popup = go.AddComponent<Coupon_popup>();
			UIInput input = Add<UIInput>("Input_coupon", go);
			// The input's display label and the popup's Label_coupon are the same UILabel, so text
			// typed into Input_coupon shows in the label the popup reads.
			input.label = popup.Label_coupon = Add<UILabel>("Label_coupon", input.gameObject);
			foreach (string b in IdenX) Button(b, go, popup, "onClick_button");
			Wire(popup);
			return go;
		}

		static GameObject SettingPopup()
		{
			GameObject go = Go("prefab_setting_popup");
			var popup = go.AddComponent<Setting_popup>();
			// Slider returns a component, but the popup's fields hold GameObjects, hence
			// .gameObject.
			popup.bgm_ProgressBar = Slider("bgm_ProgressBar", go, popup, "onBGMVolum").gameObject;
			popup.effect_ProgressBar = Slider("effect_ProgressBar", go, popup, "onEffectVolum").gameObject;
			foreach (string b in new[] { "btn_x", "btn_faceBook_login", "btn_twitter_shar" }) Button(b, go, popup, "onClick_button");
			Wire(popup);
			return go;
		}

		/// <summary>
		/// Seven rows and two free buttons. Every per-row array below has length 7 and
		/// Label_btn_free has 2. Indexes pair across arrays, so btn_sel[i], sp_lock[i] and
		/// ProgressBar[i] belong to one row.
		/// </summary>
		static GameObject AchievementPopup()
		{
			GameObject go = Go("prefab_achievement_popup");
			var popup = go.AddComponent<Achievement_popup>();
			foreach (string b in new[] { "btn_day", "btn_accumulate", "btn_x" }) Button(b, go, popup, "onClick_button_Tap");
			popup.mGrid_list = Go("mGrid_list", go);
			Add<Animator>(popup.mGrid_list);
			popup.Grid_free = Go("Grid_free", go);
			for (int i = 1; i <= 2; i++) Button("btn_free" + i, popup.Grid_free, popup, "onClick_button_free");
			// ToArray forces the seven buttons to be created now. The Select alone is lazy and
			// would create nothing until enumerated.
			popup.btn_sel = Enumerable.Range(0, 7).Select(i => Button("btn_sel" + i, popup.mGrid_list, popup, "onClick_button")).ToArray();
			popup.sp_lock = Enumerable.Range(0, 7).Select(i => Go("sp_lock" + i, popup.mGrid_list, false)).ToArray();
			for (int i = 0; i < 7; i++)
			{
				// Each select button is covered by the lock at the same index.
				popup.btn_sel[i].AddComponent<Cover>().by = popup.sp_lock[i];
				Add<UILabel>("Label_name", popup.btn_sel[i]);
				Add<UISprite>("sp_icon_box", popup.btn_sel[i]);
				Add<UILabel>("Label_name", popup.sp_lock[i]);
			}
			popup.ProgressBar = Many<UISlider>(popup.mGrid_list, "ProgressBar", 7);
			popup.Label_achievemnt_title = Many<UILabel>(popup.mGrid_list, "Label_achievemnt_title", 7);
			popup.Label_persent = Many<UILabel>(popup.mGrid_list, "Label_persent", 7);
			popup.Label_comp = Many<UILabel>(popup.mGrid_list, "Label_comp", 7);
			popup.Label_btn_free = Many<UILabel>(popup.Grid_free, "Label_btn_free", 2);
			Wire(popup);
			return go;
		}

		/// <summary>
		/// The four tab buttons pair with the four Label_tap_name labels and the four columns of
		/// Language.SHOP_TAP_NAME. btn_x shares their handler, so onClick_button_tap must tell all
		/// five apart by name.
		/// </summary>
		static GameObject ShopPopup()
		{
			GameObject go = Go("Prefab_shop_popup");
			var shop = go.AddComponent<Shop_popup>();
			shop.Prefab_shop_popup = go;
			shop.Grid_tap_btn = Go("Grid_tap_btn", go);
			foreach (string b in new[] { "btn_premium", "btn_Helper", "btn_Item", "btn_Jewel" }) Button(b, shop.Grid_tap_btn, shop, "onClick_button_tap");
			Button("btn_x", go, shop, "onClick_button_tap");
			shop.Label_tap_name = Many<UILabel>(go, "Label_tap_name", 4);
			// The "shop_script" object is both the shop's sp_bg and the parent of all four page
			// scripts.
			GameObject pages = shop.sp_bg = Go("shop_script", go);

			var premium = Add<Premium_script>("Premium_script", pages);
			premium.Grid_list = Go("Grid_list", premium.gameObject);
			Add<UIGrid>(premium.Grid_list);
			for (int i = 0; i < 4; i++) Button("btn_package_" + i, premium.Grid_list, premium, "onClick_button");
			Wire(premium);

			// The premium page is the only page created without the trailing false argument; the
			// helper, item and jewel pages all pass it.
			var helper = Add<Helper_script>("Helper_script", pages, false);
			helper.sp_Secretary = Enumerable.Range(0, 2).Select(i => Go("sp_Secretary" + i, helper.gameObject)).ToArray();
			foreach (GameObject s in helper.sp_Secretary)
			{
				Add<UISprite>("sp_character", s);
				foreach (string l in new[] { "Label_name", "Label_title", "Label_ex", "Label_ment", "Label_ex_1" }) Add<UILabel>(l, s);
			}
			helper.btn_helper_buy = Button("btn_buy", helper.gameObject, helper, "onClick_button_helper");
			helper.btn_helper_inApp_buy = Button("btn_inapp_buy", helper.gameObject, helper, "onClick_button_helper");
			Wire(helper);

			var buff = Add<Buff_Item_script>("Buff_Item_script", pages, false);
			buff.Grid_item = Go("Grid_item", buff.gameObject);
			// There are three buff items, item0 to item2. Each has two buttons that share
			// onClick_button_item and differ only in the btn_pree_ or btn_buy_ prefix and the
			// index.
			for (int i = 0; i < 3; i++)
			{
				GameObject item = Go("item" + i, buff.Grid_item);
				Add<UISprite>("sp_icon", item);
				Add<UILabel>("Label_title", item);
				Add<UILabel>("Label_ex", item);
				Add<UILabel>("Label_time", Go("sp_buff_time_box_video", item, false));
				Add<UILabel>("Label_time", Go("sp_buff_time_box_buy", item, false));
				Add<UILabel>("Label_name", Button("btn_pree_buff" + i, item, buff, "onClick_button_item"));
				Add<UILabel>("Label_name", Button("btn_buy_buff" + i, item, buff, "onClick_button_item"));
			}
			for (int i = 1; i <= 2; i++) Button("btn_free_buff" + i, buff.gameObject, buff, "onClick_button_Free");
			Wire(buff);

			var jewel = Add<Jewel_script>("Jewel_script", pages, false);
			// Six labels and six in-app buttons pair with the six price columns of
			// Language.SHOP_JEWEL_INAPP_PRICE.
			jewel.Label_Jewel = Many<UILabel>(jewel.gameObject, "Label_Jewel", 6);
			for (int i = 1; i <= 2; i++) Button("btn_free_jewel" + i, jewel.gameObject, jewel, "onClick_button_free");
			for (int i = 0; i < 6; i++) Button("btn_inapp" + i, jewel.gameObject, jewel, "onClick_button_InApp");
			Wire(jewel);

			// The shop holds the page GameObjects, not the page scripts. Wire(shop) runs last,
			// after these are set.
			shop.Premium_script = premium.gameObject;
			shop.Helper_script = helper.gameObject;
			shop.Buff_Item_script = buff.gameObject;
			shop.Jewel_script = jewel.gameObject;
			Wire(shop);
			return go;
		}

		/// <summary>
		/// Each scene's root object is named after the scene and carries that scene's main script.
		/// </summary>
		static T SceneRoot<T>(string name) where T : MonoBehaviour => Go(name).AddComponent<T>();

		static void BuildIntro()
		{
			var intro = SceneRoot<Intro_script>("IntroScene");
			foreach (string b in new[] { "btn_start", "btn_coupon", "btn_facebook", "btn_Test" }) Button(b, intro.gameObject, intro, "onClick_button");
			Wire(intro);
		}

		static void BuildStory()
		{
			var story = SceneRoot<Story_script>("StoryScene");
			// Eleven backgrounds, the same count as the episodes per language in
			// Language.STORY_MENT.
			story.sprite_bg = Sprites("story_bg_", 11);
			story.btn_next = Add<UIButton>(Button("btn_next", story.gameObject, story, "onClick_button"));
			story.left_ment_box = Go("left_ment_box", story.gameObject, false);
			story.right_ment_box = Go("right_ment_box", story.gameObject, false);
			story.Label_left_ment = Add<UILabel>("Label_left_ment", story.left_ment_box);
			story.Label_right_ment = Add<UILabel>("Label_right_ment", story.right_ment_box);
			Add<UI2DSprite>("ob_bg", story.gameObject);
			Add<UISprite>("left_character", story.gameObject);
			Add<UISprite>("right_character", story.gameObject);
			Wire(story);
		}

		static void BuildInGame()
		{
			var game = SceneRoot<InGame_script>("InGameScene");
			// Reads templates that Prefabs filled during BuildMain. If that has not happened,
			// prefab_inGame_level_up is null and Object.Instantiate throws.
			Prefab_script prefabs = SA.Pattern.Singleton<Prefab_script>.Instance;
			game.Grid_reinforce = Go("Grid_reinforce", game.gameObject);
			// There are eight reinforce rows, btn_reinforce0 to btn_reinforce7, pairing with the
			// eight columns of Language.INGAME_BOTTOM_LIST_NAME. Each clone is renamed, which
			// drops the "(Clone)" suffix Unity adds.
			for (int i = 0; i < 8; i++)
			{
				GameObject row = Object.Instantiate(prefabs.prefab_inGame_level_up);
				row.name = "btn_reinforce" + i;
				row.transform.SetParent(game.Grid_reinforce.transform);
				Button(row, game, "onClick_reinforce");
			}
			Wire(game);
		}

		/// <summary>
		/// Instantiates count copies of the prefab under grid, named prefix0 up to prefix(count-1).
		/// A count of 0 leaves grid unchanged. It returns grid so a caller can create and assign in
		/// one expression.
		/// </summary>
		static GameObject Rows(GameObject prefab, GameObject grid, string prefix, int count)
		{
			for (int i = 0; i < count; i++)
			{
				GameObject row = Object.Instantiate(prefab);
				row.name = prefix + i;
				row.transform.SetParent(grid.transform);
			}
			return grid;
		}

		static void BuildProperty()
		{
			var property = SceneRoot<Property_script>("PropertyScene");
			GameObject root = property.gameObject;
			// Eight property rows, btn_property0 to btn_property7, one per column of
			// Language.PROPERTY_LIST_NAME.
			property.Grid_btn = Rows(SA.Pattern.Singleton<Prefab_script>.Instance.prefab_property_buy, Go("Grid_btn", root), "btn_property", 8);
			property.sp_home = Go("sp_home", root, false);
			Add<UI2DSprite>(property.sp_home);
			foreach (string part in new[] { "sp_desk", "ob_pic" }) Children(Go(part, property.sp_home), 11);
			Add<UISprite>("sp_stock", Go("sp_noteBook", property.sp_home)).gameObject.SetActive(false);
			foreach (string part in new[] { "sp_car_bg", "sp_plane_bg", "ob_buliiding" }) Children(Go(part, root), 11);
			foreach (string part in new[] { "sp_plane", "sp_car", "sp_yacht" }) Add<UISprite>(part, root, false);
			property.ob_people = Go("ob_people", root);
			for (int i = 0; i < 5; i++) Add<UISprite>("people" + i, property.ob_people, false);
			property.sp_home_img = Sprites("home_", 10);
			property.mParticle = Particle("mParticle");
			// Particle makes a root without a parent, so the particle is moved under the scene
			// root here.
			property.mParticle.transform.SetParent(root.transform);
			Wire(property);
		}

		static void BuildStudy()
		{
			var study = SceneRoot<Study_script>("StudyScene");
			GameObject root = study.gameObject;
			// Six study rows, one per column of Language.STUDY_LIST_NAME.
			study.Grid_list = Rows(SA.Pattern.Singleton<Prefab_script>.Instance.prefab_study_upgrade, Go("Grid_list", root), "btn_study", 6);
			// The grid was empty before Rows, so this loop visits exactly the six new rows and
			// binds each to Study_script's onClick_button.
			foreach (Transform row in study.Grid_list.transform) Button(row.gameObject, study, "onClick_button");
			Button("btn_point_buy", root, study, "onClick_button");
			study.mParticle_Bg = Go("mParticle_Bg", root, false);
			Wire(study);
		}

		static void BuildEquipment()
		{
			var equipment = SceneRoot<Equipment_script>("EquipmentScene");
			GameObject root = equipment.gameObject;
			equipment.Scroll_View = Go("Scroll_View", root);
			Add<UIPanel>(equipment.Scroll_View);
			// Six equipment rows, one per item column of Language.EQUIPMENT_ITEM_NAME, placed
			// under a scroll view that has its own UIPanel.
			equipment.Grid_item = Rows(SA.Pattern.Singleton<Prefab_script>.Instance.prefab_equipment_list, Go("Grid_item", equipment.Scroll_View), "equipment", 6);
			Add<UISprite>(Button("btn_package", root, equipment, "onClick_button"));
			Add<UILabel>("Label_character_ment", root);
			equipment.mParticleBuy = Add<ParticleSystem>("mParticleBuy", root, false);
			Wire(equipment);
		}

		static void BuildAdSample()
		{
			var sample = SceneRoot<BC21ADLibSample>("BC21ADLibSample");
			// Each button is named "btn_" plus the handler name, so every string here must be a
			// method name on BC21ADLibSample.
			foreach (string method in new[] { "Front", "Mid", "Mid4AniScale", "Icon", "IconInGame", "EndPort", "EndLand", "HideAD" })
				Button("btn_" + method, sample.gameObject, sample, method);
			// Builds the ad canvas only when none exists, so entering this scene after Main does
			// not create a second BC21ADLib.
			if (Object.FindObjectOfType<BC21ADLib>() == null) AdLibrary();
		}

		static void BuildParseSample()
		{
			Go("BecomeParseServerSample").AddComponent<BecomeParseServerSample>();
			Go("BecomeParseServer").AddComponent<BecomeParseServer>();
		}

		/// <summary>AdjustScript's example: the typed value (and cost) go to the call whose button is tapped.</summary>
		public class AdjustScriptSample : MonoBehaviour
		{
			public AdjustScript adjust;
			public UIInput Input_value, Input_cost;
			/// <summary>
			/// int.Parse throws FormatException on empty or non-numeric text. InApp therefore needs
			/// a number in Input_cost, and Gacha needs one in Input_value. Story and Item pass the
			/// text unchanged.
			/// </summary>
			public void InApp() => adjust.AdjustInApp(Input_value.value, int.Parse(Input_cost.value));
			public void Gacha() => adjust.AdjustGacha(int.Parse(Input_value.value));
			public void Story() => adjust.AdjustStory(Input_value.value);
			public void Item() => adjust.AdjustItem(Input_value.value);
		}

		static void BuildAdjustSample()
		{
			var sample = SceneRoot<AdjustScriptSample>("AdjustScriptSample");
			sample.adjust = Add<AdjustScript>("AdjustScript", sample.gameObject);
			sample.Input_value = Add<UIInput>("Input_value", sample.gameObject);
			sample.Input_cost = Add<UIInput>("Input_cost", sample.gameObject);
			// Each button suffix equals a handler name on AdjustScriptSample, so renaming a method
			// means renaming its button too.
			foreach (string call in new[] { "InApp", "Gacha", "Story", "Item" }) Button("btn_" + call, sample.gameObject, sample, call);
		}
	}
}
