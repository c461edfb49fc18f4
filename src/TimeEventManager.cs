/*
 * Fetches or restores a per-install user id from a coupon server, then asks an event server for
 * pending events, hands each one to OnHasEvent and confirms it back to the server. Start runs the
 * id lookup to completion before CheckEvent, because the event query needs userID. Every request
 * coroutine decides in its finally block whether to retry, so a retry follows any early exit, and
 * the shared retryTime caps each chain of retries. When a chain runs out, OnConnectionFailed is
 * raised. State is read through Instance, so all coroutines share one set of flags and counters.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine.Events;

public class TimeEventManager : SA.Pattern.Singleton<TimeEventManager> {
	public event UnityAction OnConnectionFailed;

	public Action<DataServerEvent> OnHasEvent;

	/// <summary>
	/// Number of retries after the first request, not total attempts: with 3, a failing call is
	/// sent four times before OnConnectionFailed fires.
	/// </summary>
	public int retryTime = 3;

	/// <summary>
	/// Stays empty until an id is restored or fetched; CheckEvent does nothing while it is empty,
	/// so a failed lookup means no events are checked.
	/// </summary>
	public string userID = string.Empty;
	public string packageName = string.Empty;

    const string BecomeUserIDKey = "BecomeUserID";

	/// <summary>
	/// Set by the id request's finally block: the success flag decides whether to retry, getIdRetry
	/// counts retries, and getIdRetryRoutine holds the pending retry for getBecomeUserID to await.
	/// </summary>
	private bool getIdSuccess = false;
	private int getIdRetry = 0;
	private Coroutine getIdRetryRoutine = null;
	
	private bool checkSuccess = false;
	private int checkRetry = 0;

	/// <summary>
	/// Maps a confirm URL to its retry count; a URL still present when its request ends is treated
	/// as unconfirmed and is retried.
	/// </summary>
	private Dictionary<string, int> confirmTryDict = new Dictionary<string, int>();

	/// <summary>
	/// Once the user id is known, the events held for this user are checked.
	/// </summary>
	IEnumerator Start() {
		yield return StartCoroutine(getBecomeUserID());
		CheckEvent();
	}

	public IEnumerator getBecomeUserID() {
        // A stored id skips the network entirely; DeleteBecomeUserID clears it so the next call
        // fetches a new one.
        if (PlayerPrefs.HasKey(BecomeUserIDKey)) {
            Instance.userID = PlayerPrefs.GetString(BecomeUserIDKey);
        } else {
            Instance.getIdSuccess = false;
            Instance.getIdRetry = 0;
            yield return StartCoroutine(getBecomeID_Process());
            // A failed request starts its retry from its finally block; each retry is awaited in turn.
            while(Instance.getIdRetryRoutine != null) {
                Coroutine retry = Instance.getIdRetryRoutine;
                Instance.getIdRetryRoutine = null;
                yield return retry;
            }
        }
	}

    public void DeleteBecomeUserID() {
        PlayerPrefs.DeleteKey(BecomeUserIDKey);
    }

	IEnumerator getBecomeID_Process() {
		try {
			string requestUrl = string.Format("http://coupon.rewards.example/becomeCoupon/init/excuteGenerateUser.ctv?packageNm={0}", Instance.packageName);

			WWW www = new WWW(requestUrl);
			yield return www;
			
			if(www.error != null) {
				Debug.Log("TimeEventManager getBecomeID www error:" + www.error);
				yield break;
			}
			
			if(www.text == null) {
				Debug.Log("TimeEventManager getBecomeID null text");
				yield break;
			}
			
			string unescapedResult = Regex.Unescape(www.text);
			JSONObject json = new JSONObject(unescapedResult);
			if(json == null) {
				Debug.Log("Failed Result:" + unescapedResult);
				yield break;
			}
			
			string success = json["code"].str;
			// Only code Y counts as success; any other value, or any early exit above, leaves the
			// flag false so the finally block retries.
			Instance.getIdSuccess = (success =="Y"?true:false);
			
			if(Instance.getIdSuccess) {
				string becomeUserId = json["desc"].str;
				
				Instance.userID = becomeUserId;
                // Persisting the id lets later launches take the PlayerPrefs branch in
                // getBecomeUserID.
                PlayerPrefs.SetString(BecomeUserIDKey, Instance.userID);
			}
		} finally {
			// Runs on every exit path, including the yield breaks above, so error, empty text and
			// a non-Y code all lead here.
			if (!Instance.getIdSuccess) {
				if (getIdRetry < retryTime) {
					getIdRetry++;
					Instance.getIdRetryRoutine = StartCoroutine(Instance.getBecomeID_Process());
				} else {
					Debug.LogError("TimeEventManager getBecomeID_Process. over retry");
					if(Instance.OnConnectionFailed != null) Instance.OnConnectionFailed();
				}
			}
		}
	}
	
	public void CheckEvent() {
		if(userID != string.Empty) {
			string postUrl = string.Format("http://event.rewards.example/becomeEventNew/evt/excuteGetEvt.ctv?userId={0}&appPackage={1}",
			                               Instance.userID, Instance.packageName);

			// Reset on each call so every CheckEvent gets its full set of retries.
			Instance.checkSuccess = false;
			Instance.checkRetry = 0;
			StartCoroutine(Instance.CheckEvent_Process(postUrl));
		}
	}

	IEnumerator CheckEvent_Process(string url) {
		try {
			WWW www = new WWW(url);
			yield return www;
			
			if(www.error != null) {
				Debug.Log("TimeEventManager CheckEvent_Process www error:" + www.error);
				yield break;
			}
			
			if(www.text == null) {
				Debug.Log("TimeEventManager CheckEvent_Process null text");
				yield break;
			}
			
			string unescapedResult = Regex.Unescape(www.text);
			JSONObject json = new JSONObject(unescapedResult);
			if(json == null) {
				Debug.Log("TimeEventManager CheckEvent_Process Failed Result:" + unescapedResult);
				yield break;
			}
			
			string result = json["code"].str;
			switch(result) {
			// 310000 is the only code treated as success; an empty or missing data list still
			// counts as success, so no retry follows.
			case "310000":
				List<JSONObject> jsonEvents = json["data"].list;
				if(jsonEvents != null && jsonEvents.Count > 0) {
					List<DataServerEvent> eventList = new List<DataServerEvent>();
					for(int i = 0; i < jsonEvents.Count; i++) {
						DataServerEvent data = new DataServerEvent();
						data.Parse(jsonEvents[i]);
						eventList.Add(data);
					}
					// Delivery runs as its own coroutine, so this request finishes without waiting
					// for the events to be handled or confirmed.
					StartCoroutine(Instance.Reward_Process(eventList));
				}
				Instance.checkSuccess = true;
				break;
			default:
				Debug.LogError("TimeEventManager CheckEvent_Process. code result : " + result);
				break;
			}
		} finally {
			if (!Instance.checkSuccess) {
				if(checkRetry < retryTime) {
					checkRetry++;
					StartCoroutine(Instance.CheckEvent_Process(url));
				} else {
					Debug.LogError("TimeEventManager CheckEvent_Process. over retry");
					if(Instance.OnConnectionFailed != null) Instance.OnConnectionFailed();
				}
			}
		}
	}

	IEnumerator Reward_Process(List<DataServerEvent> eventList) {
		// Events are handed out one per frame, each after the current frame ends.
		yield return new WaitForEndOfFrame();
		for(int i = 0; i < eventList.Count; i++) {
			if(Instance.OnHasEvent != null) {
				Instance.OnHasEvent(eventList[i]);
			}
			
			string makeUrl = string.Format("http://event.rewards.example/becomeEventNew/evt/excuteConfEvtOne.ctv?userId={0}&appPackage={1}&appId={2}&evtId={3}",
			                    			Instance.userID, Instance.packageName, eventList[i].appId, eventList[i].evtId);
			
			// Confirmation starts right after the listener is called and runs on its own, so a
			// slow or failing confirm does not hold up the next event.
			Instance.ConfirmEvent(makeUrl);

			yield return new WaitForEndOfFrame();
		}
	}

	void ConfirmEvent(string url) {
		// Adding the URL marks it unconfirmed with zero retries; a repeat call for the same URL
		// resets that shared count.
		Instance.confirmTryDict[url] = 0;
		StartCoroutine(Instance.ConfirmEvent_Process(url));
	}

	IEnumerator ConfirmEvent_Process(string url) {
		try {
			WWW www = new WWW(url);
			yield return www;
			
			if(www.error != null) {
				Debug.Log("TimeEventManager ConfirmEvent_Process www error:" + www.error);
				yield break;
			}
			
			if(www.text == null) {
				Debug.Log("TimeEventManager ConfirmEvent_Process null text");
				yield break;
			}
			
			string unescapedResult = Regex.Unescape(www.text);
			JSONObject json = new JSONObject(unescapedResult);
			if(json == null) {
				Debug.Log("TimeEventManager ConfirmEvent_Process Failed Result:" + unescapedResult);
				yield break;
			}
			
			string result = json["code"].str;
			switch(result) {
			case "310000":
				// Removing the key is what stops the finally block from retrying this URL.
				Instance.confirmTryDict.Remove(url);
				break;
			default:
				Debug.LogError("TimeEventManager ConfirmEvent_Process. code result : " + result);
				break;
			}
		} finally {
			if (Instance.confirmTryDict.ContainsKey(url)) {
				if(confirmTryDict[url] < retryTime) {
					confirmTryDict[url]++;
					StartCoroutine(Instance.ConfirmEvent_Process(url));
				} else {
					// The entry is dropped once retries are used up, so a later ConfirmEvent for
					// the same URL starts from zero.
					Instance.confirmTryDict.Remove(url);
					Debug.LogError("TimeEventManager ConfirmEvent_Process. over retry");
					if(Instance.OnConnectionFailed != null) Instance.OnConnectionFailed();
				}
			}
		}
	}
}
