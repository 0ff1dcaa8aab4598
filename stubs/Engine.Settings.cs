// Stand-in for the native engine's settings export and import and its clean-up of internet tracks. The settings it
// keeps are those the dialogs store under HKEY_CURRENT_USER\Software\Security (Mono keeps the registry on disk);
// export writes them to an XML file with System.Xml, import reads them back. Clean-up deletes the file it is handed.
using System.IO;
using System.Xml;
using Microsoft.Win32;

internal partial class Module1
{
	internal const string SettingsKey = @"Software\Security";

	private static void ExportKey(XmlWriter xml, RegistryKey key, string path)
	{
		xml.WriteStartElement("Key");
		xml.WriteAttributeString("Name", path);
		foreach (string name in key.GetValueNames())
		{
			xml.WriteStartElement("Value");
			xml.WriteAttributeString("Name", name);
			xml.WriteAttributeString("Kind", key.GetValueKind(name).ToString());
			object value = key.GetValue(name);
			xml.WriteString(value is byte[] bytes ? System.Convert.ToBase64String(bytes) : value is string[] lines ? string.Join("\n", lines) : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
			xml.WriteEndElement();
		}
		xml.WriteEndElement();
		foreach (string sub in key.GetSubKeyNames())
		{
			using (RegistryKey child = key.OpenSubKey(sub))
			{
				ExportKey(xml, child, path.Length == 0 ? sub : path + "\\" + sub);
			}
		}
	}

	/// <summary>Exports the settings to an XML file.</summary>
	internal static unsafe bool ExportSettingsXML(TGUIProp* a, sbyte* pXMLCtrlPad, sbyte* pUserName, bool bShowGauge, bool bDummy)
	{
		if (pXMLCtrlPad == null)
		{
			return false;
		}
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
		using (XmlWriter xml = XmlWriter.Create(new string(pXMLCtrlPad), new XmlWriterSettings { Indent = true }))
		{
			xml.WriteStartElement("Settings");
			if (pUserName != null)
			{
				xml.WriteAttributeString("User", new string(pUserName));
			}
			ExportKey(xml, key, "");
			xml.WriteEndElement();
		}
		return true;
	}

	/// <summary>Imports the settings from an XML file that <see cref="ExportSettingsXML"/> wrote; false for a file it cannot read.</summary>
	internal static unsafe bool ImportSettingsXML(TGUIProp* a, sbyte* pXMLCtrlPad, bool b1, bool b2, void* p1, bool b3, void* p2, void* p3)
	{
		if (pXMLCtrlPad == null || !File.Exists(new string(pXMLCtrlPad)))
		{
			return false;
		}
		XmlDocument doc = new XmlDocument();
		try
		{
			doc.Load(new string(pXMLCtrlPad));
		}
		catch (System.Exception)
		{
			return false;
		}
		foreach (XmlElement keyElement in doc.SelectNodes("/Settings/Key"))
		{
			string path = keyElement.GetAttribute("Name");
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path.Length == 0 ? SettingsKey : SettingsKey + "\\" + path))
			{
				foreach (XmlElement valueElement in keyElement.SelectNodes("Value"))
				{
					RegistryValueKind kind = (RegistryValueKind)System.Enum.Parse(typeof(RegistryValueKind), valueElement.GetAttribute("Kind"));
					string text = valueElement.InnerText;
					object value = kind == RegistryValueKind.DWord ? int.Parse(text, System.Globalization.CultureInfo.InvariantCulture)
						: kind == RegistryValueKind.QWord ? long.Parse(text, System.Globalization.CultureInfo.InvariantCulture)
						: kind == RegistryValueKind.Binary ? System.Convert.FromBase64String(text)
						: kind == RegistryValueKind.MultiString ? text.Split('\n')
						: (object)text;
					key.SetValue(valueElement.GetAttribute("Name"), value, kind == RegistryValueKind.Unknown ? RegistryValueKind.String : kind);
				}
			}
		}
		return true;
	}

	/// <summary>Removes one internet track, the file it is handed.</summary>
	internal static unsafe bool OnCleanUpInternetTracks(void* pInternetEnum, uint dwMethod, sbyte* pFileName, uint dwCur, uint dwMax, void* pvParam)
	{
		string file = new string(pFileName);
		if (File.Exists(file))
		{
			File.Delete(file);
		}
		return !File.Exists(file);
	}
}
