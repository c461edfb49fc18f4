// Stand-ins for Stan's Assets' Facebook and Twitter plugins (sign-in services, not rebuilt): they
// log in as the id a setting gives (FB_USER_ID, TW_USER_ID; "fbuser1" and "twuser1" by default) and
// answer on a later frame.
using System;
using UnityEngine;

public class FB_Result
{
	public bool IsSucceeded { get; }
	public FB_Result(bool succeeded) { IsSucceeded = succeeded; }
}

public class FB_PostResult : FB_Result
{
	public FB_PostResult(bool succeeded) : base(succeeded) { }
}

public class SPFacebook : SA.Pattern.Singleton<SPFacebook>
{
	public static event Action OnInitCompleteAction;
	public static event Action<FB_Result> OnAuthCompleteAction;
	public static event Action<FB_Result> OnUserDataRequestCompleteAction;
	public static event Action<FB_PostResult> OnPostingCompleteAction;
	public static event Action OnLogOut;

	public bool IsInited { get; private set; }
	public bool IsLoggedIn { get; private set; }
	public string UserId { get; private set; } = string.Empty;
	public string AccessToken { get; private set; } = string.Empty;

	public void Init() => Player.Later(() => { IsInited = true; OnInitCompleteAction?.Invoke(); });

	public void Login() => Player.Later(() =>
	{
		UserId = Environment.GetEnvironmentVariable("FB_USER_ID") ?? "fbuser1";
		IsLoggedIn = UserId.Length > 0;
		// The token here is built from the user id, while Facebook issues its own token at login.
		AccessToken = IsLoggedIn ? "token-" + UserId : string.Empty;
		OnAuthCompleteAction?.Invoke(new FB_Result(IsLoggedIn));
	});

	public void Logout() { IsLoggedIn = false; OnLogOut?.Invoke(); }
	public void LoadUserData() => Player.Later(() => OnUserDataRequestCompleteAction?.Invoke(new FB_Result(IsLoggedIn)));

	public void FeedShare(string toId, string link, string linkName, string linkCaption, string linkDescription, string picture, string actionName, string actionLink, string reference) =>
		Player.Later(() => OnPostingCompleteAction?.Invoke(new FB_PostResult(IsLoggedIn)));
}

public class TWResult
{
	public bool IsSucceeded { get; }
	public TWResult(bool succeeded) { IsSucceeded = succeeded; }
}

public class SPTwitter
{
	public static SPTwitter Instance { get; } = new SPTwitter();
	public event Action<TWResult> OnTwitterInitedAction;
	public event Action<TWResult> OnAuthCompleteAction;
	public event Action<TWResult> OnPostingCompleteAction;
	public string UserId { get; private set; }

	public void Init() => Player.Later(() => OnTwitterInitedAction?.Invoke(new TWResult(true)));

	public void AuthenticateUser() => Player.Later(() =>
	{
		UserId = Environment.GetEnvironmentVariable("TW_USER_ID") ?? "twuser1";
		OnAuthCompleteAction?.Invoke(new TWResult(UserId.Length > 0));
	});

	public void Post(string status, Texture2D texture = null) => Player.Later(() =>
	{
		// Nothing is posted here: the status and texture are ignored, and success only means a
		// user id was set, while the plugin sends the tweet.
		OnPostingCompleteAction?.Invoke(new TWResult(UserId != null));
	});
}
