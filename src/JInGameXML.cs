/*
 * Loads DialogTable records from the named file under DataXML/ via XmlParser.
 */
using SA.Pattern;
using System.Collections.Generic;

public class JInGameXML : Singleton<JInGameXML>
{
	public List<DialogTable> loadData(string fileName)
	{
		string path = "DataXML/" + fileName;
		return XmlParser.Read<DialogTable>(path, false, false, false);
	}
}
