/*
 * Keeps a clock tied to a time fetched from a remote service, so game code can read Now and Date
 * based on server time rather than the device clock. getServerTime stores the parsed server time
 * together with the local moment it arrived, and Now adds the local time elapsed since then. A
 * failed fetch starts another one, and pausing the app marks the clock stale until resume fetches
 * it again.
 */
using UnityEngine;
using System.Collections;
using SA.Pattern;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class TimeManager : Singleton<TimeManager> {
	bool mIsBackground = false;
	bool mIsSuccess = false;
	
	public bool isSuccess
	{
		get {
			return mIsSuccess;
		}
	}
	
	System.DateTime mServerTime;
	System.DateTime mLocalTime;

	public void startGetServerTime() {
		StartCoroutine(getServerTime());
	}

	public System.DateTime Date {
		get {
			System.DateTime now = Now;
			return new System.DateTime(now.Year, now.Month, now.Day);
		}
	}

	public System.DateTime Now {
		get {
			
			// Example: the server reported 12:00:00 when local time was 09:00:00; at local
			// 09:05:00 the delta is 5 minutes and Now returns 12:05:00.
			System.TimeSpan deltaTime = System.DateTime.Now.Subtract(mLocalTime);

			return mServerTime.Add(deltaTime);
		}
	}

	void OnApplicationPause(bool pause) 
	{		
		// Clearing mIsSuccess while backgrounded makes isSuccess report false until the fetch
		// started on resume succeeds.
		if(pause)
		{
			mIsBackground = true;
			mIsSuccess = false;		
		}
		else
		{			
			if(mIsBackground)
			{
				StartCoroutine(getServerTime());	
			}
			mIsBackground = false;
		}
	}
	
	IEnumerator getServerTime()
	{	
		try
		{
			WWW www = new WWW("http://time.example/GetServerTimer");
			yield return www;
			if (www.error != null)
			{
				Debug.Log("www error:" + www.error);
				yield break;
			}	
			
			
			string jsonResult = Regex.Unescape(www.text);
			JSONObject jsonData = new JSONObject(jsonResult);
			if (jsonData == null)
			{
				Debug.Log("Failed Result:" + jsonResult);
				yield break;
			}	
			
			JSONObject jsonFirst = jsonData["Item"][0];
			
			string strServerTime = jsonFirst["servertime"].str;
			mServerTime = System.DateTime.Parse(strServerTime);
			mLocalTime = System.DateTime.Now;
	
			mIsSuccess = true;
		}
		finally
		{
			// This finally block runs however the iterator ends, including the yield break paths
			// on errors. Any attempt that did not reach mIsSuccess = true therefore starts a new
			// attempt right away.
			if(mIsSuccess==false)
			{
				StartCoroutine(getServerTime());
			}
		}
	}

}
