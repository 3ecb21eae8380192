using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mivaria
{
	
	/// <summary>
	/// Reads and writes the XML settings file: a root "mivaria" element holding "preferences",
	/// "groups" and "hosts", where each group and host is keyed by its "guid" attribute and points
	/// at its parent through "parent" or "group".
	/// </summary>
	public static class IOXml
	{
		/// <summary>
		/// Returns true when the file exists or an empty one could be created. An existing file is
		/// not checked for valid XML here.
		/// </summary>
		private static bool CheckConfigFile(string filename)
		{
			if( !File.Exists(filename) &&
			    !CreateEmptyConfigurationFile(filename))
			{
				return false;
			}
			
			return true;
		}
		
		// builds a quoted XPath string literal that is safe for any value
		private static string XPathLiteral(string value)
		{
			if (value == null)
			{
				value = string.Empty;
			}
			if (!value.Contains("'"))
			{
				return "'" + value + "'";
			}
			if (!value.Contains("\""))
			{
				return "\"" + value + "\"";
			}
			// Holds both quote kinds, so it is split at each single quote into concat parts. For
			// a'b"c the result is concat('a',"'",'b"c').
			return "concat('" + value.Replace("'", "',\"'\",'") + "')";
		}
		
		private static bool SaveGroup(ref RdpTreeNode node, ref XmlDocument doc)
		{
			XmlNode config_node = null;
			XmlNode groups_node = null;
			
			// XPath to see if the group already exists
			config_node = doc.SelectSingleNode("/mivaria/groups/group[@guid = " + XPathLiteral(node.Name) + "]");
			groups_node = doc.SelectSingleNode("/mivaria/groups");
			
			// if the config is NULL, we need to create a new one
			if(config_node == null &&
			   groups_node != null)
			{
				// Group node
				XmlNode _node = doc.CreateNode(XmlNodeType.Element, "group", "");
				// guid
				XmlAttribute _guid = doc.CreateAttribute("guid");
				// parent
				XmlAttribute _parent = doc.CreateAttribute("parent");
				// name
				XmlAttribute _name = doc.CreateAttribute("name");
				// expand
				XmlAttribute _expand = doc.CreateAttribute("expand");
				
				_guid.Value = node.Name;
				_parent.Value = node.Group;
				_name.Value = node.Text;
				// Stored as the text "true" or "false", because the loader compares against "true"
				// exactly.
				_expand.Value = ( node.ExpandWhenLoaded ? "true" : "false" );
				
				// we attach them all to the new group node
				_node.Attributes.Append(_guid);
				_node.Attributes.Append(_parent);
				_node.Attributes.Append(_name);
				_node.Attributes.Append(_expand);
				
				// and append this new node (with attributes) the the xml doc root
				groups_node.AppendChild(_node);
				return true;
				
			}
			
			else if(config_node != null &&
			        groups_node != null)
			{
				// change the value on everything as there is security
				// implemented when we change the XML document
				
				if (config_node.Attributes.GetNamedItem("parent") != null)
				{
					config_node.Attributes["parent"].Value = node.Group;
				}
				if(config_node.Attributes.GetNamedItem("name") != null)
				{
					config_node.Attributes["name"].Value = node.Text;
				}
				if(config_node.Attributes.GetNamedItem("expand") != null)
				{
					config_node.Attributes["expand"].Value = (node.ExpandWhenLoaded ? "true" : "false");
				}
				
				return true;
			}
			
			return false;
		}
		
		private static bool SaveHost(ref RdpTreeNode node, ref XmlDocument doc)
		{
			XmlNode config_node = null;
			XmlNode hosts_node = null;
			
			// XPath to see if a host already exists
			config_node = doc.SelectSingleNode("/mivaria/hosts/host[@guid = " + XPathLiteral(node.Name) + "]" );
			hosts_node = doc.SelectSingleNode("/mivaria/hosts");
			
			// Works like SaveGroup. A missing "hosts" element gives false, and nothing is written.
			if (config_node == null &&
			    hosts_node != null)
			{
				// host node
				XmlNode _node = doc.CreateNode(XmlNodeType.Element, "host", "");
				// guid
				XmlAttribute _guid = doc.CreateAttribute("guid");
				// group
				XmlAttribute _group = doc.CreateAttribute("group");
				// name
				XmlAttribute _name = doc.CreateAttribute("name");
				// address
				XmlAttribute _address = doc.CreateAttribute("address");
				// port
				XmlAttribute _port = doc.CreateAttribute("port");
				// options
				XmlAttribute _options = doc.CreateAttribute("options");
				
				_guid.Value = node.Name;
				_group.Value = node.Group;
				_name.Value = node.Text;
				_address.Value = node.RdpAddress;
				_port.Value = node.RdpPort;
				_options.Value = node.RdpOptions;
				
				// we attach them all to the new group node
				_node.Attributes.Append(_guid);
				_node.Attributes.Append(_group);
				_node.Attributes.Append(_name);
				_node.Attributes.Append(_address);
				_node.Attributes.Append(_port);
				_node.Attributes.Append(_options);
				
				// and append this new node (with attributes) the the xml doc root
				hosts_node.AppendChild(_node);
				return true;
			}
			
			else if(config_node != null &&
			        hosts_node != null)
			{
				// change the value on everything as there is security
				// implemented when we change the XML document
				
				if (config_node.Attributes.GetNamedItem("group") != null)
				{
					config_node.Attributes["group"].Value = node.Group;
				}
				if(config_node.Attributes.GetNamedItem("name") != null)
				{
					config_node.Attributes["name"].Value = node.Text;
				}
				if(config_node.Attributes.GetNamedItem("address") != null)
				{
					config_node.Attributes["address"].Value = node.RdpAddress;
				}
				if(config_node.Attributes.GetNamedItem("port") != null)
				{
					config_node.Attributes["port"].Value = node.RdpPort;
				}
				if(config_node.Attributes.GetNamedItem("options") != null)
				{
					config_node.Attributes["options"].Value = node.RdpOptions;
				}
				
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Loads the file, adds or updates one group or host by its guid, and writes the file back
		/// only when that worked. Any other node type leaves the file untouched and returns false.
		/// </summary>
		public static bool SaveRdpTreeNode(string filename, ref RdpTreeNode node)
		{
			try
			{
			
				// if the file isn't found, try to create a new empty file
				if( !File.Exists(filename) &&
				    !CreateEmptyConfigurationFile(filename))
				{
					return false;
				}
				
				// and open the new file
				XmlDocument doc = new XmlDocument();
				// A null resolver stops the loader from fetching external entities or DTDs named
				// in the file.
				doc.XmlResolver = null;
				doc.Load(filename);
				
				// we dont need to upgrade the configuration file becasue this will be
				// done automatically when you start
				
				bool value = false;
				
				// add them to the lists
				if (node.NodeType == RdpTreeNode.NodeTypes.Group) {
					value = SaveGroup( ref node, ref doc );
				}
				else if (node.NodeType == RdpTreeNode.NodeTypes.Host) {
					value = SaveHost( ref node, ref doc );
				}				
				
				// and save the document
				if(value == true)
				{
					// save the document
					doc.Save(filename);
				}
				
				return value;
			
			}
			catch (XmlException ex)
			{
				Debug.WriteToLog("SaveRdpTreeNode: " + ex.Message);
				MessageBox.Show("An Xml error occured", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (System.UnauthorizedAccessException ex)
			{
				Debug.WriteToLog("SaveRdpTreeNode: " + ex.Message);
				MessageBox.Show("Permission to file was denied", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return false;
		}
		
		/// <summary>
		/// Removes a group together with all its subgroups and the hosts in each of them. Children
		/// go first, before this group is taken out.
		/// </summary>
		private static void RemoveRdpTreeNodeGroup(ref XmlDocument doc, string guid)
		{
			XmlNode groups = doc.SelectSingleNode("/mivaria/groups");
			XmlNode node  = doc.SelectSingleNode("/mivaria/groups/group[@guid = " + XPathLiteral(guid) + "]");
			
			// first remove ny child groups we have; the lists are copied first, since removing nodes
			// while a SelectNodes result is read can end it early
			XmlNodeList childGroups = doc.SelectNodes("/mivaria/groups/group[@parent = " + XPathLiteral(guid) + "]");
			foreach(XmlNode group in childGroups.Cast<XmlNode>().ToList())
			{
				if(group.Attributes.GetNamedItem("guid") != null)
				{
					// A group that is its own parent, directly or through a loop, makes this
					// recursion go on without end.
					RemoveRdpTreeNodeGroup(ref doc, group.Attributes["guid"].Value);
				}
			}
			
			// Then all rdp's in our group
			XmlNode hosts = doc.SelectSingleNode("/mivaria/hosts");
			XmlNodeList childHosts = doc.SelectNodes("/mivaria/hosts/host[@group = " + XPathLiteral(guid) + "]");
			// A host directly under this group. Hosts in subgroups were already removed by the
			// recursive calls above.
			foreach (XmlNode host in childHosts.Cast<XmlNode>().ToList())
			{
				hosts.RemoveChild(host);
			}
			
			// and our selected node
			groups.RemoveChild(node);
		}
		
		/// <summary>
		/// Removes a group with its whole subtree, or a single host, and then saves. The file is
		/// saved even when the type is neither of these.
		/// </summary>
		public static bool RemoveRdpTreeNode(string filename, ref RdpTreeNode node)
		{
			try
			{
				
				// if the file isn't found, try to create a new empty file
				if( !File.Exists(filename) &&
				    !CreateEmptyConfigurationFile(filename) )
				{
					return false;
				}
				
				// and open the new file
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(filename);
				
				// we dont need to upgrade the configuration file becasue this will be
				// done automatically when you start
				
				if (node.NodeType == RdpTreeNode.NodeTypes.Group) {
					RemoveRdpTreeNodeGroup(ref doc, node.Name);
				}
				else if (node.NodeType == RdpTreeNode.NodeTypes.Host)
				{
					XmlNode hosts = doc.SelectSingleNode("/mivaria/hosts");
					XmlNode host = doc.SelectSingleNode("/mivaria/hosts/host[@guid = " + XPathLiteral(node.Name) + "]");
					// The host must exist. When the guid is not found, RemoveChild gets null, and
					// that exception is not one of the two caught below.
					hosts.RemoveChild(host);
				}
				
				// and save the document
				doc.Save(filename);
				
				return true;
				
			}
			catch (XmlException ex)
			{
				Debug.WriteToLog("RemoveRdpTreeNode: " + ex.Message);
				MessageBox.Show("An Xml error occured", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (System.UnauthorizedAccessException ex)
			{
				Debug.WriteToLog("RemoveRdpTreeNode: " + ex.Message);
				MessageBox.Show("Permission to file was denied", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return false;

		}
		
		/// <summary>
		/// Depth first: each group is added and then its subtree straight after, and the hosts of a
		/// level come after all of its groups. Parents therefore always come before their children
		/// in the list.
		/// </summary>
		private static void GetRdpTreeNodes(ref List<RdpTreeNode> rdpList, ref XmlDocument doc, string guid) {
			// Get all our groups with a parent of the stated guid
			XmlNodeList nodes = doc.SelectNodes("/mivaria/groups/group[@parent = " + XPathLiteral(guid) + "]");
			RdpTreeNode newRdpNode;
			foreach (XmlNode node in nodes) {
				newRdpNode = new RdpTreeNode();
				newRdpNode.NodeType = RdpTreeNode.NodeTypes.Group;
				// Every attribute must be present. A missing one throws, and that is caught in
				// LoadRdpTreeNodes.
				newRdpNode.Name  = node.Attributes.GetNamedItem("guid").Value;
				newRdpNode.Group = node.Attributes.GetNamedItem("parent").Value;
				newRdpNode.Text  = node.Attributes.GetNamedItem("name").Value;
				newRdpNode.ExpandWhenLoaded = node.Attributes.GetNamedItem("expand").Value == "true";
				
				rdpList.Add(newRdpNode);
				
				// and find all child groups and hosts
				GetRdpTreeNodes(ref rdpList, ref doc, newRdpNode.Name);
			}
			
			// hosts then
			nodes = doc.SelectNodes("/mivaria/hosts/host[@group = " + XPathLiteral(guid) + "]");
			RdpTreeNode newRdpHost;
			foreach (XmlNode node in nodes) {
				newRdpHost = new RdpTreeNode();
				newRdpHost.NodeType = RdpTreeNode.NodeTypes.Host;
				newRdpHost.Name  = node.Attributes.GetNamedItem("guid").Value;
				newRdpHost.Group = node.Attributes.GetNamedItem("group").Value;
				newRdpHost.Text  = node.Attributes.GetNamedItem("name").Value;
				
				newRdpHost.RdpAddress = node.Attributes.GetNamedItem("address").Value;
				newRdpHost.RdpPort    = node.Attributes.GetNamedItem("port").Value;
				newRdpHost.RdpOptions = node.Attributes.GetNamedItem("options").Value;
				
				rdpList.Add(newRdpHost);
			}
			
		}
		
		/// <summary>
		/// Returns null only when the file is missing and could not be created. An upgrade or read
		/// error gives an empty or partial list instead.
		/// </summary>
		public static List<RdpTreeNode> LoadRdpTreeNodes(string filename)
		{
			if ( !CheckConfigFile(filename) )
			{
				return null;
			}
			
			List<RdpTreeNode> rdpList = new List<RdpTreeNode>();

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			// This first load is not inside the try, so a malformed file throws XmlException to
			// the caller.
			doc.Load(filename);
			
			// do an upgrade of the doc if needed
			try
			{
				// The upgrade may have rewritten the file, so it is loaded again before the tree
				// is read.
				if (UpgradeConfigurationFile(ref doc, filename) )
				{
					doc.Load(filename);
					// An empty parent guid selects the top-level groups and hosts.
					GetRdpTreeNodes(ref rdpList, ref doc, string.Empty);
				}
			}
			catch(Exception ex)
			{
				Debug.WriteToLog("LoadRdpTreeNodes: " + ex.Message);
				MessageBox.Show(ex.Message, "Error");
			}
			
			return rdpList;
			
		}
		
		/// <summary>
		/// Writes a file with only the root, its version and the three empty section elements. This
		/// overwrites any file already at that path.
		/// </summary>
		public static bool CreateEmptyConfigurationFile(string file)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				
				// root element
				XmlNode rootElement = doc.CreateNode(XmlNodeType.Element, "mivaria", "");
				// version attribute on root element
				XmlAttribute ver = doc.CreateAttribute("version", "");
				// New files are written at the current version, so the upgrade step leaves them
				// alone.
				ver.Value = GlobalVariables.xmlConfigurationVersion.ToString();
				rootElement.Attributes.Append(ver);
				
				// preferences element
				XmlNode prefElement = doc.CreateNode(XmlNodeType.Element, "preferences", "");
				// groups element
				XmlNode groupsElement = doc.CreateNode(XmlNodeType.Element, "groups", "");
				// hosts element
				XmlNode hostsElement = doc.CreateNode(XmlNodeType.Element, "hosts", "");
		
				// Add preferences and groups to our root element
				rootElement.AppendChild(prefElement);
				rootElement.AppendChild(groupsElement);
				rootElement.AppendChild(hostsElement);
				
				// and add the root elements to the xml document
				doc.AppendChild(rootElement);
				
				doc.Save(file);
				return true;
			}
			catch(XmlException ex)
			{
				// Only XmlException is caught. IO and access errors thrown by Save reach the
				// caller.
				Debug.WriteToLog("CreateEmptyConfigurationFile: " + ex.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Sets the value to an empty string on every path where nothing is found, so a false
		/// result never leaves stale data.
		/// </summary>
		public static bool GetPreferenceFromXml(string _name, out string _value)
		{
			_value = string.Empty;
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(GlobalVariables.xmlConfigurationFile);
				XmlNode node = doc.SelectSingleNode("/mivaria/preferences/preference[@name=" + XPathLiteral(_name) + "]");
				
				if(node == null)
				{
					return false;
				}
				
				// A preference element without a "value" attribute throws NullReferenceException
				// here, and this method does not catch it.
				_value = node.Attributes["value"].Value;
				Debug.WriteToLog("GetPreferenceFromXml: " + _name + " = " + _value);
				
				return true;
			}
			catch(System.IO.FileNotFoundException ex)
			{
				Debug.WriteToLog("GetPreferenceFromXml: " + ex.Message);
				return false;				
			}
			catch(System.Security.SecurityException ex)
			{
				Debug.WriteToLog("GetPreferenceFromXml: " + ex.Message);
				return false;
			}
			catch(System.Xml.XmlException ex)
			{
				Debug.WriteToLog("GetPreferenceFromXml: " + ex.Message);
				return false;
			}
		}
		
		public static bool SetPreferenceInXml(string _name, string _value)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(GlobalVariables.xmlConfigurationFile);
				XmlNode node = doc.SelectSingleNode("/mivaria/preferences/preference[@name=" + XPathLiteral(_name) + "]");
				
				// we need to create node as it doesnt exist
				if(node == null)
				{
					XmlNode pref = doc.CreateElement("preference");
					XmlAttribute name = doc.CreateAttribute("name");
					XmlAttribute value = doc.CreateAttribute("value");
					
					name.Value = _name;
					value.Value = _value;
					
					pref.Attributes.Append(name);
					pref.Attributes.Append(value);
					
					XmlNode pref_node = doc.SelectSingleNode("/mivaria/preferences");
					
					// do we have a prefereces element ?
					if(pref_node == null)
					{
						XmlNode rootNode = doc.SelectSingleNode("/mivaria");
						XmlNode prefElement = doc.CreateNode(XmlNodeType.Element, "preferences", "");
						// Throws when there is no "mivaria" root, and that is caught by the
						// catch-all below.
						rootNode.AppendChild( prefElement );
						XmlNode newPrefElement = doc.SelectSingleNode("/mivaria/preferences");
						newPrefElement.AppendChild( pref );
					}
					else
					{
						// good we have one
						pref_node.AppendChild( pref );
					}
				}
				else
				{
					// update value
					node.Attributes["value"].Value = _value;
				}
				
				doc.Save(GlobalVariables.xmlConfigurationFile);
				Debug.WriteToLog("SetPreferenceInXml: " + _name + " = " + _value);
				return true;
			}
			catch(System.IO.FileNotFoundException ex)
			{
				Debug.WriteToLog("SetPreferenceInXml: " + ex.Message);
				return false;
			}
			catch(System.Security.SecurityException ex)
			{
				Debug.WriteToLog("SetPreferenceInXml: " + ex.Message);
				return false;
			}
			catch(System.Xml.XmlException ex)
			{
				Debug.WriteToLog("SetPreferenceInXml: " + ex.Message);
				return false;
			}
			catch(Exception ex)
			{
				Debug.WriteToLog("SetPreferenceInXml: " + ex.Message);
				return false;
			}
		}
		
		public static bool RemovePreferenceInXml(string name)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(GlobalVariables.xmlConfigurationFile);
				
				// find the preferences element aka our parent node
				XmlNode prefNode = doc.SelectSingleNode("/mivaria/preferences");
				// find the node to remove
				XmlNode node = doc.SelectSingleNode("/mivaria/preferences/preference[@name=" + XPathLiteral(name) + "]");
				
				// if we found it, kill it !!!
				if (node != null)
				{
					prefNode.RemoveChild(node);
				}
				
				// despite the test above we save the config again
				doc.Save(GlobalVariables.xmlConfigurationFile);
				return true;
			}
			catch(System.IO.FileNotFoundException ex)
			{
				Debug.WriteToLog("RemovePreferenceInXml: " + ex.Message);
				return false;
			}
			catch(System.Security.SecurityException ex)
			{
				Debug.WriteToLog("RemovePreferenceInXml: " + ex.Message);
				return false;
			}
			catch(System.Xml.XmlException ex)
			{
				Debug.WriteToLog("RemovePreferenceInXml: " + ex.Message);
				return false;
			}
			catch(System.Exception ex)
			{
				Debug.WriteToLog("RemovePreferenceInXml: " + ex.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Returns true when the file is current or was upgraded, and false on any failure. An old
		/// file with no version is rebuilt; versions older than the current one need no rewrite.
		/// </summary>
		private static bool UpgradeConfigurationFile(ref XmlDocument doc, string filename)
		{
			try
			{
				string versionFound = null;
				
				if (doc.DocumentElement.Attributes.GetNamedItem("version") != null)
				{
					versionFound = doc.DocumentElement.Attributes.GetNamedItem("version").Value;
				}
				
				// No version attribute marks the old nested format, where groups contain their
				// hosts and subgroups. It is converted into the flat guid-linked format.
				if (versionFound == null)
				{
							
					// create a new empty configuration file
					CreateEmptyConfigurationFile(filename);
					// and open it again
					XmlDocument newDoc = new XmlDocument();
					newDoc.XmlResolver = null;
					newDoc.Load(filename);
							
					// Do null to 1 upgrade
					XmlNode previousNode = doc.SelectSingleNode("/mivaria/hosts");
					UpgradeConfigXMLFromNullTo1(previousNode, ref newDoc, "");
							
					// and finally the preferences
					XmlNode prefRoot = newDoc.SelectSingleNode("/mivaria/preferences");
					XmlNodeList preferences = doc.SelectNodes("/mivaria/preferences/preference");
					foreach (XmlNode preference in preferences)
					{
						XmlNode node = newDoc.CreateNode(XmlNodeType.Element, "preference", "");
						XmlAttribute name = newDoc.CreateAttribute("name", "");
						XmlAttribute value = newDoc.CreateAttribute("value", "");
						// A preference without "name" or "value" throws here, and the catch below
						// then writes the old doc back over the new file.
						name.Value = preference.Attributes.GetNamedItem("name").Value;
						value.Value = preference.Attributes.GetNamedItem("value").Value;
						
						node.Attributes.Append(name);
						node.Attributes.Append(value);
						prefRoot.AppendChild(node);
						
					}
					
					// and finally save the XML
					newDoc.Save(filename);
				}
				else if ((versionFound != GlobalVariables.xmlConfigurationVersion.ToString()))
				{
					int iVersion = 0;
					// A version that is not a number stops the load instead of being guessed at.
					if(!int.TryParse(versionFound, out iVersion))
					{
						throw new Exception("Failed to determine the version of your configuration xml");
					}
					
					// A newer file is refused, so that saving it here cannot drop fields this
					// version does not know.
					if ( iVersion > GlobalVariables.xmlConfigurationVersion )
					{
						throw new Exception("Your configuration XML is of a newer version that is not supported by this version of mivaria");
					}
					
				}
				
				return true;
			}
			catch(Exception ex) {
				// Writes the in-memory document back, which puts the file back to its old content
				// when it had already been overwritten above.
				doc.Save(filename);
				Debug.WriteToLog("UpgradeConfigurationFile: " + ex.Message);
			}
			return false;
		}
		
		/// <summary>
		/// Walks the old nested tree. Each group is added to the flat "groups" list with its parent
		/// guid, and each host to "hosts" with its group guid. Other elements are skipped.
		/// </summary>
		private static void UpgradeConfigXMLFromNullTo1(
			XmlNode previousNode,
			ref XmlDocument newDoc,
			string parentGuid
		)
		{
			// Text or comment children have a null Attributes collection, so any non-element child
			// throws here.
			foreach (XmlNode node in previousNode.ChildNodes)
			{
				XmlNode newNode = null;
				XmlNode rootNode = null;
				
				XmlAttribute guid = newDoc.CreateAttribute("guid", "");
				XmlAttribute name = newDoc.CreateAttribute("name", "");
				// temp attributes
				if(node.Attributes.GetNamedItem("guid") == null) {
					// Old entries without a guid get a new random one, which gives a different id
					// on each upgrade run.
					guid.Value = Guid.NewGuid().ToString();
				}
				else {
					guid.Value = node.Attributes.GetNamedItem("guid").Value;
				}
				if(node.Attributes.GetNamedItem("name") == null) {
					// With no name, the guid doubles as the display name.
					name.Value = guid.Value;
				}
				else {
					name.Value = node.Attributes.GetNamedItem("name").Value;
				}
				
				if(node.Name == "group")
				{
					
					newNode = newDoc.CreateNode(XmlNodeType.Element, "group", "");
					XmlAttribute parent = newDoc.CreateAttribute("parent","");
					XmlAttribute expand = newDoc.CreateAttribute("expand","");
					parent.Value = parentGuid;
					if(node.Attributes.GetNamedItem("expand") == null) {
						expand.Value = "true";
					}
					else {
						expand.Value = node.Attributes.GetNamedItem("expand").Value;
					}					
					
					newNode.Attributes.Append(guid);
					newNode.Attributes.Append(name);
					newNode.Attributes.Append(parent);
					newNode.Attributes.Append(expand);
					
					rootNode = newDoc.SelectSingleNode("/mivaria/groups");
					rootNode.AppendChild(newNode);
					
					// The new guid is passed down, so children found inside this element point at
					// it.
					UpgradeConfigXMLFromNullTo1(node, ref newDoc, guid.Value);
					
				}
				else if(node.Name == "host")
				{
					newNode = newDoc.CreateNode(XmlNodeType.Element, "host", "");
					XmlAttribute group = newDoc.CreateAttribute("group", "");
					XmlAttribute address = newDoc.CreateAttribute("address", "");
					XmlAttribute port = newDoc.CreateAttribute("port", "");
					XmlAttribute options = newDoc.CreateAttribute("options", "");
					
					group.Value = parentGuid;
					
					if(node.Attributes.GetNamedItem("address") == null) {
						address.Value = string.Empty;
					}
					else {
						address.Value = node.Attributes.GetNamedItem("address").Value;
					}
					if(node.Attributes.GetNamedItem("port") == null) {
						port.Value = GlobalVariables.defaultRdpPort.ToString();
					}
					else {
						port.Value = node.Attributes.GetNamedItem("port").Value;
					}
					if(node.Attributes.GetNamedItem("options") == null) {
						options.Value = GlobalVariables.defaultRdpOption.ToString();
					}
					else {
						options.Value = node.Attributes.GetNamedItem("options").Value;
					}
					
					newNode.Attributes.Append(guid);
					newNode.Attributes.Append(name);
					newNode.Attributes.Append(group);
					newNode.Attributes.Append(address);
					newNode.Attributes.Append(port);
					newNode.Attributes.Append(options);
					
					rootNode = newDoc.SelectSingleNode("/mivaria/hosts");
					rootNode.AppendChild(newNode);
				}
			}
		}

	}
}
