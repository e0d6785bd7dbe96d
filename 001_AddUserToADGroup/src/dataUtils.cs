/*
 * Builds and splits connection strings, and reads and edits the configuration XML document held in
 * GlobalSettings. ConfigXmlData never loads a file itself: each method fetches the shared
 * in-memory document that Main stored, so Main must load it first. Values are located either by
 * element plus attribute or by XPath. Setters and attribute edits change only memory until
 * saveXMLData writes the whole document back to the stored config path.
 */
using System;
using System.Xml;

namespace AcceleratorAddUserToADGroupConfig
{
	/// <summary>
	/// Holds the four parts of a connection string. The fields stay null until parseDSN runs.
	/// </summary>
	public class dataUtils
	{
		public dataUtils()
		{
		}

		private string databaseServer;
		private string databaseUserID;
		private string databasePassword;
		private string databaseName;
		
		public string constructDSN(string sDatabaseServer, string sDatabaseName, string sUserID, string sPassword)
		{
			// Each part is trimmed, and the fixed key order written here is the order parseDSN
			// relies on.
			return  "Data Source=" + sDatabaseServer.Trim()+";User ID="+sUserID.Trim()+";Password="+
				sPassword.Trim()+";Initial Catalog="+sDatabaseName.Trim()+";Application Name=OMC Workflow Service";
		}
		
		public void parseDSN(string sDSN)
		{
			// The offsets are the lengths of the key text: 12 for "Data Source=", 9 for ";User
			// ID=", 10 for ";Password=" and 17 for ";Initial Catalog=". For "Data Source=srv;User
			// ID=u;Password=p;Initial Catalog=db;Application Name=x" this yields srv, u, p and db.
			// A string whose keys are in another order or missing gives wrong slices, or a
			// negative length that makes Substring throw.
			databaseServer =  sDSN.Substring(12,sDSN.IndexOf(";")-12);
			int frompos = sDSN.IndexOf(";User ID")+9;
			int topos = sDSN.IndexOf(";Password");
			databaseUserID = sDSN.Substring(frompos,topos-frompos);
			frompos = topos+10;
			topos = sDSN.IndexOf(";Initial Catalog");
			databasePassword = sDSN.Substring(frompos,topos-frompos);
			frompos = topos+17;
			topos = sDSN.IndexOf(";Application");
			databaseName = sDSN.Substring(frompos,topos-frompos);
		}
		
		public string DatabaseServer
		{
			get
			{return databaseServer;}
		}
		
		public string DatabaseUserID
		{
			get
			{return databaseUserID;}
		}
			
		public string DatabasePassword
		{
			get
			{return databasePassword;}
		}
		
		public string DatabaseName
		{
			get
			{return databaseName;}
		}
	}

	public class ConfigXmlData
	{
		public string GetXmlData(string sElement,string sAttribute)
		{
			XmlNodeList nodeList;
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			XmlDocument xmlDoc=gS.GetConfigXML();
			nodeList = xmlDoc.GetElementsByTagName(sElement);
			XmlAttributeCollection attrColl;
			
			// For "add" elements, sAttribute is compared with attribute values and the next
			// attribute's value is returned. With <add key="k" value="v"/>, asking for "k" gives
			// "v".
			if(sElement == "add")
			{
				bool found = false;
				foreach(XmlNode node in nodeList)
				{
					attrColl = node.Attributes;
					foreach(XmlAttribute attr in attrColl)
					{
						if(found)
						{
							found = false;
							return attr.Value;
						}
						if(attr.Value == sAttribute)
							found = true;
					}
				}
				// A single space, not null or empty, means nothing matched.
				return " ";
			}
			else
			{
				// Other elements are matched by attribute name, returning the first hit in
				// document order.
				foreach(XmlNode node in nodeList)
				{
					attrColl = node.Attributes;
					foreach(XmlAttribute attr in attrColl)
						if(attr.Name == sAttribute)
							return attr.Value;
				}
				return " ";
			}
		}
		
		public string GetXmlData(string xPath)
		{
			XmlNodeList nodes;
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			XmlDocument xmlDoc=gS.GetConfigXML();
			nodes = xmlDoc.SelectNodes(xPath);
			// Only the first selected node is used. Its Value is meaningful for attribute or text
			// nodes, while an element node gives null.
			return nodes[0].Value;
		}
		
		public void SetXmlData(string sElement,string sAttribute,string sValue)
		{
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			XmlDocument xmlDoc=gS.GetConfigXML();
			XmlNodeList nodeList;
			nodeList = xmlDoc.GetElementsByTagName(sElement);
			XmlAttributeCollection attrColl;
			bool found = false;
			// Unlike the getter, this does not stop at the first match. Every attribute that
			// follows one whose value equals sAttribute is overwritten, across all elements with
			// this name.
			foreach(XmlNode node in nodeList)
			{
				attrColl = node.Attributes;
				foreach(XmlAttribute attr in attrColl)
				{
					if(found)
					{
						attr.Value = sValue;
						found = false;
					}
					if(attr.Value == sAttribute)
						found = true;
				}
			}
		}

		public void SetXmlData(string xPath,string sValue)
		{
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			XmlDocument xmlDoc=gS.GetConfigXML();
			XmlNodeList nodes;
			nodes = xmlDoc.SelectNodes(xPath);
			nodes[0].Value = sValue;
		}
		
		/// <summary>
		/// Writes the whole shared document to the path stored by Main and reports the outcome in a
		/// message box. Any exception is caught and shown only as a generic error.
		/// </summary>
		public void saveXMLData()
		{
			try
			{
				Utils.GlobalSettings gS=new Utils.GlobalSettings();
				XmlDocument xmlDoc = gS.GetConfigXML();

				xmlDoc.Save(gS.GetConfigFile());
				System.Windows.Forms.MessageBox.Show("Settings Successfully Saved");
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("Error writing file");
			}
		}
		
		public void deleteElementAttributes(string sElement)
		{
			// Get the node, delete all its attributes
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			XmlDocument xmlDoc = gS.GetConfigXML();
			XmlNodeList nodeList;
			nodeList = xmlDoc.GetElementsByTagName(sElement);
			// RemoveAll also removes the element's child nodes, not only its attributes.
			foreach(XmlNode node in nodeList)
					node.RemoveAll();
		}
	
		public void addElementAttributes(string sElement,string sAttribute,string sValue)
		{
			// Get the node, add the attribute to it
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			XmlDocument xmlDoc =gS.GetConfigXML();
			XmlNodeList nodeList;
			nodeList = xmlDoc.GetElementsByTagName(sElement);
			XmlAttribute attr;
			foreach(XmlNode node in nodeList)
			{
					// The attribute is appended to every element with this name. Append replaces
					// an existing attribute of the same name.
					attr = xmlDoc.CreateAttribute("",sAttribute,"");
					attr.Value = sValue;
					node.Attributes.Append(attr);
			}
		}
	}
}
