using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;
using UnityEngine;

/// <summary>
/// Reads a balance table, the TextAsset at a Resources path, into one T per row element; each
/// attribute of a row sets the field of the same name.
/// </summary>
public static class XmlParser
{
	public static List<T> Read<T>(string path, bool encrypted, bool cache, bool log) where T : new()
	{
		List<T> rows = new List<T>();
		TextAsset asset = Resources.Load<TextAsset>(path);
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(asset.text);
		foreach (XmlNode node in doc.DocumentElement.ChildNodes)
		{
			if (node.NodeType != XmlNodeType.Element)
				continue;
			T row = new T();
			foreach (XmlAttribute attribute in node.Attributes)
			{
				FieldInfo field = typeof(T).GetField(attribute.Name);
				field.SetValue(row, Convert.ChangeType(attribute.Value, field.FieldType, CultureInfo.InvariantCulture));
			}
			rows.Add(row);
		}
		return rows;
	}
}
