/*
 * Holds a name and two integer scores stored as strings; SaveData sends these three public
 * properties.
 */
using UnityEngine;
using Parse;

public class GameScore
{
	//Parse 데이터 관련
	private string mName 	= string.Empty;
	public string name 
	{ 
		get
		{
			return mName;
		}
		set
		{
			mName = value.ToString();
		}
	}
		
	
	private string mScore 	= string.Empty;
	public int score 	
	{ 
		get
		{
			// Throws FormatException until score is set, since the initial empty string does not
			// parse.
			return int.Parse(mScore);
		}
		set
		{
			mScore = value.ToString();
		}
	}
	
	private string mScore2 	= string.Empty;
	public int score2 	
	{ 
		get
		{
			return int.Parse(mScore2);
		}
		set
		{
			mScore2 = value.ToString();
		}
	}
}
