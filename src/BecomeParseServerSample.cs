/*
 * Draws a test panel of buttons that sign up or log in a fixed test user, save a GameScore through
 * BecomeParseServer.Instance, and reload it by its stored objectId. Update writes tempStr to
 * PlayerPrefs once flag is raised by testCallBack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using Parse;

public class BecomeParseServerSample : MonoBehaviour {
	
	private bool flag = false;
	private int ii = 0;
	private int jj = 0;
	string tempStr = string.Empty;
	
	// Use this for initialization
	void Start () 
	{
		string id = SystemInfo.deviceUniqueIdentifier;
		Debug.Log("디바이스 아이디:"+id);
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( flag )
		{
			Debug.Log( "flag : "+flag );
			flag = false;
			PlayerPrefs.SetString( "objectId", tempStr );
		}		
	}
	
	#region TEST
	void OnGUI()
	{
		GUILayout.BeginArea(new Rect(0, 50, 400, 1280));
		if(GUILayout.Button("가입", GUILayout.Width(100), GUILayout.Height(100))) 
		{
			// The coroutine waits one second, then only starts SignUpAsync, so its log line prints
			// before the request finishes.
			StartCoroutine(SignUpUser());
        }
		
		if(GUILayout.Button("로그인", GUILayout.Width(100), GUILayout.Height(100))) 
		{
			StartCoroutine(LoginUser());
        }
		
		if( GUILayout.Button("Insert1", GUILayout.Width(100), GUILayout.Height(100)) )
		{
			setData();
        }
		
		if( GUILayout.Button("Insert2", GUILayout.Width(100), GUILayout.Height(100)) )
		{
			setData2();
        }
		
		if(GUILayout.Button("LoadData", GUILayout.Width(100), GUILayout.Height(100))) 
		{
			// Loads nothing until an objectId for GameScore is stored, which needs a successful
			// save first or a map restored at Start.
			getData(new GameScore());
 		}
		
		GUILayout.EndArea(); 
	}
	
	private IEnumerator SignUpUser() {
        yield return new WaitForSeconds(1);
        
        var user = new ParseUser() 
        {
            Username = "TestUser",
            Password = "1234",
            Email = "testuser@mail.example"
        };
		
        var signUpTask = user.SignUpAsync();
        
        Debug.Log("가입 완료");
    }
	
	private IEnumerator LoginUser() {
        yield return new WaitForSeconds(1);
        
        // Logs success flags when the login task completes; the log line after it prints
        // immediately.
        ParseUser.LogInAsync("TestUser", "1234").ContinueWith(t =>
        {
            Debug.Log(t.IsFaulted + " / " + t.IsCanceled);
            if (t.IsFaulted || t.IsCanceled)
            {
            }
        });
        
        Debug.Log("로그인 완료");
    }
	#endregion TEST

	private void setData()
	{
		GameScore gameScore = new GameScore();

		gameScore.name = "TestUser";
		gameScore.score = 110007;
		// ii grows by one per press, so successive saves carry score2 values 1, 2, 3 and can be
		// told apart on the server.
		ii++;
		gameScore.score2 = ii;
		
		BecomeParseServer.Instance.SaveData<GameScore>(gameScore);  
	}
	
	private void setData2()
	{
		jj++;
	}

	private void testCallBack(Task task, string objectId, object obj)
	{
		Debug.Log( "완료 : "+objectId );
		tempStr = objectId;
		flag = true;
	}
	
	private void getData<T>(T objects)
	{
		var tableName = typeof(T).Name;
		string objId = BecomeParseServer.Instance.GetObjectId( tableName );
		
		Debug.Log( "objId : "+objId );
		if( !string.Empty.Equals(objId) )
		{
			BecomeParseServer.Instance.LoadData( objects, objId );
		}
	}
}
