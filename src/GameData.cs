/*
 * Holds the player's saved values as private fields behind properties. Numeric values such as
 * levels, gold, jewels and study points are kept as strings: setters store value.ToString() and
 * getters parse the text again on every read. Each starts at "0", and only the typed setters write
 * it, so parsing always gets text that a ToString call produced. Dictionary properties hand out
 * and replace the same reference without copying it, and they stay null until something assigns
 * them.
 */
using UnityEngine;
using System.Collections.Generic;
using SA.Pattern;

public class GameData
{
    /// <summary>
    /// The deviceId and facebookId setters call ToString on the incoming string, so assigning null
    /// throws a NullReferenceException instead of storing null.
    /// </summary>
    string mDeviceId = string.Empty;
	string mFaceBookId = string.Empty;
    string mClass_Level = "0";
    string mUser_Level = "0";
    string mBluff = "0";
    string mGold = "0";
    string mJewel = "0";
    string mLevelUp_Accrue_Gold = "0";

    bool mTutorial;
    bool mReview;

    Dictionary<string, long> arAccrue_achievement;
    Dictionary<string, int> arAccrue_comp;
    Dictionary<string, int> arAccrue_number;

    string mStudy_point = "0";
	bool mStudyPointPackage;

    //강화장비
    Dictionary<string, bool> mEquipment_buy;

    //도우미
    Dictionary<string, bool> mHelper_buy;

    //업그레이드
    Dictionary<string ,int> mReinforce_list;

    //재물
    Dictionary<string ,bool> mPropertyBuyComp;

    //학습능력Key
    Dictionary<string ,int> mStudy_ability_level;

    public string deviceId
    {
        get { return mDeviceId; }
        set { mDeviceId = value.ToString(); }
    }

	public string facebookId
	{
		get { return mFaceBookId;}
		set{mFaceBookId = value.ToString ();}
	}
    public int class_Level
    {
        set { mClass_Level = value.ToString(); }
        // The value round-trips through text: setting 7 stores "7", and each read parses it back
        // to 7.
        get { return int.Parse(mClass_Level); }
    }
    public int user_Level
    {
        set { mUser_Level = value.ToString(); }
        get { return int.Parse(mUser_Level); }
    }
    public long bluff
    {
        set { mBluff = value.ToString(); }
        get { return long.Parse(mBluff); }
    }
    public long gold
    {
        set { mGold = value.ToString(); }
        get { return long.Parse(mGold); }
    }

    public long jewel
    {
        set { mJewel = value.ToString(); }
        get { return long.Parse(mJewel); }
    }

    public long levelUp_accrueGold
    {
        set { mLevelUp_Accrue_Gold = value.ToString(); }
        get { return long.Parse(mLevelUp_Accrue_Gold); }
    }

    public bool tutorial
    {
        get { return mTutorial; }
        set { mTutorial = value; }
    }

    public bool review
    {
        get { return mReview; }
        set { mReview = value; }
    }

    public Dictionary<string ,long> accrue_achievement
    {
        get { return arAccrue_achievement; }
        set { arAccrue_achievement = value; }
    }
    public Dictionary<string ,int> accrue_comp
    {
        get { return arAccrue_comp; }
        set { arAccrue_comp = value; }
    }
    public Dictionary<string ,int> accrue_number
    {
        get { return arAccrue_number; }
        set { arAccrue_number = value; }
    }

    public bool studyPointPackage
    {
        get { return mStudyPointPackage; }
        set { mStudyPointPackage = value; }
    }


    public Dictionary<string ,bool> equipment_buy
    {
        get { return mEquipment_buy; }
        set { mEquipment_buy = value; }
    }

    public Dictionary<string ,bool> helper_buy
    {
        get { return mHelper_buy; }
        set { mHelper_buy = value; }
    }

    public Dictionary<string ,int> reinforce_list
    {
        get { return mReinforce_list; }
        set { mReinforce_list = value; }
    }


    /// <summary>
    /// Property_script builds its keys for this table from Prefs.PROPERTY_BUY_COMP, a class number
    /// and a property index from 0 to 7, and reads them with the indexer, so every such key must be
    /// present.
    /// </summary>
    public Dictionary<string ,bool> property_buy_comp
    {
        get { return mPropertyBuyComp; }
        set { mPropertyBuyComp = value; }
    }

    public int study_point
    {
		get { return int.Parse (mStudy_point);}
		set{ mStudy_point= value.ToString();}
    }
    /// <summary>
    /// Property_script reads the entry keyed by Prefs.STUDY_ABILITY_LEVEL and "1" as the level
    /// behind its 2%-per-level price discount.
    /// </summary>
    public Dictionary<string ,int> study_ability_level
    {
        get { return mStudy_ability_level; }
        set { mStudy_ability_level = value; }
    }

}
