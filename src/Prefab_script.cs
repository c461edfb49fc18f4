/*
 * Singleton registry of prefab and particle-system references that are assigned in the Unity
 * inspector, so other scripts can reach them through the singleton's instance instead of holding
 * their own references.
 */
using UnityEngine;

public class Prefab_script : SA.Pattern.Singleton<Prefab_script>{

	/// <summary>
	/// Popup prefabs, from achievement and shop windows to level-up and class-up notices; each
	/// field stays null until it is assigned in the inspector.
	/// </summary>
	public GameObject prefab_achi_comp_popup;
	public GameObject prefab_achievement_popup;
	public GameObject prefab_feverTime_popup;
	public GameObject prefab_setting_popup;
	public GameObject Prefab_shop_popup;
	public GameObject prefab_study_point_popup;
	public GameObject prefab_studyPoint_use_popup;
	public GameObject prefab_classe_up_popup;
	public GameObject prefab_Level_up_popup;

	public GameObject prefab_jewel_lack_popup;
	public GameObject prefab_property_buy_popup;
	public GameObject prefab_equipment_buy_popup;
	public GameObject prefab_helper_buy_popup;
	public GameObject prefab_buff_buy_popup;
	public GameObject prefab_coupon_popup;
	public GameObject prefab_rest_gold_popup;

	public GameObject prefab_network_popup;
	public GameObject prefab_review_popup;
	public GameObject prefab_property_share_popup;
	public GameObject prefab_equipment_warning_popup;
	public GameObject prefab_coupon_comp_popup;
	public GameObject prefab_Base_popup;

	/// <summary>
	/// Prefabs for the login button, the character variants and the in-game UI pieces.
	/// </summary>
	public GameObject prefab_face_book_login;
	public GameObject prefab_character;
	public GameObject prefab_character_worker;
	public GameObject prefab_character_helper;

	public GameObject prefab_equipment_list;
	public GameObject prefab_inGame_level_up;
	public GameObject prefab_property_buy;
	public GameObject prefab_study_upgrade;
	public GameObject prefab_level_up_ani;


	/// <summary>
	/// Particle systems for jewel, character, critical, promotion and achievement effects.
	/// </summary>
	public ParticleSystem mJewelBoxParticle;
	public ParticleSystem mJewelParticle;
	public ParticleSystem mCharacterParticle;
	public ParticleSystem mCriticalParticle;

	public ParticleSystem mPromotionParticle;
    public ParticleSystem mAchievementComp_Particle;
}
