/*
 * Turns six wear flags stored in prefs into one skin number. Each flag is read under the
 * EQUIPMENT_WEAR key with a suffix from "0" to "5". The exact combination is then matched against
 * a chain of conditions, each of which fixes all six flags, giving a number from 1 to 56 or 0.
 */
using UnityEngine;

/// <summary>
/// 스킨 리스트스크립트ㅍ
/// </summary>
public class SkinList_script : SA.Pattern.Singleton<SkinList_script> {
	
	/// <summary>
	/// 류카 스킨 번호
	/// </summary>
	public int Skin_number()
	{
		// The suffix order sets what each slot means when read below: 0 hat, 1 mask, 2 earphone, 3
		// cloth, 4 gauntlet, 5 shoes.
		string key0 = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, "0");
		string key1 = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, "1");
		string key2 = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, "2");
		string key3 = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, "3");
		string key4 = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, "4");
		string key5 = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, "5");

		// A flag with no saved value counts as not worn.
		bool hat = Prefs.GetBool(key0 , false);
		bool mask = Prefs.GetBool(key1 , false);
		bool earphone = Prefs.GetBool(key2 , false);
		bool cloth = Prefs.GetBool(key3 , false);
		bool gauntlet = Prefs.GetBool(key4 , false);
		bool shoes = Prefs.GetBool(key5 , false);

		// Stays 0 when nothing is worn or when the combination matches no branch.
		int number = 0;
		// Every branch fixes all six flags, so at most one can match and their order does not
		// change the result; only cloth worn gives 1, only mask gives 2.
		if(!hat && !mask && !earphone && cloth && !gauntlet && !shoes){
			number = 1;
		}else if(!hat && mask && !earphone && !cloth && !gauntlet && !shoes){
			number = 2;
		}else if(!hat && !mask && !earphone && !cloth && !gauntlet && shoes){
			number = 3;
		}else if(!hat && !mask && !earphone && !cloth && gauntlet && !shoes){
			number = 4;
		}else if(hat && !mask && !earphone && !cloth && !gauntlet && !shoes){
			number = 5;
		}else if(!hat && !mask && earphone && !cloth && !gauntlet && !shoes){
			number = 6;
		}else if(hat && mask && !earphone && !cloth && !gauntlet && !shoes){
			// Hat and mask with nothing else give 7.
			number = 7;
		}else if(hat && !mask && earphone && !cloth && !gauntlet && !shoes){
			number = 8;
		}else if(hat && !mask && !earphone && cloth && !gauntlet && !shoes){
			number = 9;
		}else if(hat && !mask && !earphone && !cloth && !gauntlet && shoes){
			number = 10;
		}else if(hat && !mask && !earphone && !cloth && gauntlet && !shoes){
			number = 11;
		}else if(hat && mask && earphone && !cloth && !gauntlet && !shoes){
			number = 12;
		}else if(hat && mask && !earphone && cloth && !gauntlet && !shoes){
			number = 13;
		}else if(hat && mask && !earphone && !cloth && !gauntlet && shoes){
			number = 14;
		}else if(hat && mask && !earphone && !cloth && gauntlet && !shoes){
			number = 15;
		}else if(hat && mask && earphone && cloth && !gauntlet && !shoes){
			number = 16;
		}else if(hat && mask && earphone && !cloth && !gauntlet && shoes){
			number = 17;
		}else if(hat && mask && earphone && !cloth && gauntlet && !shoes){
			number = 18;
		}else if(hat && mask && earphone && cloth && gauntlet && !shoes){
			number = 19;
		}else if(hat && mask && earphone && cloth && !gauntlet && shoes){
			number = 20;
		}else if(hat && mask && earphone && cloth && gauntlet && shoes){
			// Reached only when all six items are worn.
			number = 21;
		}else if(hat && !mask && earphone && cloth && !gauntlet && !shoes){
			number = 22;
		}else if(hat && !mask && earphone && !cloth && !gauntlet && shoes){
			number = 23;
		}else if(hat && !mask && earphone && !cloth && gauntlet && !shoes){
			number = 24;
		}else if(hat && !mask && earphone && cloth && !gauntlet && shoes){
			number = 25;
		}else if(hat && !mask && earphone && cloth && gauntlet && !shoes){
			number = 26;
		}else if(hat && !mask && earphone && cloth && gauntlet && shoes){
			number = 27;
		}else if(hat && !mask && !earphone && cloth && gauntlet && shoes){
			number = 28;
		}else if(!hat && mask && earphone && !cloth && !gauntlet && !shoes){
			number = 29;
		}else if(!hat && mask && !earphone && cloth && !gauntlet && !shoes){
			number = 30;
		}else if(!hat && mask && !earphone && !cloth && !gauntlet && shoes){
			number = 31;
		}else if(!hat && mask && !earphone && !cloth && gauntlet && !shoes){
			number = 32;
		}else if(!hat && mask && earphone && cloth && !gauntlet && !shoes){
			number = 33;
		}else if(!hat && mask && earphone && !cloth && !gauntlet && shoes){
			number = 34;
		}else if(!hat && mask && earphone && !cloth && gauntlet && !shoes){
			number = 35;
		}else if(!hat && mask && earphone && cloth && !gauntlet && shoes){
			number = 36;
		}else if(!hat && mask && earphone && cloth && gauntlet && !shoes){
			number = 37;
		}else if(!hat && mask && earphone && cloth && gauntlet && shoes){
			number = 38;
		}else if(!hat && mask && !earphone && cloth && !gauntlet && shoes){
			number = 39;
		}else if(!hat && mask && !earphone && cloth && gauntlet && !shoes){
			number = 40;
		}else if(!hat && mask && !earphone && !cloth && gauntlet && shoes){
			number = 41;
		}else if(!hat && mask && earphone && !cloth && gauntlet && shoes){
			number = 42;
		}else if(!hat && !mask && earphone && cloth && !gauntlet && !shoes){
			number = 43;
		}else if(!hat && !mask && earphone && !cloth && !gauntlet && shoes){
			number = 44;
		}else if(!hat && !mask && earphone && !cloth && gauntlet && !shoes){
			number = 45;
		}else if(!hat && !mask && earphone && cloth && !gauntlet && shoes){
			number = 46;
		}else if(!hat && !mask && earphone && cloth && gauntlet && !shoes){
			number = 47;
		}else if(!hat && !mask && earphone && cloth && gauntlet && shoes){
			number = 48;
		}else if(!hat && !mask && earphone && !cloth && gauntlet && shoes){
			number = 49;
		}else if(!hat && !mask && !earphone && cloth && !gauntlet && shoes){
			number = 50;
		}else if(!hat && !mask && !earphone && cloth && gauntlet && !shoes){
			number = 51;
		}else if(!hat && !mask && !earphone && cloth && gauntlet && shoes){
			number = 52;
		}else if(!hat && !mask && !earphone && !cloth && gauntlet && shoes){
			number = 53;
		}else if(hat && !mask && !earphone && cloth && !gauntlet && shoes){
			number = 54;
		}else if(hat && !mask && !earphone && cloth && gauntlet && !shoes){
			number = 55;
		}else if(hat && !mask && !earphone && !cloth && gauntlet && shoes){
			// Hat, gauntlet and shoes together give the highest number, 56.
			number = 56;
		}
		// The numbers follow branch order rather than a bit pattern of the flags, so a new
		// combination needs its own branch and number.
		return number;
	}
}
