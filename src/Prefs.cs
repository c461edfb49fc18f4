/*
 * Stores game values in Unity PlayerPrefs in encrypted form behind typed getters and setters. A
 * setter turns its value into a string and appends the MD5 hex of that string. It then encrypts
 * the result with Rijndael (256-bit key, 128-bit block, CBC, PKCS7) and writes it as Base64. The
 * entry name is the MD5 hex of the key name plus a derived salt. Getters reverse that path and
 * return the caller's default when the entry is missing, fails to decrypt or carries a hash that
 * no longer matches. All key material is derived once in the static constructor, and every stored
 * entry depends on it.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using System.IO.IsolatedStorage;

public class Prefs  {


	//! 정케화면 한번만 보여주기 
	public static string AD_VIEW_INDEX = "adviewindex";

	//! 코우폰 성공번호
	public static string COUPON_USER_ID = "coupon_user_id";

	//! 코우폰 보상
	public static string COUPON_SUCCESS = "coupon_success";
    
    //! 트위터 포스팅 보상
	public static string TWITTER_SHARE = "twitter_share";
    
    //! 마지막 시간
	public static string RAST_TIME = "rast_time";	

    //! 튜토리얼
	public static string TUTORIAL = "tutorial";

	//! 음악 볼륨
	public static string BGM_VOLUM = "bgm_volum";

	//! 효과음 볼륨
	public static string EFFECT_VOLUM = "effect_volum";
    
    //! 유니크 아이디
    public static string DEVICE_ID = "device_id";
    
    //! 페이스북 아이디
    public static string FACE_BOOK_ID = "faceBook_id";
    
//! =========================== 데이터 ================================




//! 유저 레벨
    public static string USER_LEVEL = "user_level";

	//! 리뷰 팝업
	public static string REVIEW_POPUP = "review_popup";

//! 3종 재화

//! 블러프
	public static string BLUFF = "_bluff";

	//! 겐당
	public static string GOLD = "_gold";

	//! 쥬얼
	public static string JEWEL = "_Jewel";

//! 건물 클릭 누적금액
public static string LEVEL_UP_ACCRUE_GOLD = "LevelUp_AccrueGold_Save";

//! 직원 레벨
public static string CLASSE_LEVEL = "classe_level";

//! 강화 레벨
public static string REINFORCE_LEVEL = "reinforce_level";

//! 프러퍼티 레벨
public static string PROPERTY_LEVEL = "property_level";

//! 프러퍼티 구매 완료
public static string PROPERTY_BUY_COMP = "property_buy_comp";

//! 스터디 포인트
public static string STUDY_POINT_NUMBER = "studyPoint_number";

//! 스터디 포인트 창에서 능력치 산 개수
public static string STUDY_ABILITY_LEVEL = "study_ability_level";


//! 스터디 패키지 제휴 여부
public static string STUDY_PACKAGE_BUY = "study_package_buy";

//! 보물 창 구매 여부
public static string EQUIPMENT_BUY = "equipment_buy";
public static string HELPER_BUY = "helper_buy";

//! 보물 창 구매 여부
public static string EQUIPMENT_WEAR = "equipment_wear";




//! 버프 아이템 시간 갱신
public static string BUFF_ITEM_JEWEL_BUY_TIME = "buff_item_time_jewel";
public static string BUFF_ITEM_VIDEO_TIME = "buff_item_time_vidoe";
public static string BUFF_ITEM_VIDEO_COOL_TIME = "buff_item_time_cool";

//! 이벤트 스토리리
public static string EVENT_STORY = "event_story";

//! 업적 달성
public static string ACCRUE_ACHIEVEMENT = "accrue_achievement";
public static string ACCRUE_COMP = "accrue_comp";
public static string ACCRUE_NUMBER = "accrue_number";


//! 데일리 업적
public static string DAY_ACHI_POPUP = "day_achi_popup";
public static string DAY_ACHI_COMP = "day_achi_comp";
public static string DAY_PICK_UP = "day_pick_up";
public static string DAY_GOLD = "day_gold";
public static string DAY_FEVER = "day_fever";
public static string DAY_TREASURE_BOX = "day_treasure_box";
public static string DAY_ALL_CLEAR = "day_all_clear";
public static string DAY_DATE = "day_date";


public static string BOUNS_ACHIEVEMENT_FREE = "bouns_free";
public static string BOUNS_ACHIEVEMENT_VIDEO = "bouns_video";
public static string BOUNS_FREE_CLEAR = "bouns_free_clear";
public static string BOUNS_VIDEO_CLEAR = "bouns_video_clear";



//! 에러 
public static string ERROR_JEWEL = "error_jewel";

//! 스터디 포인트 합계
public static string STUDY_POINT_SUM = "study_point_sum";




	/// <summary>
	/// Holds the Base64 text of 16 derived bytes, which is 24 characters. It is appended to every
	/// key name before hashing, so the stored entry names depend on it.
	/// </summary>
	static string   _saltForKey;		//! MD5 Make Base Key

    static byte[]   _keys;              //! AES Private Key
    static byte[]   _iv;                //! AES Initial Vector

    static int      keySize = 256;		//! AES Key Bit Size
    static int      blockSize = 128;	//! AES 128bit block size = 16Byte
	/// <summary>
	/// This counts hex characters, not bytes: MakeHash turns the 16-byte MD5 digest into 32
	/// lowercase hex digits, and GetSecurityValue strips that many characters from the end of each
	/// decrypted string.
	/// </summary>
	static int		_hashLen = 32;		//! MD5 32Byte

    /// <summary>
    /// Static field initializers run before this body, so keySize and blockSize already hold 256
    /// and 128 here. Changing either passphrase, the salt, the 1000 iterations or the order of the
    /// GetBytes calls changes the entry names or the AES key and IV, and entries saved earlier then
    /// read back as defaults.
    /// </summary>
    static Prefs()
    {
		byte[] keySalt = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

		string key = "KEY_PASSPHRASE_PLACEHOLDER";
		string iv = "IV_PASSPHRASE_PLACEHOLDER";

		Rfc2898DeriveBytes keyGen = new Rfc2898DeriveBytes(key, keySalt, 1000);
		_saltForKey = System.Convert.ToBase64String(keyGen.GetBytes(blockSize/8));

		Rfc2898DeriveBytes ivGen = new Rfc2898DeriveBytes(iv, keySalt, 1000);
		// Successive GetBytes calls continue one derived stream, so _keys takes the first 32 bytes
		// from this generator and _iv the following 16.
		_keys = ivGen.GetBytes(keySize/8);
		_iv = ivGen.GetBytes(blockSize/8);
    }

    /// <summary>
    /// Each of the 16 digest bytes is formatted by "x2" as two lowercase hex digits, so the result
    /// is always 32 characters long, which _hashLen relies on.
    /// </summary>
    public static string MakeHash(string original)
    {
        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
        {
            byte[] origin = System.Text.Encoding.UTF8.GetBytes(original);

            byte[] hash = md5.ComputeHash(origin);
            string hex = String.Empty;

            for (int i = 0; i < hash.Length; i++)
                hex += hash[i].ToString("x2");

            return hex;
        }
    }

    /// <summary>
    /// Key and IV are the same on every call, so Decrypt can reverse any output of this method.
    /// PKCS7 pads up to the next multiple of 16 bytes; for example, 35 input bytes become 48.
    /// </summary>
    public static byte[] Encrypt(byte[] bytesToBeEncrypted)
    {
        using (RijndaelManaged rm = new RijndaelManaged())
        {
            rm.KeySize = keySize;
            rm.BlockSize = blockSize;
            rm.Key = _keys;
            rm.IV = _iv;
			rm.Mode = CipherMode.CBC;
			rm.Padding = PaddingMode.PKCS7;

            using (ICryptoTransform encryptor = rm.CreateEncryptor())
            {
                return encryptor.TransformFinalBlock(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
            }
        }
    }

    /// <summary>
    /// TransformFinalBlock throws when the length or padding is not valid for this key, for example
    /// on bytes not produced by Encrypt. GetSecurityValue catches that case.
    /// </summary>
    public static byte[] Decrypt(byte[] bytesToBeDecrypted)
    {
        using (RijndaelManaged rm = new RijndaelManaged())
        {
            rm.KeySize = keySize;
            rm.BlockSize = blockSize;
            rm.Key = _keys;
            rm.IV = _iv;
			rm.Mode = CipherMode.CBC;
			rm.Padding = PaddingMode.PKCS7;

            using (ICryptoTransform decryptor = rm.CreateDecryptor())
            {
                return decryptor.TransformFinalBlock(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
            }
        }
    }

    public static string Encrypt(string input)
    {
        byte[] encrypt = System.Text.Encoding.UTF8.GetBytes(input);

        byte[] encrypted = Encrypt(encrypt);

        return System.Convert.ToBase64String(encrypted);
    }

    /// <summary>
    /// Text that is not valid Base64 throws FormatException before any decryption is attempted.
    /// </summary>
    public static string Decrypt(string input)
    {
        byte[] encrypted = System.Convert.FromBase64String(input);

        byte[] decrypted = Decrypt(encrypted);

        return System.Text.Encoding.UTF8.GetString(decrypted);
    }

    /// <summary>
    /// Example: SetInt("_gold", 150) encrypts "150" followed by MakeHash("150"), a 35-character
    /// plaintext, and stores it under MakeHash("_gold" + _saltForKey).
    /// </summary>
    static void SetSecurityValue(string key, string value)
    {
        string hashKey = MakeHash(key + _saltForKey);
        string cipher = Encrypt(value + MakeHash(value));

        PlayerPrefs.SetString(hashKey, cipher);
    }

    /// <summary>
    /// An empty result stands for missing, undecryptable, too short or hash mismatch. A stored
    /// empty string therefore also reads back as each Get method's default.
    /// </summary>
    static string GetSecurityValue(string key)
    {
        string hashKey = MakeHash(key + _saltForKey);
        // PlayerPrefs returns an empty string for a name it doesn't hold, which the next check
        // treats as missing.
        string cipher = PlayerPrefs.GetString(hashKey);
        
        if(string.IsNullOrEmpty(cipher))
            return string.Empty;
        
        string orignal;
        try { orignal = Decrypt(cipher); }
        catch (Exception) { return string.Empty; }
        
        if(_hashLen > orignal.Length)
            return string.Empty;
        
        // Example: for "150" followed by its 32 hex digits (35 characters in all), value becomes
        // "150" and hashString the last 32 characters, which are then compared with a freshly
        // computed hash.
        string value = orignal.Substring(0, orignal.Length - _hashLen);
        string hashString = orignal.Substring(orignal.Length - _hashLen);
        
        if (MakeHash(value) != hashString)
            return string.Empty;
        
        return value;
    }

    /// <summary>
    /// Hashes the plain key name the same way the setters do, so only the entry written for that
    /// name is removed.
    /// </summary>
    public static void DeleteKey(string key)
    {
        PlayerPrefs.DeleteKey(MakeHash(key + _saltForKey));        
    }

    public static void DeleteAll()
    {
        // Clears every PlayerPrefs entry, including entries not written through this class.
        PlayerPrefs.DeleteAll();
    }

    public static void Save()
    {
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Reads the current amount with a default of 0, so an absent or rejected entry starts from
    /// zero. For example, 100 stored plus 50 writes 150.
    /// </summary>
    public static void SetPlusGold(string key, int Gold )
    {
        int num = GetInt(key, 0) + Gold;
        SetSecurityValue(key , num.ToString() );
    }

    /// <summary>
    /// The result is clamped at zero: 30 stored minus 50 writes 0, not -20.
    /// </summary>
    public static void SetMinusGold(string key, int minusGold)
    {
        int num = GetInt(key, 0) - minusGold;
        if (num < 0) num = 0;
        SetSecurityValue(key, num.ToString());
    }

    /// <summary>
    /// bool.ToString writes "True" or "False", which bool.TryParse in GetBool reads back.
    /// </summary>
    public static void SetBool(string key, bool value)
    {
        SetSecurityValue(key, value.ToString());
    }

    public static void SetInt(string key, int value)
    {
        SetSecurityValue(key, value.ToString());
    }

    public static void SetLong(string key, long value)
    {
        SetSecurityValue(key, value.ToString());
    }

    public static void SetFloat(string key, float value)
    {
        SetSecurityValue(key, value.ToString());
    }

    public static void SetString(string key, string value)
    {
        SetSecurityValue(key, value);
    }

    /// <summary>
    /// TryParse sets its out argument to 0 on failure, which is why the default is returned
    /// explicitly instead of ret. A stored number outside the int range also fails here and yields
    /// the default.
    /// </summary>
    public static int GetInt(string key, int defaultValue)
    {
        string value = GetSecurityValue(key);
        
        if (string.IsNullOrEmpty(value))
            return defaultValue;
        
        int ret = defaultValue;
        
        if (int.TryParse(value, out ret) == false)
            return defaultValue;
        
        return ret;
    }

    public static long GetLong(string key, long defaultValue)
    {
        string value = GetSecurityValue(key);
        
        if (string.IsNullOrEmpty(value))
            return defaultValue;
        
        long ret = defaultValue;
        
        if (long.TryParse(value, out ret) == false)
            return defaultValue;
        
        return ret;
    }

    public static float GetFloat(string key, float defaultValue)
    {
        string value = GetSecurityValue(key);
        
        if (string.IsNullOrEmpty(value))
            return defaultValue;
        
        float ret = defaultValue;
        
        if (float.TryParse(value, out ret) == false)
            return defaultValue;
        
        return ret;
    }

    public static string GetString(string key, string defaultValue)
    {
        string value = GetSecurityValue(key);
        
        if (string.IsNullOrEmpty(value))
            return defaultValue;
        
        return value;
    }

    /// <summary>
    /// One-argument forms read a missing or rejected entry as the type's empty value.
    /// </summary>
    public static int GetInt(string key)
    {
        return GetInt(key, 0);
    }

    public static long GetLong(string key)
    {
        return GetLong(key, 0);
    }

    public static string GetString(string key)
    {
        return GetString(key, string.Empty);
    }

    public static bool GetBool(string key)
    {
        return GetBool(key, false);
    }

    public static bool GetBool(string key, bool defaultValue)
    {
        string value = GetSecurityValue(key);
        
        if (string.IsNullOrEmpty(value))
            return defaultValue;
        
        bool ret = defaultValue;
        
        if (bool.TryParse(value, out ret) == false)
            return defaultValue;
        
        return ret;
    }
}
