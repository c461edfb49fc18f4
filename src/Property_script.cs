/*
 * Builds the property screen from saved purchase flags and the player's class level. On Start it
 * caches the class level, fills the purchase list with discounted prices, and turns on home,
 * building, vehicle, staff and row sprites for the previous and current class. Purchase flags are
 * read from gameData.property_buy_comp under keys built from Prefs.PROPERTY_BUY_COMP, a class
 * number and a property index from 0 to 7. A row goes through propertyBuyPopup, which may refuse
 * with a toast; propertyBuy then charges through Main_script, saves the flag, reruns the same
 * setting methods and may push the story scene. While the object is enabled, a coroutine applies
 * per-second gold.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SA.Pattern;

public class Property_script : BCScene
{
    public GameObject sp_bg;
    public GameObject sp_car_bg;
    public GameObject sp_plane_bg;
    public GameObject sp_home;
    public GameObject ob_buliiding;
    public GameObject sp_plane;
    public GameObject sp_car;
    public GameObject sp_yacht;
    public GameObject ob_people;

    public UILabel Label_class_name;
    public UILabel Label_jab;
    public UILabel Label_gold;
    public UILabel Label_car;
    public UILabel Label_plane;
    public UILabel Label_property_right;
    public UILabel Label_property_left;

    /// <summary>
    /// The children of this object are the purchase rows, and their child index is used as the
    /// property index.
    /// </summary>
    public GameObject Grid_btn;

    /// <summary>
    /// Indexed directly by class number in HomeProperty, so it needs at least mClassNumber + 1
    /// entries.
    /// </summary>
    public Sprite[] sp_home_img;
    public Camera mParticleCamera;
    public ParticleSystem mParticle;

    public static Property_script Instance { get; set; }
    /// <summary>
    /// Class level cached once in Start. Every flag key, sprite index and threshold lookup below
    /// uses this copy, not the live gameData value.
    /// </summary>
    int mClassNumber;


    /// <summary>
    /// Bluff thresholds indexed by class number; PeopleProperty and EventStory compare
    /// Main_script.Bluff_Scroe() against the entry for a class. Entry 10 is 0, so any non-negative
    /// score reaches it.
    /// </summary>
    long[] numerical = new long[11] {1500, 31500, 315000, 3150000, 31500000, 315000000, 3150000000, 31500000000, 315000000000, 3150000000000, 0};

    void Start()
    {
        // Instance is set in Start, so it stays null until this object has started.
        Instance = this;
        Main_script.Instance.firstBar_On_Off(true);
        Main_script.Instance.ClasseUpGauge();
        Main_script.Instance.GameBGM();
        Main_script.Instance.SecodGoldReplash();

        // mClassNumber must be set before the setting calls below, because they build every key
        // and index from it.
        mClassNumber = Singleton<GameDataLoad>.Instance.gameData.class_Level;
        Label_class_name.text = Language.CLASS_NAME[Strings.LANGUAGE_TYPE, mClassNumber];
        Label_jab.text = StringBuilderManager.Instance.onStringBuilder(Language.JOB_NAME[Strings.LANGUAGE_TYPE], Language.JAB_NAME[Strings.LANGUAGE_TYPE, mClassNumber]);

        // PropertyListSetting runs first to fill the rows with names and prices.
        // PropertyListIcon_Check runs last and checks the first eight of those rows.
        PropertyListSetting();
        propertyImgSetting();
        PeopleProperty();
        propertyCarSetting();
        propertyPlaneSetting();
        PropertyListIcon_Check();

        Label_car.text = Language.NEXT_NAME[Strings.LANGUAGE_TYPE, 1];
        Label_plane.text = Language.NEXT_NAME[Strings.LANGUAGE_TYPE, 0];
        Label_property_right.text = Language.NEXT_NAME[Strings.LANGUAGE_TYPE, 2];
        Label_property_left.text = Language.NEXT_NAME[Strings.LANGUAGE_TYPE, 3];
    }
    void OnEnable()
    {
        // The coroutine is started and stopped by name. Unity's string StopCoroutine only halts
        // coroutines started with the same string, so both calls must keep the name form.
        StartCoroutine("SecondGold");
    }

    void OnDisable()
    {
        StopCoroutine("SecondGold");
    }

    public void onClick_button(GameObject _button)
    {
     }

    public void propertyCarSetting()
    {
        // Scans the previous and the current class (mClassNumber - 1, then mClassNumber) for
        // property 5. A later true overwrites an earlier one, so carLevel ends as the highest
        // bought class plus one. Example: with mClassNumber 3 and only class 2 bought, carLevel is
        // 3 and children 0 to 2 light; if class 3 is bought, it is 4.
        int carLevel = 0;
        for (int i = mClassNumber - 1; i < mClassNumber + 1; i++)
        {
            string _stringBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP,i.ToString(),"5");
            // The indexer throws KeyNotFoundException on a missing key, and when mClassNumber is 0
            // the first pass asks for class -1.
            bool _check = Singleton<GameDataLoad>.Instance.gameData.property_buy_comp[_stringBuilder];
            if (_check)
            {
                carLevel = i + 1;
            }
        }

        // Children are only switched on, never off, so running this again after a purchase can
        // only add rows; with no flag set, nothing changes.
        for (int i = 0; i < carLevel; i++)
        {
            GameObject _car = sp_car_bg.transform.GetChild(i).gameObject;
            _car.SetActive(true);
        }
    }

    public void propertyPlaneSetting()
    {
        // Same scan as propertyCarSetting, but for property 7 and the rows under sp_plane_bg.
        int carLevel = 0;
        for (int i = mClassNumber - 1; i < mClassNumber + 1; i++)
        {
            string _stringBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP,i.ToString(),"7");
            bool _check = Singleton<GameDataLoad>.Instance.gameData.property_buy_comp[_stringBuilder];
            if (_check)
            {
                carLevel = i + 1;
            }
        }

        for (int i = 0; i < carLevel; i++)
        {
            GameObject _car = sp_plane_bg.transform.GetChild(i).gameObject;
            _car.SetActive(true);
        }
    }

    public void propertyImgSetting()
    {
        // For the previous class and then the current one, checks all eight property flags and
        // routes each bought index: 0, 1, 3 and 4 go to HomeProperty, 2 goes to BuliidingProperty,
        // and 5 to 7 set a single car, yacht or plane sprite.
        for (int i = mClassNumber - 1; i < mClassNumber + 1; i++)
        {
            for (int j = 0; j < 8; j++)
            {
                string _stringBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, i.ToString(),j.ToString());
                bool _check = Singleton<GameDataLoad>.Instance.gameData.property_buy_comp[_stringBuilder];
                if (_check)
                {
                    if (j == 0 || j == 1 || j == 3 || j == 4)
                    {
                        HomeProperty(i, j);
                    }
                    else if (j == 2)
                    {
                        BuliidingProperty(i);
                    }
                    else if (j == 5)
                    {
                        sp_car.SetActive(true);
                        // The sprite name is built from "car" and the class plus one. The current
                        // class is handled after the previous one, so its sprite replaces the
                        // earlier one when both are bought.
                        string _imgName = StringBuilderManager.Instance.onStringBuilder("car", (i + 1).ToString());
                        sp_car.transform.GetComponent<UISprite>().spriteName = _imgName;
                    }
                    else if (j == 6)
                    {
                        sp_yacht.SetActive(true);
                        string _imgName = StringBuilderManager.Instance.onStringBuilder("yacht", (i + 1).ToString());
                        sp_yacht.transform.GetComponent<UISprite>().spriteName = _imgName;
                    }
                    else if (j == 7)
                    {
                        sp_plane.SetActive(true);
                        string _imgName = StringBuilderManager.Instance.onStringBuilder("plane", (i + 1).ToString());
                        sp_plane.transform.GetComponent<UISprite>().spriteName = _imgName;
                    }
                }
            }
        }
    }

    public void HomeProperty(int _classeNumber ,int propertyNumber)
    {
        // All four children are looked up by name on every call, whatever the index. Each must
        // exist, or the .gameObject access on the null lookup result throws.
        GameObject sp_desk = sp_home.transform.FindChild("sp_desk").gameObject;
        GameObject sp_pic = sp_home.transform.FindChild("ob_pic").gameObject;
        GameObject sp_noteBook = sp_home.transform.FindChild("sp_noteBook").gameObject;
        GameObject sp_stock = sp_noteBook.transform.FindChild("sp_stock").gameObject;

        if (propertyNumber == 0)
        {
            sp_stock.SetActive(true);
            string _imgName = StringBuilderManager.Instance.onStringBuilder("stock", (_classeNumber + 1).ToString());
            sp_stock.transform.GetComponent<UISprite>().spriteName = _imgName;
        }
        else if (propertyNumber == 1)
        {
            sp_home.SetActive(true);
            sp_home.transform.GetComponent<UI2DSprite>().sprite2D = sp_home_img[(_classeNumber)];
        }
        else if (propertyNumber == 3)
        {
            // Index 3 lights the first class+1 pictures, so class 2 shows children 0 to 2; index 4
            // does the same for the desk items.
            for (int i = 0; i < _classeNumber + 1; i++)
            {
                GameObject props = sp_pic.transform.GetChild(i).gameObject;
                props.SetActive(true);
            }
        }
        else if (propertyNumber == 4)
        {
            for (int i = 0; i < _classeNumber + 1; i++)
            {
                GameObject props = sp_desk.transform.GetChild(i).gameObject;
                props.SetActive(true);
            }
        }
    }

    public void BuliidingProperty(int _classeNumber)
    {
        // Lights class+1 buildings: class 0 shows one, and class 4 shows children 0 to 4. The
        // container needs that many children, or GetChild throws.
        for (int i = 0; i < _classeNumber + 1; i++)
        {
            GameObject buliding = ob_buliiding.transform.GetChild(i).gameObject;
            buliding.SetActive(true);
        }
    }

    public void PeopleProperty()
    {
        // The score is read once. The loop then checks the previous and the current class,
        // skipping -1 when mClassNumber is 0.
        long Bluff = Main_script.Instance.Bluff_Scroe();
        for (int i = mClassNumber - 1; i < mClassNumber + 1; i++)
        {
            if (i == -1)
            {
                continue;
            }

            // When a class's threshold is met, all five people are switched on, and the branch
            // below hides or reskins some of them. The current class runs last, so its branch sets
            // the final state when both classes pass. If neither passes, the people are left as
            // they were.
            if (numerical[i] <= Bluff)
            {
                for (int j = 0; j < 5; j++)
                {
                    GameObject emp = ob_people.transform.GetChild(j).gameObject;
                    emp.SetActive(true);
                }

                // Visible people by class: 0 shows child 0 only, 1 shows 0 and 1, 2 and 3 show 0
                // to 2, 4 shows 0 to 3, 5 to 7 show all five, and 8 and 9 hide child 3. From class
                // 3 on, child 2 gets a new sprite, and from class 6 on, child 3 does too.
                if (i == 0)
                {
                    ob_people.transform.GetChild(1).gameObject.SetActive(false);
                    ob_people.transform.GetChild(2).gameObject.SetActive(false);
                    ob_people.transform.GetChild(3).gameObject.SetActive(false);
                    ob_people.transform.GetChild(4).gameObject.SetActive(false);
                }
                else if (i == 1)
                {
                    ob_people.transform.GetChild(2).gameObject.SetActive(false);
                    ob_people.transform.GetChild(3).gameObject.SetActive(false);
                    ob_people.transform.GetChild(4).gameObject.SetActive(false);
                }
                else if (i == 2)
                {
                    ob_people.transform.GetChild(3).gameObject.SetActive(false);
                    ob_people.transform.GetChild(4).gameObject.SetActive(false);
                }
                else if (i == 3)
                {
                    ob_people.transform.GetChild(3).gameObject.SetActive(false);
                    ob_people.transform.GetChild(4).gameObject.SetActive(false);

                    GameObject char2 = ob_people.transform.GetChild(2).gameObject;
                    PeopleCharacterSetting(char2, "g_g5");
                }
                else if (i == 4)
                {
                    ob_people.transform.GetChild(4).gameObject.SetActive(false);
                    GameObject char2 = ob_people.transform.GetChild(2).gameObject;
                    PeopleCharacterSetting(char2, "g_g12");
                }
                else if (i == 5)
                {
                    GameObject char2 = ob_people.transform.GetChild(2).gameObject;
                    PeopleCharacterSetting(char2, "g_g12");
                }
                else if (i == 6)
                {
                    GameObject char2 = ob_people.transform.GetChild(2).gameObject;
                    PeopleCharacterSetting(char2, "g_g12");

                    GameObject char3 = ob_people.transform.GetChild(3).gameObject;
                    PeopleCharacterSetting(char3, "g_g7");
                }
                else if (i == 7)
                {
                    GameObject char2 = ob_people.transform.GetChild(2).gameObject;
                    PeopleCharacterSetting(char2, "g_g12");

                    GameObject char3 = ob_people.transform.GetChild(3).gameObject;
                    PeopleCharacterSetting(char3, "g_g8");
                }
                else if (i == 8)
                {
                    GameObject char2 = ob_people.transform.GetChild(2).gameObject;
                    PeopleCharacterSetting(char2, "g_g12");
                    ob_people.transform.GetChild(3).gameObject.SetActive(false);
                }
                else if (i == 9)
                {
                    GameObject char2 = ob_people.transform.GetChild(2).gameObject;
                    PeopleCharacterSetting(char2, "g_g12");
                    ob_people.transform.GetChild(3).gameObject.SetActive(false);
                }
            }
        }
    }

    public void PeopleCharacterSetting(GameObject sp_character, string name)
    {
        // MakePixelPerfect sizes the widget to the new sprite. The 0.4 scale is set afterwards, so
        // it applies on top of that size.
        sp_character.GetComponent<UISprite>().spriteName = name;
        sp_character.GetComponent<UISprite>().MakePixelPerfect();
        sp_character.transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
    }

    public void PropertyListSetting()
    {
        Main_script.Instance.TextReset();
        Main_script.Instance.SecondGoldText(Label_gold);

        List<DialogTable> Property_Data = Singleton<JInGameXML>.Instance.loadData("property_data"+Main_script.Instance.LANGUAGE_TYPE);

        // Fills every row under Grid_btn and passes the row's child index as the property index to
        // the xml lookups and to ListSetting.
        for (int i = 0; i < Grid_btn.transform.childCount; i++)
        {
            GameObject Property_list = Grid_btn.transform.GetChild(i).gameObject;
            string proparty_name = Singleton<xmlData_script>.Instance.propertyName_Data(i);
            long goldMoney = Singleton<xmlData_script>.Instance.propertyBuyGold_Data(i);

            // Each study level takes 2% off the price. Example: a base of 31500 at level 5 gives
            // 31500 * 0.10 = 3150, so the price is 28350. The float product is truncated toward
            // zero by the long cast, and at level 50 the price reaches 0.
            string _stringBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL,"1");
            int Level = Singleton<GameDataLoad>.Instance.gameData.study_ability_level[_stringBuilder];
            float buyMoney = goldMoney * ((Level * 2) / 100f);
            long Button_Sub_lv5 = goldMoney - (long)buyMoney;
            Property_list.transform.GetComponent<prefab_property_buy_script>().ListSetting(this, proparty_name, i, Button_Sub_lv5);
        }
    }

    public void PropertyListIcon_Check()
    {
        string _stringBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, "1");
        int Level = Singleton<GameDataLoad>.Instance.gameData.study_ability_level[_stringBuilder];
        // Only the first eight rows are checked, so Grid_btn needs at least eight children. The
        // price is worked out as in PropertyListSetting.
        for (int i = 0; i < 8; i++)
        {
            GameObject Property_list = Grid_btn.transform.GetChild(i).gameObject;
            prefab_property_buy_script _prefab_property = Property_list.transform.GetComponent<prefab_property_buy_script>();
            long goldMoney = Singleton<xmlData_script>.Instance.propertyBuyGold_Data(i);
            float buyMoney = goldMoney * ((Level * 2) / 100f);
            long Button_Sub_lv5 = goldMoney - (long)buyMoney;
            // The icon is on when current gold covers the discounted price. Without enough gold,
            // it is still on if property i is already bought at mClassNumber; otherwise it is off.
            if (Singleton<GameDataLoad>.Instance.gameData.gold >= Button_Sub_lv5)
            {
                _prefab_property.PropertyIconOnOff(true);
            }
            else
            {
                string _strBuilder = StringBuilderManager.Instance.onStringBuilder (Prefs.PROPERTY_BUY_COMP, mClassNumber.ToString(), i.ToString ());
                bool _property_buy_comp = Singleton<GameDataLoad> .Instance.gameData.property_buy_comp[_strBuilder];

                if (_property_buy_comp)
                {
                    _prefab_property.PropertyIconOnOff(true);
                }
                else
                {
                    _prefab_property.PropertyIconOnOff(false);
                }
            }
        }
    }

    public void propertyBuyPopup(int _buyIndex, long _buyGold ,bool _jewelBuy = false)
    {
        // Indices 0, 3 and 4 need property 1 bought at some class from 0 to
        // Strings.CLASSE_LEVEL_MAX - 1. The loop stops at the first bought one; if none is found,
        // a warning toast is shown and no popup opens.
        if (_buyIndex == 0 || _buyIndex == 3 || _buyIndex == 4)
        {
            bool _property_buy_comp = false;
            for (int i = 0; i < Strings.CLASSE_LEVEL_MAX; i++)
            {
                string _strBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP,i.ToString(),"1");
                _property_buy_comp = Singleton<GameDataLoad>.Instance.gameData.property_buy_comp[_strBuilder];
                if (_property_buy_comp)
                {
                    break;
                }
            }

            if (_property_buy_comp == false)
            {
                Main_script.Instance.TostMessage(Language.PROPERTY_BUY_WARNING[Strings.LANGUAGE_TYPE]);
                return;
            }
        }

        GameObject _popup = Singleton<Prefab_script>.Instance.prefab_property_buy_popup;
        GameObject _spawnPopup = Main_script.Instance.popupSetting(_popup);
        // The popup gets the name looked up with -1, the ability value for the cached class, this
        // script and the price the row passed in.
        string _name = Singleton<xmlData_script>.Instance.propertyName_Data(_buyIndex, -1);
        long _ability = Singleton<xmlData_script>.Instance.propertyAbility_Data(_buyIndex, mClassNumber);
        _spawnPopup.transform.GetComponent<Property_buy_popup>().popupSetting(this, _buyIndex, _name, _buyGold, _ability);
    }

    public void propertyBuy(int _buyIndex, long _buyGold ,bool _jewelBuy = false)
    {
        // There are two BuyCallBack calls. The first, with only the price, chooses between buying
        // and the gold-shortage toast. The second, with _jewelBuy and true, must also return true
        // before anything is saved; if it returns false, nothing happens and no message appears.
        bool _freeBuy = Main_script.Instance.BuyCallBack(_buyGold);
        if (_freeBuy)
        {
            bool _goldBuy =  Main_script.Instance.BuyCallBack(_buyGold ,_jewelBuy,true);
            if (_goldBuy)
            {
                if (_buyIndex == 1)
                {
                    Main_script.Instance.MiddleAdview();
                }

                // The flag key uses class_Level read from gameData now, while the refresh methods
                // below use mClassNumber cached in Start.
                int _classLevel = Singleton<GameDataLoad>.Instance.gameData.class_Level;
                string _stirngBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, _classLevel.ToString(), _buyIndex.ToString());
                // The flag and the server save come before the screen refresh, which reads
                // property_buy_comp again.
                Singleton<GameDataLoad>.Instance.Property_Save(_stirngBuilder, true);

                Singleton<GameDataLoad>.Instance.DataSeverSave();
                Singleton<GameDataLoad>.Instance.Bluff_Save(Main_script.Instance.Bluff_Scroe());

                PropertyListSetting();
                propertyImgSetting();
                // Car and plane rows depend only on flags 5 and 7, so they are rebuilt only for
                // those purchases.
                if (_buyIndex == 5)
                {
                    propertyCarSetting();
                }
                else if (_buyIndex == 7)
                {
                    propertyPlaneSetting();
                }
                Main_script.Instance.SecodGoldReplash();

                // A copy of the particle effect is parented to the particle camera, placed 220
                // units up and scaled to 0.8.
                ParticleSystem part = (ParticleSystem)GameObject.Instantiate(mParticle);
                part.transform.parent = mParticleCamera.transform;
                part.transform.localPosition = new Vector3(0, 220, 0);
                part.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
 
                // The class-up gauge result is stored on Main_script as mClasseUp_popup.
                bool _evelUp = Main_script.Instance.ClasseUpGauge();
                Main_script.Instance.mClasseUp_popup = _evelUp;

                
                // EventStory runs only for indices 4 to 7.
                if (_buyIndex > 3)
                {
                    EventStory();
                }

                // The stats label is built from the class name in language row 0, not the player's
                // language, plus the property name.
                string _level = Language.CLASS_NAME[0, mClassNumber];
                string _addName = Singleton<xmlData_script>.Instance.propertyName_Data(_buyIndex, -1);
                string _adbrixAddName = StringBuilderManager.Instance.onStringBuilder(_level, "_", _addName, "_구매");
                Main_script.Instance.adbrixStats("level", _adbrixAddName);
                

                Main_script.Instance.PropertyBuyCheck();
                PropertyListIcon_Check();

                // The last step opens the share popup for the bought index.
                GameObject _popup = Singleton<Prefab_script>.Instance.prefab_property_share_popup;
                GameObject _spawnPopup = Main_script.Instance.popupSetting(_popup);
                _spawnPopup.GetComponent<Property_share_popup>().PopupSetting(_buyIndex);
            }
        }
        else
        {
            // Reached when the first BuyCallBack returns false.
            string _gold_Lack_ment = Language.GOLD_LACK_MENT[Strings.LANGUAGE_TYPE, 0];
            Main_script.Instance.TostMessage(_gold_Lack_ment);
        }
    }

    public void EventStory()
    {
        // Only for class 9, counts the bought properties 0 to 7 at class 9. For any other class
        // the count stays 0, so only the threshold branch can run.
        int _complete_property_count = 0;
        if (mClassNumber == 9)
        {
            for (int i = 0; i < 8; i++)
            {
                string _strBuilder = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, "9",i.ToString());
                bool _property_buy_comp = Singleton<GameDataLoad>.Instance.gameData.property_buy_comp[_strBuilder];

                if (_property_buy_comp)
                {
                    _complete_property_count += 1;
                }
            }
        }

        string _sk = StringBuilderManager.Instance.onStringBuilder(Prefs.EVENT_STORY, mClassNumber.ToString());
        // All eight bought at class 9 push StoryScene with StoryEnding true. Otherwise the story
        // for this class plays once the score reaches numerical[mClassNumber] and its Prefs
        // EVENT_STORY flag is still false; for example, class 2 needs 315000 or more. This method
        // does not set that flag.
        if (_complete_property_count == 8)
        {
            Intent.Instance.inputBool("StoryEnding", true);
            BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH, "StoryScene");
        }
        else
        {
            long _bluff = Main_script.Instance.Bluff_Scroe();
            if (numerical[mClassNumber] <= _bluff && Prefs.GetBool(_sk) == false)
            {
                Intent.Instance.inputBool("tutorial", false);
                Intent.Instance.inputBool("StoryEnding", false);
                BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH, "StoryScene");
            }
        }
    }

    public IEnumerator SecondGold()
    {
        while (true)
        {
            // Ticks once per second of scaled time, so a timeScale of 0 pauses it. It loops until
            // OnDisable stops it or the object is destroyed.
            yield return new WaitForSeconds(1f);

            long plusGold = Main_script.Instance.mSecondGold;
            // A positive per-second amount is saved as gold through UserDatadSave and the coin
            // animation is shown; zero or less hides the animation.
            if (plusGold > 0)
            {
                Main_script.Instance.UserDatadSave("gold", plusGold, false);
                Main_script.Instance.sp_sceond_momey_ani.SetActive(true);
            }
            else
            {
                Main_script.Instance.sp_sceond_momey_ani.SetActive(false);
            }
        }
    }
}
