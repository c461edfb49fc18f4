/*
 * Joins two to ten strings into one through a singleton component, so any script can call it
 * without holding a reference. Each overload builds a fresh StringBuilder, appends its arguments
 * in order using a format of consecutive placeholders, and returns the text. No state is shared
 * between calls apart from the cached instance. The Instance getter finds or creates the component
 * the same way Intent.Instance does.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Text;


public class StringBuilderManager : MonoBehaviour {

    /// <summary>
    /// Caches the component that Instance finds or creates; it stays null until the first read.
    /// </summary>
    private static StringBuilderManager _instance;

    /// <summary>
    /// The getter checks the cached field, then any active StringBuilderManager in the scene, then
    /// a GameObject named "StringBuilderManager", and adds the component to that object. The
    /// GameObject is created only when no object with that name exists. The Synchronized attribute
    /// serializes concurrent calls on the type lock.
    /// </summary>
    public static StringBuilderManager Instance{
        [MethodImpl(MethodImplOptions.Synchronized)]
        get{
            
            if (_instance == null ) {                    
                _instance = UnityEngine.Object.FindObjectOfType( typeof(StringBuilderManager)) as StringBuilderManager;
                if (_instance == null)
                {                 
                    
                    var cls = typeof(StringBuilderManager).ToString();
                    var obj = GameObject.Find(cls);
                    if (obj == null)
                    {
                        obj = new GameObject();
                        obj.name = cls;                        
                    }
                    _instance = obj.AddComponent(typeof(StringBuilderManager)) as StringBuilderManager;        
                    
                }
            }
            
            return _instance;
            
        }
    }



    /// <summary>
    /// A null argument is formatted as an empty string. Braces inside the arguments are copied
    /// literally, because only the format string is parsed for placeholders. Example: ("Lv.", "5")
    /// returns "Lv.5".
    /// </summary>
    public string onStringBuilder(string text_1 , string text_2)
	{

		StringBuilder sb = new StringBuilder ();

		sb.AppendFormat ("{0}{1}" , text_1 , text_2);

		return sb.ToString();
	

	}

    /// <summary>
    /// Joins the arguments in parameter order with no separator, exactly like the two-string
    /// overload.
    /// </summary>
    public string onStringBuilder(string text_1, string text_2,string text_3)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}", text_1, text_2,text_3);
        
        return sb.ToString();
        
        
    }

    public string onStringBuilder(string text_1, string text_2,string text_3,string text_4)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}{3}", text_1, text_2,text_3,text_4);
        
        return sb.ToString();
        
        
    }

    public string onStringBuilder(string text_1, string text_2,string text_3,string text_4,string text_5)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}{3}{4}", text_1, text_2,text_3,text_4,text_5);
        
        return sb.ToString();
        
        
    }


    

    /// <summary>
    /// The placeholder count in the format always matches the parameter count, so each argument
    /// appears exactly once.
    /// </summary>
    public string onStringBuilder(string text_1, string text_2,string text_3,string text_4,string text_5,string text_6)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}{3}{4}{5}", text_1, text_2,text_3,text_4,text_5,text_6);
        
        return sb.ToString();
        
        
    }

    public string onStringBuilder(string text_1, string text_2,string text_3,string text_4,string text_5,string text_6,string text_7)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}{3}{4}{5}{6}", text_1, text_2,text_3,text_4,text_5,text_6,text_7);
        
        return sb.ToString();
        
        
    }


    

    public string onStringBuilder(string text_1, string text_2,string text_3,string text_4,string text_5,string text_6,string text_7,string text_8)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}", text_1, text_2,text_3,text_4,text_5,text_6,text_7,text_8);
        
        return sb.ToString();
        
        
    }

    public string onStringBuilder(string text_1, string text_2,string text_3,string text_4,string text_5,string text_6,string text_7,string text_8,string text_9)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}{8}", text_1, text_2,text_3,text_4,text_5,text_6,text_7,text_8,text_9);
        
        return sb.ToString();
        
        
    }

    /// <summary>
    /// Ten strings is the largest overload. Longer joins need nesting, for example by passing the
    /// result of one call as an argument to another.
    /// </summary>
    public string onStringBuilder(string text_1, string text_2,string text_3,string text_4,string text_5,string text_6,string text_7,string text_8,string text_9,string text_10)
    {
        
        StringBuilder sb = new StringBuilder();
        
        sb.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", text_1, text_2,text_3,text_4,text_5,text_6,text_7,text_8,text_9,text_10);
        
        return sb.ToString();
        
        
    }
}
