/*
 * Reads and rewrites XML config files beside the program. AppConfig loads a fresh XmlDocument on
 * each call and finds a section (Styles, appSettings, configSections or connectionStrings) by
 * XPath. It then reads or edits add or section elements and writes the whole document back through
 * an indented XmlTextWriter. The target file varies: the style methods use "sys.config" relative
 * to the current directory, and the static and SetDataConnect methods use Application.StartupPath.
 * The other instance methods go through loadConfigDoc, which sets the shared docName field that
 * the following save writes to. AppConfigItem is a plain key/values/lockElements holder.
 */
#region USING
using System;
using System.Xml;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Reflection;
using dalsaTec.UI;
using System.Security.Cryptography;
using System.Xml.Serialization;

#endregion

namespace dalsaTec.UI
{
    /// <summary>
    /// Each property starts as an empty string, not null. The three-argument constructor copies its
    /// arguments in the same order as the properties.
    /// </summary>
    public class AppConfigItem
    {
        public AppConfigItem()
        {

        }
        public AppConfigItem(string key, string values, string lockElements)
        {
            this._key = key; this._values = values; this._lockElements = lockElements;
        }
        private string _key = "";
        public string key { get { return _key; } set { _key = value; } }
        private string _values = "";
        public string values { get { return _values; } set { _values = value; } }
        private string _lockElements = "";
        public string lockElements { get { return _lockElements; } set { _lockElements = value; } }
    }

    public class AppConfig
    {
        /// <summary>
        /// Set by loadConfigDoc and reused by saveConfigDoc as the write target. When ConfigType is
        /// not AppConfig, the one-argument loader keeps whatever value is here, so a caller must
        /// set docName to a file path first; an empty name makes Load throw.
        /// </summary>
        public string docName = string.Empty;
        /// <summary>
        /// Compared with ConfigFileType.AppConfig by integer value in loadConfigDoc to choose the
        /// file name.
        /// </summary>
        private int _configType;
        /// <summary>
        /// Holds the section found by the last instance call. The style and static methods use
        /// local variables instead.
        /// </summary>
        private XmlNode node = null;
        public int ConfigType
        {
            get
            {
                return this._configType;
            }
            set
            {
                this._configType = value;
            }
        }
        /// <summary>
        /// Resolves "sys.config" against the current working directory, not StartupPath. Returns
        /// "Blue" when Styles is missing, the key is absent, or the lookup throws. A load failure
        /// is not caught and reaches the caller.
        /// </summary>
        public string GetValue_Style(string key)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;

