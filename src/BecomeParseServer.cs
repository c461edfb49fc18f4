/*
 * Keeps one scene-wide component that maps each C# class name to a Parse class, caches the last
 * ParseObject per class and remembers each class's objectId across runs. Start initializes the
 * Parse client and rebuilds id-only objects from the stored id map, and the load, save, exist and
 * change methods then query or write rows and report through the static delegates. Their async
 * continuations only update the two dictionaries and raise saveObjectIdFlag, and the next Update
 * writes the id map to storage. The table name always comes from typeof(T).Name, and only SaveData
 * also reads the T argument's properties.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using UnityEngine;
using Parse;

public class BecomeParseServer : MonoBehaviour
{
	protected static BecomeParseServer s_instance = null;	//인스턴스를 저장합니다.
	/// <summary>
	/// Stays null until an Awake runs, so callers must not use it from their own Awake.
	/// </summary>
	public static BecomeParseServer Instance 	{ get { return s_instance; } }
	
	/// <summary>
	/// Handlers get the table name and the row, or null on a failed request or no match; these
	/// three are raised only by the key/value LoadData.
	/// </summary>
	public delegate void parseDelegate( string type, ParseObject dic);
	public static parseDelegate dataLoadSuccess;
	public static parseDelegate dataLoadFail;
	public static parseDelegate dataLoadNotFound;
	
	public delegate void parseExistDelegate( bool isExist);
	/// <summary>
	/// Raised only by isExistData.
	/// </summary>
	public static parseExistDelegate   dataExist;
	
	/// <summary>
	/// Raised only by ChangeData, with the table name and whether a matching row was found.
	/// </summary>
	public delegate void parseChangeDelegate( string type, bool isChange);
	public static parseChangeDelegate   changeDelegate;	
	
	public delegate void dataSaveDelegate( string type);
	/// <summary>
	/// Raised by SaveData and SaveData_Test only when the table already had a stored objectId.
	/// </summary>
	public static dataSaveDelegate		dataSaveSucess;

	/// <summary>
	/// Storage key under which mObjectIdDic is saved in Update and loaded in Start.
	/// </summary>
	private string OBJECTID_KEY	= "OBJECTID_KEY";
	public bool showDebugLogging = false;
	
	/// <summary>
	/// Set by the async continuations when mObjectIdDic gains an entry; Update clears it and
	/// persists the map.
	/// </summary>
	private bool saveObjectIdFlag = false;
	private string ServerURL = "http://parse-server.example/parse";
	private string PackageName = "YOUR_APPLICATION_ID";

	/// <summary>
	/// Only public instance properties are copied in SaveData, so static and non-public members are
	/// never sent.
	/// </summary>
	BindingFlags bf = BindingFlags.Public | 
		BindingFlags.Instance;
	
	/// <summary>
	/// True from the start of SaveData until its continuation runs or its setup throws.
	/// </summary>
	public static bool isUserDataSaveIng = false;
	
	/// <summary>
	/// Keyed by typeof(T).Name and holding the last ParseObject loaded or saved for that table;
	/// SaveData writes into the cached object instead of making a new one.
	/// </summary>
	public Dictionary<string, ParseObject> mParseObjDic = new Dictionary<string, ParseObject>();	
	/// <summary>
	/// Table name to server objectId; it is the only state that survives a restart.
	/// </summary>
	private Dictionary<string, string> mObjectIdDic = new Dictionary<string, string>();	
		
	void Awake ()
	{
	    // A second copy destroys its whole GameObject, so the first instance keeps the singleton.
	    if (s_instance != null && Instance != this) 
		{
	       Destroy(this.gameObject);
	       return;
	    } 
		
	    // The instance is taken from FindObjectOfType rather than set to this; the error below
	    // fires only when none is found.
	    s_instance = (BecomeParseServer)FindObjectOfType(typeof(BecomeParseServer));
	    if(s_instance == null)
		{
	        Debug.LogError("an instance of " + typeof(BecomeParseServer) + "is need in the scene, but ther is none.");
	    }
	}
	
	void Start ()
	{
		// Server is ServerURL and PackageName joined by a slash, e.g. "host/parse" and "app" give
		// "host/parse/app". This must run before any query in the methods below.
		ParseClient.Initialize (new ParseClient.Configuration
        {
			ApplicationId = PackageName,
            Server = string.Format( "{0}/{1}", ServerURL, PackageName),
            WindowsKey = string.Empty,
        });
		
		//1. 오브젝트의 아이디를 가져와서 유저의 기본 데이터를 파싱 서버에서 로드한다.
		if( ES2.Exists( OBJECTID_KEY ) )
		{	
			// Replaces the empty map wholesale with the stored one.
			mObjectIdDic = ES2.LoadDictionary<string, string>( OBJECTID_KEY );
			CreateDataObjects();
		}

		if( showDebugLogging )
		{
			//가지고 있는 테이블의 목록
			foreach( KeyValuePair<string, string> pair in mObjectIdDic )
			{
			}
		}
	}
	
	void Update ()
	{
		// 데이터 저장요청이 object id의 상황일때 상태값을 저장한다.
		if( saveObjectIdFlag )
		{
			if( showDebugLogging )
				Debug.Log( "Update saveObjectIdFlag : "+saveObjectIdFlag );
			
			// Clearing before the save means several continuations finishing in one frame lead to
			// a single write of the whole map.
			saveObjectIdFlag = false;
			ES2.Save( mObjectIdDic, OBJECTID_KEY );	
		}
	}
	
	//2. 오브젝트 아이디를 기반으로 파싱서버에서 로우 데이타를 제공한다. (유저 데이터)
	public void CreateDataObjects ()
	{
		if( mObjectIdDic.Count > 0 )
		{
			foreach( KeyValuePair<string, string> pair in mObjectIdDic )
			{
				if( !mParseObjDic.ContainsKey( pair.Key ) )
				{
					//3. 기존 저장된 데이타가 업으면 새로 생성한다.
					Debug.LogError( string.Format( "CreateDataObjects key:{0}, value:{1}", pair.Key, pair.Value ) );
					// The object carries only the class name and ObjectId, no field data;
					// checkParseObject later returns it, so SaveData updates that existing row
					// rather than creating one.
					ParseObject obj = new ParseObject( pair.Key );
					
					obj.ObjectId = pair.Value;
					
					mParseObjDic.Add( pair.Key, obj );
				}
			}
		}
	}
	
	public void LoadData<T>(T objects, string objectId)
	{
		string tableName = typeof(T).Name;
		
		if( showDebugLogging )
		{
			Debug.Log( "LoadData Table Name ["+typeof(T).Name+"]" );
		}
		// The catch only sees exceptions thrown while building or starting the query; failures of
		// the request arrive as t.IsFaulted in the continuation.
		try
		{
			var query = ParseObject.GetQuery( tableName);
			// Fetches the row by objectId; this overload raises no delegate, so callers learn of
			// the result only through mParseObjDic.
			query.GetAsync( objectId ).ContinueWith(t => {
				if( showDebugLogging )
				{
					Debug.Log( "LoadData IsFaulted : "+t.IsFaulted+" / LoadData Exception : "+t.Exception );
				}
				if( t.IsFaulted )
				{
					Debug.LogError("BecomeParse: LoadData Error Exception : "+t.Exception );
					return;
				}
				
				if( ExistParseObject( tableName ) )
				{
					//5. 테이블이 존재하면 기존 테이블 객체를 만들어 준 파싱 로우 데이타로 교체시켜 준다.
					mParseObjDic[tableName] = t.Result;
				}
				else
				{
					//5. 테이블이 제로 이면 새로 만든 객체 기반에 파싱로우 데이타로 넣어 준다
					mParseObjDic.Add( tableName, t.Result );				
				}
				
				//6. 기존 오브젝트 아이디가 변경된다면 변경시켜준다.
				string outValue = string.Empty;
				// An id already stored for the table is kept unchanged; only a missing one is
				// added and flagged for persisting.
				if(mObjectIdDic.TryGetValue(tableName, out outValue))
				{
					Console.WriteLine("For key = \"tif\", value = {0}.", outValue);
				}
				else
				{
					mObjectIdDic.Add( tableName, t.Result.ObjectId );
					saveObjectIdFlag = true;
				    Console.WriteLine("Key = \"tif\" is not found.");
				}
				//=====================================================
			});		
		}
		catch (Exception e)
		{
			Debug.LogError("BecomeParse: LoadData Error Exception : "+e );
		}
	}
	
	public void LoadData<T>(T objects, string findKey, string findValue)
	{
		string tableName = typeof(T).Name;
		
		if( showDebugLogging )
		{
			Debug.Log( "LoadData Table Name ["+typeof(T).Name+"]" );
		}
		try
		{
			// FirstOrDefaultAsync yields the first row whose findKey equals findValue, or null
			// when none does.
			var query = ParseObject.GetQuery( tableName).WhereEqualTo( findKey, findValue );
			
			query.FirstOrDefaultAsync().ContinueWith(t =>
			{
				if ( t.IsFaulted )
				{
					dataLoadFail( typeof(T).Name, null );
					Debug.LogError("BecomeParse: LoadData FindKey Error Exception : "+t.Exception );
				}
				else if ( t.Result != null)
				{
					if( showDebugLogging )
					{
						Debug.Log( "LoadData IsFaulted : "+t.IsFaulted+" / LoadData Exception : "+t.Exception );
					}					
					//5. 테이블이 존재하면 기존 테이블 객체를 만들어 준 파싱 로우 데이타로 교체시켜 준다.
					if( ExistParseObject( tableName ) )
					{
						mParseObjDic[tableName] = t.Result;
					}
					else
					{
						mParseObjDic.Add( tableName, t.Result );				
					}
					
					//6. 기존 오브젝트 아이디가 변경된다면 변경시켜준다.
					string outValue = string.Empty;
					if(mObjectIdDic.TryGetValue(tableName, out outValue))
					{
						Console.WriteLine("For key = \"tif\", value = {0}.", outValue);
					}
					else
					{
						mObjectIdDic.Add( tableName, t.Result.ObjectId );
						saveObjectIdFlag = true;
					    Console.WriteLine("Key = \"tif\" is not found.");
					}
					//=====================================================						
					dataLoadSuccess( typeof(T).Name, t.Result );
				}
				else
				{
					dataLoadNotFound( typeof(T).Name, null );
					Debug.LogError("BecomeParse: LoadData FindKey : Result Null");
				}
			});
		}
		catch (Exception e)
		{
			// A setup exception is reported the same way as a failed request.
			dataLoadFail( typeof(T).Name, null);
			Debug.LogError("BecomeParse: LoadData FindKey Error Exception : "+e );
		}
	}
	
	/// <summary>
	/// Always answers through dataExist: true on a match, false on no match, a failed request or
	/// when starting the query throws.
	/// </summary>
	public void isExistData<T>(T objects, string findKey, string findValue)
	{
		string tableName = typeof(T).Name;
		
		if( showDebugLogging )
		{
			Debug.Log( "ExistData Table Name ["+typeof(T).Name+"]" );
		}
		try
		{
			var query = ParseObject.GetQuery( tableName).WhereEqualTo( findKey, findValue );
			query.FirstOrDefaultAsync().ContinueWith(t =>
			{
				if ( !t.IsFaulted && t.Result != null)
				{
					Debug.Log( "ExistData IsFaulted : "+t.IsFaulted+" / LoadData Exception : "+t.Exception );					
    				dataExist( true );

					
				}
				else
				{
					Debug.LogError("BecomeParse: ExistData FindKey : Result Null");
    				dataExist( false );					
				}
			});
		}
		catch (Exception e)
		{
			Debug.LogError("BecomeParse: ExistData FindKey Error Exception : "+e );
			dataExist( false );
		}
	}
	
	public void ChangeData<T>(T objects, string findKey, string findValue)
	{
		var tableName = typeof(T).Name;
		
		if( showDebugLogging )
		{
			Debug.Log( "ChangeData Table Name ["+typeof(T).Name+"]" );
		}
		try
		{
			var query = ParseObject.GetQuery( tableName).WhereEqualTo( findKey, findValue );
			query.FirstOrDefaultAsync().ContinueWith(t =>
			{
				// A faulted query is treated like no match.
				ParseObject objectResult = t.IsFaulted ? null : t.Result;
				if ( objectResult != null)
				{
					// Writes the string "NULL" into the row's UserID field.
					objectResult["UserID"] = "NULL";
					// The save is started but not awaited, so true below means a row was found,
					// not that the save succeeded.
					objectResult.SaveAsync();
					Debug.Log( "ChangeData IsFaulted : "+t.IsFaulted+" / LoadData Exception : "+t.Exception );					
    				changeDelegate( tableName, true );
				}
				else
				{
					Debug.LogError("BecomeParse: ChangeData FindKey : Result Null");
					changeDelegate( tableName, false );
				}
			});
		}
		catch (Exception e)
		{
			Debug.LogError("BecomeParse: ChangeData FindKey Error Exception : "+e );
			changeDelegate( tableName, false );
		}
	}
	
	public void SaveData<T>(T objects)
	{
		var tableName = typeof(T).Name;
		
		if( showDebugLogging )
		{
		}
		// Set before the try so the catch and the continuation are the two places that clear it.
		isUserDataSaveIng = true;
		
		try
		{
			ParseObject parseObj = checkParseObject(tableName);
			
			// Null property values are skipped, leaving that field's earlier value on the cached
			// object; a getter that throws ends in the catch and nothing is saved, e.g. a
			// GameScore whose score was never set.
			foreach( PropertyInfo prop in typeof(T).GetProperties(bf) )
		    {
				object item = (object)prop.GetValue(objects, null);
		        if (item != null)
		        {
		        	parseObj[prop.Name] = item;
					if( showDebugLogging )
					{
					}
		        }
		    }
			
			parseObj.SaveAsync().ContinueWith(t =>
			{
				isUserDataSaveIng = false;
				if( showDebugLogging )
				{
					Debug.Log( "ObjectId : "+parseObj.ObjectId+" / SaveData IsFaulted : "+t.IsFaulted+" / SaveData Exception : "+t.Exception );
				}
				
				if (t.IsFaulted)
				{
					foreach (var e in t.Exception.InnerExceptions)
					{
						// Only the first inner exception is logged; one that is not a ParseException
						// has no code.
						ParseException error = e as ParseException;
						Debug.LogError("BecomeParse: Error Code : [" + error?.Code + "] Error Message : " + e.Message);
						break;
					}
				}
				else
				{					
					//6. 기존 오브젝트 아이디가 변경된다면 변경시켜준다.
					string outValue = string.Empty;
					// On a table's first save the new id is recorded and flagged instead, and
					// dataSaveSucess is not raised; later saves raise it.
					if(mObjectIdDic.TryGetValue(tableName, out outValue))
					{
						Console.WriteLine("For key = \"tif\", value = {0}.", outValue);
						dataSaveSucess( tableName );
					}
					else
					{
						mObjectIdDic.Add( tableName, parseObj.ObjectId );
						saveObjectIdFlag = true;
				    	Console.WriteLine("Key = \"tif\" is not found.");
				    }					
					//=======================================================================
				}
			});
		}
		catch (Exception e)
		{
			// Clears the flag because no continuation will run after a setup failure.
			isUserDataSaveIng = false;
			Debug.LogError("BecomeParse: SaveData Error Exception : "+e );
		}
	}
	
	/// <summary>
	/// Same flow as SaveData, with one extra log line when the table's id is already known.
	/// </summary>
	public void SaveData_Test<T>(T objects)
	{
		var tableName = typeof(T).Name;
		
		if( showDebugLogging )
		{
		}
		isUserDataSaveIng = true;
		
		try
		{
			ParseObject parseObj = checkParseObject(tableName);
			
			foreach( PropertyInfo prop in typeof(T).GetProperties(bf) )
		    {
				object item = (object)prop.GetValue(objects, null);
		        if (item != null)
		        {
		        	parseObj[prop.Name] = item;
					if( showDebugLogging )
					{
					}
		        }
		    }
			
			parseObj.SaveAsync().ContinueWith(t =>
			{
				isUserDataSaveIng = false;
				if( showDebugLogging )
				{
					Debug.Log( "ObjectId : "+parseObj.ObjectId+" / SaveData IsFaulted : "+t.IsFaulted+" / SaveData Exception : "+t.Exception );
				}
				
				if (t.IsFaulted)
				{	
					foreach (var e in t.Exception.InnerExceptions)
					{
						ParseException error = e as ParseException;
						Debug.LogError("BecomeParse: Error Code : [" + error?.Code + "] Error Message : " + e.Message);
						break;
					}
				}
				else
				{
					//6. 기존 오브젝트 아이디가 변경된다면 변경시켜준다.
					string outValue = string.Empty;
					if(mObjectIdDic.TryGetValue(tableName, out outValue))
					{
						Debug.Log( "성공===========================" );
						Console.WriteLine("For key = \"tif\", value = {0}.", outValue);
						dataSaveSucess( tableName );
					}
					else
					{
						mObjectIdDic.Add( tableName, parseObj.ObjectId );
						saveObjectIdFlag = true;
				    	Console.WriteLine("Key = \"tif\" is not found.");
				    }	
					//=======================================================================
				}
			});
		}
		catch (Exception e)
		{
			isUserDataSaveIng = false;
			Debug.LogError("BecomeParse: SaveData Error Exception : "+e );
		}
	}
	
	/// <summary>
	/// Returns the stored objectId, or string.Empty when the table has none; getData in the sample
	/// checks for that empty result.
	/// </summary>
	public string GetObjectId(string tableName="")
	{
		string outValue = string.Empty;
		if(mObjectIdDic.TryGetValue(tableName, out outValue))
		{
		    Console.WriteLine("For key = \"tif\", value = {0}.", outValue);
		    return outValue;
		}
		else
		{
		    Console.WriteLine("Key = \"tif\" is not found.");
			return string.Empty;
		}
		
	}
	
	private bool ExistParseObject( string tableName )
	{	
		// Same result as mParseObjDic.ContainsKey, using ordinal string equality.
		foreach( KeyValuePair<string, ParseObject> pair in mParseObjDic )
		{
			if( pair.Key.Equals(tableName) )
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Returns the cached object for the table, or creates, caches and returns a new one without
	/// ObjectId, so saving it makes a new row whose id SaveData then records.
	/// </summary>
	public ParseObject checkParseObject( string tableName )
	{	
		ParseObject parseObj = null;
		
		foreach( KeyValuePair<string, ParseObject> pair in mParseObjDic )
		{
			if( showDebugLogging )
			{
			}
			
			if( pair.Key.Equals( tableName ) )
			{
				parseObj = pair.Value;
				break;
			}
		}
		
		if(parseObj==null)
		{
			parseObj = new ParseObject( tableName );
			mParseObjDic.Add(tableName, parseObj);
		}
		
		return parseObj;
	}

}
