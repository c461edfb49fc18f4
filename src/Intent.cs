/*
 * Keeps typed key-value pairs in memory on one scene component so that separate scripts can pass
 * values to each other. A caller writes with an input method, and another reads with the matching
 * output method, passing a fallback that is returned when the key is absent. Each type has its own
 * dictionary, so one key can hold a string and an int at the same time. Nothing here is written to
 * disk.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


public class Intent : MonoBehaviour {

    /// <summary>
    /// Caches the component that Instance finds or creates; it stays null until Instance is first
    /// read.
    /// </summary>
    private static Intent _instance;

    // 스트링 저장공간
    public Dictionary<string, string> dictionaryString = new Dictionary<string, string>();
    // int 저장공간
    public Dictionary<string, int> dictionaryInt = new Dictionary<string, int>();
    // long 저장공간
    public Dictionary<string, long> dictionaryLong = new Dictionary<string, long> ();
    // float 저장공간
    public Dictionary<string, float> dictionaryFloat = new Dictionary<string, float>();
    // bool 저장공간
    public Dictionary<string, bool> dictionaryBool = new Dictionary<string, bool>();


    /// <summary>
    /// The getter checks the cached field first, then any active Intent in the loaded scenes, then
    /// a GameObject named after the type, and adds the component to that object. A new GameObject
    /// is created only when no object with that name exists. The Synchronized attribute makes the
    /// getter lock on the type, so concurrent callers run the check one at a time.
    /// </summary>
    public static Intent Instance{
        [MethodImpl(MethodImplOptions.Synchronized)]
        get{

            if (_instance == null ) {                    
                _instance = UnityEngine.Object.FindObjectOfType( typeof(Intent)) as Intent;
                if (_instance == null)
                {                 
                    
                    var cls = typeof(Intent).ToString();
                    var obj = GameObject.Find(cls);
                    if (obj == null)
                    {
                        obj = new GameObject();
                        obj.name = cls;                        
                    }
                    _instance = obj.AddComponent(typeof(Intent)) as Intent;        

                }
            }

            return _instance;
        
        }
    }

  

    /// <summary>
    /// Writing an existing key replaces its value. The Remove call is needed because Add throws
    /// ArgumentException on a duplicate key, and a null key throws from ContainsKey.
    /// </summary>
    public void inputString(string key,string value){ 

        if (dictionaryString.ContainsKey (key)==true) {
            dictionaryString.Remove (key);
        }

        dictionaryString.Add (key,value);
    }

    /// <summary>
    /// The second parameter is only a fallback for a key that was never written. The stored entry
    /// stays in place, so repeated reads return the same value.
    /// </summary>
    public string outputString(string key,string value){
        
        if (dictionaryString.ContainsKey (key)==true) {
            
            string tmp = dictionaryString [key];
            
            return tmp;
        }           
        
        return value;
    }


    public void inputInt(string key,int value){ 
        
        if (dictionaryInt.ContainsKey (key)==true) {
            dictionaryInt.Remove (key);
        }
        
        dictionaryInt.Add (key,value);
    }
    
    public int outputInt(string key,int value){
        
        if (dictionaryInt.ContainsKey (key)==true) {
            
            int tmp = dictionaryInt [key];
            
            return tmp;
        }          
        
        return value;
    }


    public void inputLong(string key,long value){ 
        
        if (dictionaryLong.ContainsKey (key)==true) {
            dictionaryLong.Remove (key);
        }
        
        dictionaryLong.Add (key,value);
    }
    
    public long outputLong(string key,long value){
        
        if (dictionaryLong.ContainsKey (key)==true) {
            
            long tmp = dictionaryLong [key];
            
            return tmp;
        }          
        
        return value;
    }

    public void inputFloat(string key,float value){ 
        
        if (dictionaryFloat.ContainsKey (key)==true) {
            dictionaryFloat.Remove (key);
        }
        
        dictionaryFloat.Add (key,value);
    }
    
    public float outputFloat(string key,float value){
        
        if (dictionaryFloat.ContainsKey (key)==true) {
            
            float tmp = dictionaryFloat [key];
            
            return tmp;
        }          
        
        return value;
    }

    public void inputBool(string key,bool value){ 
        
        if (dictionaryBool.ContainsKey (key)==true) {
            dictionaryBool.Remove (key);
        }
        
        dictionaryBool.Add (key,value);
    }
    
    /// <summary>
    /// Unlike the other output methods, this one consumes the entry on read. Example: after
    /// inputBool("a", true), outputBool("a", false) returns true, and a second identical call
    /// returns false.
    /// </summary>
    public bool outputBool(string key,bool value){
        
        if (dictionaryBool.ContainsKey (key)==true) {
            
            bool tmp = dictionaryBool [key];
            
            dictionaryBool.Remove (key);
            
            return tmp;
        }          
        
        return value;
    }

        
}