            string xdocPath = "sys.config";
            xdoc.Load(xdocPath);
            XmlNode node = xdoc.SelectSingleNode("//Styles");
            if (node == null)
            {
                return "Blue";
            }
            try
            {
                // An XPath starting with "//" searches the whole document, not just Styles, so the
                // first add with this key anywhere wins. A key containing a single quote breaks
                // the expression, and the catch returns "Blue".
                XmlElement elem =
                    (XmlElement)node.SelectSingleNode("//add[@key='" + key + "']");
                if (elem != null)
                {
                    return elem.GetAttribute("value");
                }
                return "Blue";
            }
            catch
            {
                return "Blue";
            }
        }
        /// <summary>
        /// Updates the value of a matching add element, or appends a new add under Styles. It then
        /// rewrites the same relative file. A missing Styles section throws, while a failed lookup
        /// or save returns false.
        /// </summary>
        public bool SetValue_Style(string key, string value)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            string xdocPath = "sys.config";
            xdoc.Load(xdocPath);
            XmlNode node = xdoc.SelectSingleNode("//Styles");
            if (node == null)
            {
                throw new InvalidOperationException("appSettings section not found");
            }
            try
            {
                XmlElement elem =
                    (XmlElement)node.SelectSingleNode("//add[@key='" + key + "']");
                if (elem != null)
                {
                    elem.SetAttribute("value", value);
                }
                else
                {
                    XmlElement newElem = xdoc.CreateElement("add");
                    newElem.SetAttribute("key", key);
                    newElem.SetAttribute("value", value);
                    node.AppendChild((XmlNode)newElem);
                }
                saveConfigDoc(xdoc, xdocPath);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Moves the lockItem="true" mark to the entry whose value is DataName. With A marked and B
        /// unmarked, SetDataConnect("B") sets A to false, writes the file, then sets B to true and
        /// writes again. If DataName matches nothing, the first write has already cleared A, so the
        /// file is left with no marked entry and false is returned.
        /// </summary>
        public bool SetDataConnect(string DataName)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            string xdocPath = Application.StartupPath;
            xdocPath += "\\sys.config";
            xdoc.Load(xdocPath);
            XmlNode node = xdoc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                throw new InvalidOperationException("appSettings section not found");
            }
            try
            {
                XmlElement elemold =
                     (XmlElement)node.SelectSingleNode("//add[@lockItem='" + "true" + "']");
                if (elemold != null)
                {
                    elemold.SetAttribute("lockItem", "false");
                    // This write happens before the target is searched for, which is why a miss
                    // still leaves the old mark cleared on disk.
                    saveConfigDoc1(xdoc, xdocPath);
                    XmlElement elem = (XmlElement)node.SelectSingleNode("//add[@value='" + DataName + "']");
                    if (elem != null)
                    {
                        elem.SetAttribute("lockItem", "true");
                        saveConfigDoc1(xdoc, xdocPath);
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    // No element was marked, so the method only marks the target and writes once.
                    XmlElement elem = (XmlElement)node.SelectSingleNode("//add[@value='" + DataName + "']");
                    if (elem != null)
                    {
                        elem.SetAttribute("lockItem", "true");
                        saveConfigDoc1(xdoc, xdocPath);
                        return true;
                    }
                    else
                        return false;
                }

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sets type="1" on the section named DataName and saves. After SetDataConfig("X"),
        /// CheckDataConfig("X") returns "1". Returns false when no such section exists.
        /// </summary>
        public static bool SetDataConfig(string DataName)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            string xdocPath = Application.StartupPath;
            xdocPath += "\\sys.config";
            xdoc.Load(xdocPath);
            XmlNode node = xdoc.SelectSingleNode("//configSections");
            if (node == null)
            {
                throw new InvalidOperationException("appSettings section not found");
            }
            try
            {
                XmlElement elem =
                        (XmlElement)node.SelectSingleNode("//section[@name='" + DataName + "']");
                if (elem != null)
                {
                    elem.SetAttribute("type", "1");
                    saveConfigDoc1(xdoc, xdocPath);
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the section's type attribute. It returns "0" when configSections is missing, the
        /// section is absent, or the lookup throws. A section without a type attribute yields an
        /// empty string, because GetAttribute returns empty for a missing attribute.
        /// </summary>
        public static string CheckDataConfig(string DataName)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            string xdocPath = Application.StartupPath;
            xdocPath += "\\sys.config";
            xdoc.Load(xdocPath);
            XmlNode node = xdoc.SelectSingleNode("//configSections");
            if (node == null)
            {
                return "0";
            }
            try
            {
                XmlElement elem =
                        (XmlElement)node.SelectSingleNode("//section[@name='" + DataName + "']");
                if (elem != null)
                {
                    return elem.GetAttribute("type");
                }
                else
                    return "0"; ;
            }
            catch
            {
                return "0";
            }
        }
        /// <summary>
        /// Upserts a connection string by name in the file chosen by loadConfigDoc. A missing
        /// connectionStrings section returns false rather than throwing.
        /// </summary>
        public bool SetData(string connectionStrings, string DataIn)
        {
            XmlDocument xdoc = new XmlDocument();
            loadConfigDoc(xdoc);
            node = xdoc.SelectSingleNode("//connectionStrings");
            if (node == null)
            {
                return false;
            }
            try
            {
                XmlElement elem =
                    (XmlElement)node.SelectSingleNode("//add[@name='" + DataIn + "']");
                if (elem != null)
                {
                    elem.SetAttribute("connectionString", connectionStrings);
                }
                else
                {
                    XmlElement newElem = xdoc.CreateElement("add");
                    newElem.SetAttribute("name", DataIn);
                    newElem.SetAttribute("connectionString", connectionStrings);
                    node.AppendChild((XmlNode)newElem);
                }
                saveConfigDoc(xdoc, docName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Upserts an appSettings key/value in the loadConfigDoc file. Unlike SetData, a missing
        /// section throws InvalidOperationException to the caller.
        /// </summary>
        public bool SetValue(string key, string value)
        {
            XmlDocument xdoc = new XmlDocument();
            loadConfigDoc(xdoc);
            node = xdoc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                throw new InvalidOperationException("appSettings section not found");
            }
            try
            {
                XmlElement elem =
                    (XmlElement)node.SelectSingleNode("//add[@key='" + key + "']");
                if (elem != null)
                {
                    elem.SetAttribute("value", value);
                }
                else
                {
                    XmlElement newElem = xdoc.CreateElement("add");
                    newElem.SetAttribute("key", key);
                    newElem.SetAttribute("value", value);
                    node.AppendChild((XmlNode)newElem);
                }
                saveConfigDoc(xdoc, docName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Appends to sys.config under StartupPath without checking for an existing entry, so
        /// repeated calls create duplicates. Lookups by value then find the first one in document
        /// order. New entries start with lockItem "false", which SetDataConnect later switches.
        /// </summary>
        public bool AddDataConfig(string key, string value, string lockElements)
        {
            XmlDocument xdoc = new XmlDocument();
            loadConfigDoc(xdoc, "sys");
            node = xdoc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                return false;
            }
            try
            {
                XmlElement newElem = xdoc.CreateElement("add");
                newElem.SetAttribute("key", key);
                newElem.SetAttribute("value", value);
                newElem.SetAttribute("lockElements", lockElements);
                newElem.SetAttribute("lockItem", "false");
                node.AppendChild((XmlNode)newElem);
                saveConfigDoc(xdoc, docName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Removes the first add whose value matches and saves. No match still saves and returns
        /// true. A match outside appSettings makes RemoveChild throw, because it is not a direct
        /// child, and the method returns false.
        /// </summary>
        public bool DeleteDataConfig(string value)
        {
            XmlDocument xdoc = new XmlDocument();
            loadConfigDoc(xdoc, "sys");
            node = xdoc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                return false;
            }
            try
            {
                XmlNode elem =
                     node.SelectSingleNode("//add[@value='" + value + "']");
                if (elem != null)
                {
                    node.RemoveChild(elem);
                }
                saveConfigDoc(xdoc, docName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Finds the entry by value and rewrites only its key and lockElements, leaving value and
        /// lockItem as they were. It saves and returns true even when nothing matched.
        /// </summary>
        public bool EditDataConfig(string key, string value, string lockElements)
        {
            XmlDocument xdoc = new XmlDocument();
            loadConfigDoc(xdoc, "sys");
            node = xdoc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                return false;
            }
            try
            {
                XmlElement elem =
                   (XmlElement)node.SelectSingleNode("//add[@value='" + value + "']");
                if (elem != null)
                {
                    elem.SetAttribute("key", key);
                    elem.SetAttribute("lockElements", lockElements);
                }

                saveConfigDoc(xdoc, docName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same lookup and "Blue" fallback as GetValue_Style, but read from appSettings in the
        /// loadConfigDoc file.
        /// </summary>
        public string GetValue(string key)
        {
            XmlDocument xdoc = new XmlDocument();
            loadConfigDoc(xdoc);
            node = xdoc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                return "Blue";
            }
            try
            {
                XmlElement elem =
                    (XmlElement)node.SelectSingleNode
                    ("//add[@key='" + key + "']");
                if (elem != null)
                {
                    return elem.GetAttribute("value");
                }
                return "Blue";
            }
            catch
            {
                return "Blue";
            }
        }

        /// <summary>
        /// Returns one table, "Apptem", with string columns key, value and lockElements and a bool
        /// column lockItem. It has one row per non-comment child of appSettings in sys.config.
        /// </summary>
        public System.Data.DataSet GetDataSet()
        {
            XmlDocument xdoc = new XmlDocument();
            loadConfigDoc(xdoc, "sys");
            node = xdoc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                DataSet ds1 = new DataSet("AppConfig");
                ds1.Tables.Add(new DataTable("Apptem"));

                DataColumn col1 =
                    new DataColumn("key", typeof(string));
                DataColumn col2 =
                    new DataColumn("value", typeof(string));
                DataColumn col4 =
                   new DataColumn("lockElements", typeof(string));
                DataColumn col3 =
                      new DataColumn("lockItem", typeof(bool));

                ds1.Tables["Apptem"].Columns.Add(col1);
                ds1.Tables["Apptem"].Columns.Add(col2);
                ds1.Tables["Apptem"].Columns.Add(col3);
                ds1.Tables["Apptem"].Columns.Add(col4);
            }
            // If appSettings was missing, node is null here, so the loop throws and the catch
            // returns an empty table with the same columns.
            try
            {
                DataSet ds = new DataSet("AppConfig");
                ds.Tables.Add(new DataTable("Apptem"));

                DataColumn col1 =
                    new DataColumn("key", typeof(string));
                DataColumn col2 =
                    new DataColumn("value", typeof(string));
                DataColumn col3 =
                      new DataColumn("lockItem", typeof(bool));
                DataColumn col4 =
                  new DataColumn("lockElements", typeof(string));
                ds.Tables["Apptem"].Columns.Add(col1);
                ds.Tables["Apptem"].Columns.Add(col2);
                ds.Tables["Apptem"].Columns.Add(col3);
                ds.Tables["Apptem"].Columns.Add(col4);

                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    XmlNode n = node.ChildNodes[i];
                    // Comments are skipped; any other non-element child would fail the cast and
                    // send the method to the catch.
                    if (n is XmlComment)
                    {

                    }
                    else
                    {
                        XmlElement elem =
                        (XmlElement)node.ChildNodes[i];


                        DataRow Rows = ds.Tables["Apptem"].NewRow();
                        Rows["key"] = elem.GetAttribute("key");
                        Rows["value"] = elem.GetAttribute("value");
                        // The string is converted to bool on assignment. Anything other than
                        // "true" or "false", including a missing attribute read as empty, makes
                        // the conversion throw. The catch then returns an empty table instead of
                        // the rows read so far.
                        Rows["lockItem"] = elem.GetAttribute("lockItem");
                        Rows["lockElements"] = elem.GetAttribute("lockElements");
                        ds.Tables["Apptem"].Rows.Add(Rows);
                    }
                }
                return ds;
            }
            catch
            {
                DataSet ds = new DataSet("AppConfig");
                ds.Tables.Add(new DataTable("Apptem"));

                DataColumn col1 =
                    new DataColumn("key", typeof(string));
                DataColumn col2 =
                    new DataColumn("value", typeof(string));
                DataColumn col3 =
                      new DataColumn("lockItem", typeof(bool));
                DataColumn col4 =
                 new DataColumn("lockElements", typeof(string));
                ds.Tables["Apptem"].Columns.Add(col1);
                ds.Tables["Apptem"].Columns.Add(col2);
                ds.Tables["Apptem"].Columns.Add(col3);
                ds.Tables["Apptem"].Columns.Add(col4);
                return ds;
            }


        }
        /// <summary>
        /// Overwrites cfgDocPath with the whole document, indented. A null encoding makes
        /// XmlTextWriter write UTF-8 and omit the encoding declaration. Errors are rethrown so the
        /// caller's catch decides the return value.
        /// </summary>
        private void saveConfigDoc
            (XmlDocument cfgDoc, string cfgDocPath)
        {
            try
            {
                XmlTextWriter xtw = new XmlTextWriter(cfgDocPath, null);
                xtw.Formatting = Formatting.Indented;
                cfgDoc.WriteTo(xtw);
                xtw.Flush();
                xtw.Close();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Static twin of saveConfigDoc, needed by the static methods, which cannot call the
        /// instance version.
        /// </summary>
        private static void saveConfigDoc1
           (XmlDocument cfgDoc, string cfgDocPath)
        {
            try
            {
                XmlTextWriter xtw = new XmlTextWriter(cfgDocPath, null);
                xtw.Formatting = Formatting.Indented;
                cfgDoc.WriteTo(xtw);
                xtw.Flush();
                xtw.Close();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the add with this key. No match passes null to RemoveChild, which throws, and
        /// the method returns false. The missing-section exception is raised inside the try, so it
        /// also ends as false.
        /// </summary>
        public bool removeElement(string elementKey)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                loadConfigDoc(xdoc);
                node = xdoc.SelectSingleNode("//appSettings");
                if (node == null)
                {
                    throw new InvalidOperationException
                    ("appSettings section not found");
                }

                node.RemoveChild(
                           node.SelectSingleNode("//add[@key='" +
                           elementKey + "']"));

                saveConfigDoc(xdoc, docName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// With ConfigType equal to AppConfig, docName becomes StartupPath plus "\" plus the entry
        /// assembly name plus ".exe.config"; for an assembly named App this gives
        /// "...\App.exe.config". Otherwise docName is used as already set. XmlResolver is null so
        /// no external resources are fetched while loading.
        /// </summary>
        private XmlDocument loadConfigDoc(XmlDocument cfgDoc)
        {
            if (Convert.ToInt32(ConfigType) == Convert.ToInt32(ConfigFileType.AppConfig))
            {
                docName = Application.StartupPath + "\\";
                docName += Assembly.GetEntryAssembly().GetName().Name;
                docName += ".exe.config";
            }
            else
            {
            }
            cfgDoc.XmlResolver = null;
            cfgDoc.Load(docName);
            return cfgDoc;
        }

        /// <summary>
        /// Always overwrites docName with StartupPath plus "\" plus Name plus ".config"; "sys"
        /// gives "&lt;StartupPath&gt;\sys.config". The save that follows therefore writes back to
        /// that same file.
        /// </summary>
        private XmlDocument loadConfigDoc(XmlDocument cfgDoc, string Name)
        {
            docName = Application.StartupPath;
            docName = docName + "\\" + Name + ".config";
            cfgDoc.XmlResolver = null;
            cfgDoc.Load(docName);
            return cfgDoc;
        }


    }
}
