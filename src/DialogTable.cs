/// <summary>
/// Holds one record of numeric and text settings as public fields, with no behaviour of its own;
/// JInGameXML.loadData gets a list of these records from XmlParser.Read. Fields come in numbered
/// series: ten each for level_up_gold, gold_box_max and work_one_gold, and eight each for
/// property_list_name, property_buy_gold and property_Ability.
/// </summary>
public class DialogTable
{
	/// <summary>
	/// This and every other long field starts at 0 until assigned.
	/// </summary>
	public long level_up_gold_1;

	public long level_up_gold_2;

	public long level_up_gold_3;

	public long level_up_gold_4;

	public long level_up_gold_5;

	public long level_up_gold_6;

	public long level_up_gold_7;

	public long level_up_gold_8;

	public long level_up_gold_9;

	public long level_up_gold_10;

	public long gold_box_max_1;

	public long gold_box_max_2;

	public long gold_box_max_3;

	public long gold_box_max_4;

	public long gold_box_max_5;

	public long gold_box_max_6;

	public long gold_box_max_7;

	public long gold_box_max_8;

	public long gold_box_max_9;

	public long gold_box_max_10;

	/// <summary>
	/// The eight name strings start as string.Empty rather than null, so a name that is never
	/// assigned still reads as an empty string.
	/// </summary>
	public string property_list_name_1 = string.Empty;

	public string property_list_name_2 = string.Empty;

	public string property_list_name_3 = string.Empty;

	public string property_list_name_4 = string.Empty;

	public string property_list_name_5 = string.Empty;

	public string property_list_name_6 = string.Empty;

	public string property_list_name_7 = string.Empty;

	public string property_list_name_8 = string.Empty;

	public long work_one_gold_1;

	public long work_one_gold_2;

	public long work_one_gold_3;

	public long work_one_gold_4;

	public long work_one_gold_5;

	public long work_one_gold_6;

	public long work_one_gold_7;

	public long work_one_gold_8;

	public long work_one_gold_9;

	public long work_one_gold_10;

	public long property_buy_gold_1;

	public long property_buy_gold_2;

	public long property_buy_gold_3;

	public long property_buy_gold_4;

	public long property_buy_gold_5;

	public long property_buy_gold_6;

	public long property_buy_gold_7;

	public long property_buy_gold_8;

	public long property_Ability_1;

	public long property_Ability_2;

	public long property_Ability_3;

	public long property_Ability_4;

	public long property_Ability_5;

	public long property_Ability_6;

	public long property_Ability_7;

	public long property_Ability_8;

	/// <summary>
	/// The only float field; all other numeric fields are long.
	/// </summary>
	public float user_level_up_gold;

	public long levelup_study_point;
}
