/*
 * Reads game balance values from XML tables loaded through the JInGameXML singleton, each table
 * loaded on first use and cached in its own list. Rows are picked by level or class level and
 * columns by class or item index, with the class level taken from game data in some methods and
 * from player prefs in others. Item ability sums depend on which items the player has marked as
 * bought per class, and user level-up costs come from the difference between two adjacent rows.
 */
using UnityEngine;
using System.Collections.Generic;


/*
 * JINparsing 이용해서 xml을 읽어옴!!
 * 
 * 
 * */

public class xmlData_script : SA.Pattern.Singleton<xmlData_script> {
	
	List<DialogTable> arGoldMax;//금고 크기
    List<DialogTable> arWork_ability_one_gold;//클래스 레벨마다 업무 능력치
    /// <summary>
    /// The three property lists each load the same language-suffixed table through their own
    /// loadData call, so that table is requested up to three times.
    /// </summary>
    List<DialogTable> arProperty_data_buy;//클레스마다 아이템 가격
    List<DialogTable> arProperty_data_Ability;//각 아이템 가격에 따른 능력치

    List<DialogTable> arProperty_data_Name;//각 아이템 이름
    List<DialogTable> arUserLevelUp_gold;//유저 레벨업 비용




    
    //금고 용량을 구한다... (강화비례 : +가는곳의 수를 구함)
	public long GoldMax_Data(int level)
    {
        // Row is chosen by level and column by the class level in game data; the column array has
        // ten entries, so class levels 0 to 9 are valid.
        if (arGoldMax == null)
		    arGoldMax = SA.Pattern.Singleton<JInGameXML>.Instance.loadData("Gold_box_max");
            DialogTable  d = arGoldMax[level];

            long[] Gold_Max = { d.gold_box_max_1, d.gold_box_max_2, d.gold_box_max_3, d.gold_box_max_4, d.gold_box_max_5, d.gold_box_max_6, d.gold_box_max_7, d.gold_box_max_8, d.gold_box_max_9, d.gold_box_max_10 };

            int class_L = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.class_Level;//유저의 클레스레벨을 읽어옴!!
		return Gold_Max[class_L];
	}



    //클래스 레벨마다 업무 능력치
    public long workOneGold_Data(int level)
    {
        if (arWork_ability_one_gold == null)
            arWork_ability_one_gold = SA.Pattern.Singleton<JInGameXML>.Instance.loadData("work_ability_one_gold");
        DialogTable d =  arWork_ability_one_gold[level];

        long[] classe_workOneGold = { d.work_one_gold_1, d.work_one_gold_2, d.work_one_gold_3, d.work_one_gold_4, d.work_one_gold_5, d.work_one_gold_6, d.work_one_gold_7, d.work_one_gold_8, d.work_one_gold_9, d.work_one_gold_10 };

        // The class level here comes from player prefs, not game data, and also indexes a
        // ten-entry column array.
        int class_L = Prefs.GetInt(Prefs.CLASSE_LEVEL, 0);

        return classe_workOneGold[class_L];
    }





    
    
    //클레스마다 아이템 가격
    public long propertyBuyGold_Data(int index)
    {
        int class_l = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.class_Level;
        if (arProperty_data_buy == null)
            arProperty_data_buy = SA.Pattern.Singleton<JInGameXML>.Instance.loadData("property_data" + Main_script.Instance.LANGUAGE_TYPE);
        DialogTable d = arProperty_data_buy[class_l];
        long[] Buy_gold = { d.property_buy_gold_1, d.property_buy_gold_2, d.property_buy_gold_3, d.property_buy_gold_4, d.property_buy_gold_5, d.property_buy_gold_6, d.property_buy_gold_7, d.property_buy_gold_8 };
        // Rows follow the class level and index must be 0 to 7, one per item.
        return Buy_gold[index];
    }





