/*
 * Static game tables and settings: language index, ids, and jewel prices and thresholds read
 * through array indices. Equipment_script reads EQUIPMENT_ITEM_BUY_JEWEL by item index and
 * LANGUAGE_TYPE as the first index of language tables.
 */
using UnityEngine;
using SA.Pattern;

public class Strings : MonoBehaviour
{
	public static string URL_MARKET = "https://play.google.com/store/apps/details?id=com.gggg.tierglobal";
	
	/// <summary>
	/// Used as the row index of two-dimensional Language text tables, so it must stay within their
	/// first dimension.
	/// </summary>
	public static int LANGUAGE_TYPE = 0;
	
	public static int CLASSE_LEVEL_MAX = 10;
	
	public static string FACE_BOOK_ID = string.Empty;//페이스북 아이디할당
	public static string DEVICE_ID = string.Empty;
	public static long[] REGULAR_LEVEL_UP_JEWEL = new long[]{200,400,600,800,1000,1200};
	public static long REVIEW_JEWEL = 10;
	public static long STUDY_POINT_BUY = 200;
	public static long BUFF_ITEM_BUY = 100;
	/// <summary>
	/// Six rows of eleven values; every row ends in 0.
	/// </summary>
	public static int[,] STUDY_UPGRADE_POINT = new int[,]
	{
		{ 3,9,12,15,20,30,50,80,100,179,0 },
		{ 2,4,6,8,10, 20,40,60,80,100,0 },
		{1,2,3,5,7, 10,20,30,40,50,0 },
		{1,2,3,5,7, 10,20,30,40,50,0 },
		{1,2,3,5,7, 10,20,30,40,50,0 },
		{1,2,3,5,7, 10,20,30,40,50,0 },
	};

	/// <summary>
	/// Eleven rows of three prices; the last two rows are equal.
	/// </summary>
	public static long[,] WORK_SPEED_LEVEL_UP_JEWEL = new long[,]
	{
		{5,20,60},
		{10,30,80},
		{15,40,100},
		{20,50,120},
		{25,60,140},
		{30,70,160},
		{35,80,180},
		{40,90,200},
		{45,100,220},
		{50,110,240}, 
		{50,110,240} 
	};
	
	/// <summary>
	/// One price per equipment item, indices 0 to 5; ListSetting's loop over six items matches this
	/// length.
	/// </summary>
	public static long[] EQUIPMENT_ITEM_BUY_JEWEL = new long[]{500,1000,400,400,300,200};
	
	public static long[] HELPER_BUY_JEWEL = new long[] { 500, 1000, 2000, 3000, 5000 };
	
	public static long[] HELPER_PACKAGE_JEWEL = new long[] { 550, 1100, 3450, 5900, 12500, 0 };

	public static long[] WORKER_PACKAGE_JEWEL = new long[] { 0, 200, 600, 1200, 2000, 0 };
	
	public static int DAY_ACHIEVEMENT_COMP = 2;
	
	public static int GOLD_PICK_UP = 1000;

	public static int GOLD_ACCRUE = 1000000;

	public static int FEVER_TIME_NUMBER = 5;

	public static int TEASURE_BOX = 5;

	/// <summary>
	/// Both arrays have ten entries; COMP ends in 0 and MAX repeats 9 in its last entry.
	/// </summary>
	public static long[] ACCRUE_CLASSE_UP_COMP = new long[]{2,3,4,5,6,7,8,9,10,0};
	public static long[] ACCRUE_CLASSE_UP_MAX = new long[]{ 1,2,3,4,5,6,7,8,9,9};
	
	/// <summary>
	/// Four tables of 31 pairs; within each table the first values rise, the second step from 1 up
	/// to 10, and the last pair repeats the prior first value with 0. long is needed because values
	/// such as 5000000000 exceed int's 2147483647.
	/// </summary>
	public static long[,,] ACCRUE_ACHIEVEMENT = new long[,,]{
		//greatest
		{
			{50,1}, {100,1}, {300,1}, {600,1}, {1000,1}, {2000,2}, {3000,2}, {5000,2}, {10000,2}, {20000,2}, {30000,3},
			{50000,3}, {100000,3}, {200000,3}, {300000,3}, {500000,4}, {1000000,4}, {2000000,4}, {3000000,4}, {5000000,4}, {10000000,5},
			{20000000,5}, {30000000,5}, {50000000,5}, {100000000,5}, {200000000,10}, {300000000,10}, {500000000,10}, {1000000000,10}, {2000000000,10}, {2000000000,0} 
		},

		//greater
		{
			{1000,1}, {5000,1}, {10000,1}, {50000,1}, {100000,1}, {500000,2}, {1000000,2}, {5000000,2}, {10000000,2}, {50000000,2}, {100000000,3},
			{500000000,3}, {1000000000,3}, {5000000000,3}, {10000000000,3}, {50000000000,4}, {100000000000,4}, {500000000000,4}, {1000000000000,4}, {5000000000000,4}, {10000000000000,5},
			{20000000000000,5}, {30000000000000,5}, {50000000000000,5}, {70000000000000,5}, {100000000000000,10}, {200000000000000,10}, {300000000000000,10}, {400000000000000,10}, {500000000000000,10}, {500000000000000,0}
		},

		{
			{2,1}, {5,1}, {10,1}, {20,1}, {30,1}, {50,2}, {100,2}, {200,2}, {300,2}, {400,2}, {500,3},
			{600,3}, {700,3}, {800,3}, {900,3}, {1000,4}, {1200,4}, {1400,4}, {1600,4}, {1800,4}, {2000,5},
			{2200,5}, {2400,5}, {2600,5}, {2800,5}, {3000,10}, {3200,10}, {3400,10}, {3600,10}, {3800,10}, {3800,0}
		},

		{
			{2,1}, {5,1}, {10,1}, {20,1}, {30,1}, {50,2}, {100,2}, {200,2}, {300,2}, {400,2}, {500,3},
			{600,3}, {700,3}, {800,3}, {900,3}, {1000,4}, {1200,4}, {1400,4}, {1600,4}, {1800,4}, {2000,5},
			{2200,5}, {2400,5}, {2600,5}, {2800,5}, {3000,10}, {3200,10}, {3400,10}, {3600,10}, {3800,10}, {3800,0}
		},
	};
}
