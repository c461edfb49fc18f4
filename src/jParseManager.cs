using UnityEngine;
using Parse;

//다른 클래싀과 통신하기 위한 클래스
public class jParseManager : MonoBehaviour 
{
    /// <summary>
    /// Set in Awake from the scene object. Later duplicates destroy themselves, so only the first
    /// instance stays.
    /// </summary>
    protected static jParseManager s_instance;
	
	public static jParseManager inst
	{
		get {return s_instance;}
	}
	
	void Awake()
	{
    	// 먼저 존재하는 다른 parse객체가 있는지 검사하고 있으면 자신을 파괴해줌. 생성된 객체가 두개 이상일때 초기화가 꼬이기 때문.
    	if ( s_instance != null && inst != this )
    	{
    		Destroy( gameObject );
    		return;
    	}
		// The first instance to wake takes the place, so a second one finds it taken and is
		// destroyed.
		s_instance = this;
	}

}