    //각 아이템 능력치 -1 번호에 따른 클레스 번호 전달!
    public long propertyAbility_Data(int index, int classeNumber = -1)
    {
        if (arProperty_data_Ability == null)
            arProperty_data_Ability = SA.Pattern.Singleton<JInGameXML>.Instance.loadData("property_data"+Main_script.Instance.LANGUAGE_TYPE);

        int class_l = Prefs.GetInt(Prefs.CLASSE_LEVEL, 0);
        long property_Ability = 0;
        // Without a class number, every class from 0 up to the saved class level is visited and
        // only items marked bought for that class count; with a class number, one pass reads that
        // class's row, counts the item regardless of purchase, and the loop breaks.
        for(int i =0; i<class_l+1;i++)
        {
            string keyClass = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP,i.ToString(),index.ToString());
            bool PropertyBuyComp = Prefs.GetBool(keyClass, false);
            DialogTable da = null;
            if (classeNumber != -1)
            {
                da = arProperty_data_Ability[classeNumber];
            }
            else
            {
                da = arProperty_data_Ability[i];
            }
            long[] Buy_ability = { da.property_Ability_1, da.property_Ability_2, da.property_Ability_3, da.property_Ability_4, da.property_Ability_5, da.property_Ability_6, da.property_Ability_7, da.property_Ability_8 };
            if (PropertyBuyComp || classeNumber != -1)
            {
                // Items 0 to 3 count only for the current class row, while items 4 to 7 add up
                // across every bought class; e.g. class level 2 with item 5 bought in classes 0
                // and 2 gives row 0 plus row 2, but item 1 gives only row 2's value.
                if (index < 4)
                {
                    if (classeNumber != -1)
                    {
                        property_Ability +=  Buy_ability[index];
                    }
                    else if (class_l == i)
                    {
                        property_Ability += Buy_ability[index];
                    }
                }
                else
                {
                    property_Ability += Buy_ability[index];
                }
            }
            if (classeNumber != -1)
            {
                break;
            }

        }
        return property_Ability;
    }




    //각 아이템 이름 번호에 따른 이름 반환!
    public string propertyName_Data(int index, int _classeNumber = -1)
    {
        int class_l = 0;
        // An explicit class number picks the row directly; -1 falls back to the saved class level.
        if (_classeNumber != -1)
        {
            class_l = _classeNumber;
        }
        else
        {
            class_l = Prefs.GetInt(Prefs.CLASSE_LEVEL, 0);
        }
        if (arProperty_data_Name==null)
            arProperty_data_Name = SA.Pattern.Singleton<JInGameXML>.Instance.loadData("property_data"+Main_script.Instance.LANGUAGE_TYPE);

        DialogTable d = arProperty_data_Name[class_l];

        string[] Buy_info_name = { d.property_list_name_1, d.property_list_name_2, d.property_list_name_3, d.property_list_name_4, d.property_list_name_5, d.property_list_name_6, d.property_list_name_7, d.property_list_name_8 };

        return Buy_info_name[index];
    }




        //유저 레벨업 업그레이드 비용
    public long UserLevelUpGold_Data(string type)
    {
        // The table must hold at least user level plus two rows, since the next level's row is
        // read as well.
        int userLevel = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.user_Level + 1;

        if (arUserLevelUp_gold == null)
            arUserLevelUp_gold = SA.Pattern.Singleton<JInGameXML>.Instance.loadData("UserLevelUp_Gold");

        DialogTable dt = arUserLevelUp_gold[userLevel - 1];
        DialogTable dt1 = arUserLevelUp_gold[userLevel];
        if (type.Equals("levelUpGold"))
        {
            // The gold cost is the next row minus the current row; e.g. user level 3 reads rows 3
            // and 4 and returns row 4's value minus row 3's.
            return (long)dt1.user_level_up_gold - (long)dt.user_level_up_gold;
        }
        else
        {
            // Any type other than "levelUpGold" returns the study points from the next level's
            // row.
            return dt1.levelup_study_point;
        }
    }
    
}
