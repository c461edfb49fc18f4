/// <summary>
/// One event from the event server: the app and event ids it is confirmed with, and its rewards
/// (compIdx 0 gold, 1 jewel; compCnt the amount).
/// </summary>
public class DataServerEvent
{
	public class Reward
	{
		public int compIdx;
		public long compCnt;
	}

	public string appId = string.Empty;
	public string evtId = string.Empty;
	public Reward[] compList = new Reward[0];

	public void Parse(JSONObject json)
	{
		appId = json["appId"].str;
		evtId = json["evtId"].str;
		JSONObject list = json["compList"];
		compList = new Reward[list.Count];
		for (int i = 0; i < list.Count; i++)
		{
			compList[i] = new Reward();
			compList[i].compIdx = (int)list[i]["compIdx"].n;
			compList[i].compCnt = (long)list[i]["compCnt"].n;
		}
	}
}
