using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GlobalReference.ResourceManagement
{
    /// <summary>
    /// Singleton that loads the English and Japanese text tables once and answers lookups by key;
    /// keys are stored with the language name appended, e.g. "Title" becomes "TitleEnglish".
    /// </summary>
    public class XMLResourceManager
    {
        #region XMLResourceManagement initilization
        /// <summary>
        /// Lazily created in Default with no locking, so first access from two threads at once can
        /// build two instances.
        /// </summary>
        private static XMLResourceManager instance = null;
        private static string ApplicationPath = Path.GetDirectoryName(Application.ExecutablePath);
        private Hashtable resourceHashTable;
        /// <summary>
        /// Joined by plain concatenation with ApplicationPath, which has no trailing separator, so
        /// the leading and trailing separators are both needed.
        /// </summary>
        private string configurationPath = Path.DirectorySeparatorChar + "ConfigurationData" + Path.DirectorySeparatorChar;

        /// <summary>
        /// Private constructor to prevent the instantiation of this class
        /// </summary>
        private XMLResourceManager()
        {
            InitializeSensorResources();
        }

        /// <summary>
        /// Returns an instance of this class.
        /// </summary>
        public static XMLResourceManager Default
        {
            get
            {
                if (instance == null)
                {
                    instance = new XMLResourceManager();
                }
                return instance;
            }
        }
        /// <summary>
        /// Returns an instance of Resource hashtable
        /// </summary>
        public Hashtable GetResourceHashTable
        {
            get { return resourceHashTable; }
        }
        #endregion


        #region Read-Only XML Resources
        /// <summary>
        /// Gets the string for the given resource key
        /// </summary>

        public string GetMLString(string resourceKey)
        {
            // On a missing key the key itself comes back, so callers see the raw key rather than
            // an empty string.
            string resourceString = resourceKey;

            if (resourceKey == string.Empty)
            {
                return string.Empty;
            }

            try
            {
                if (resourceHashTable.ContainsKey(resourceKey))
                {
                    resourceString = resourceHashTable[resourceKey].ToString();
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
            return resourceString;
        }

        /// <summary>
        /// Falls back to defaultValue both when the key is missing (lookup echoed the key) and when
        /// the stored text is empty.
        /// </summary>
        public string GetMLString(string resourceKey,string defaultValue)
        {
            string resourceString = string.Empty;

            resourceString = GetMLString(resourceKey);
            if (resourceString.Equals(resourceKey) || string.IsNullOrEmpty(resourceString))
            {
                resourceString = defaultValue;
            }
            return resourceString;
        }
        /// <summary>
        /// Reads the English and Japanese XML documents and fills Hashtable with
        /// their resources, suffixing each key with its language.
        /// </summary>
        private Hashtable GetSensorResource()
        {
            Hashtable htable = new Hashtable();
            try
            {
                string resourceDocName = "SensorResources_EN.xml";
                string fileFullPath = ApplicationPath + configurationPath + resourceDocName;

                if (File.Exists(fileFullPath))
                {
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(fileFullPath);

                    foreach (XmlNode node in xDoc.DocumentElement.ChildNodes)
                    {
                        if (node.Attributes == null || node.Attributes["Key"] == null)
                        {
                            continue;
                        }
                        try
                        {
                            // Hashtable.Add throws on a duplicate key; the catch reports it and
                            // keeps the first value. A node without a Key attribute, such as a
                            // comment, is skipped; one without a Value attribute also lands in
                            // the catch.
                            htable.Add((node.Attributes["Key"].Value) + "English", node.Attributes["Value"].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Key " + node.Attributes["Key"].Value + "already exists.");
                        }
                    }
                }

                // Both languages share one table; the suffix keeps an English and a Japanese entry
                // with the same key apart. A missing file simply leaves that language out.
                resourceDocName = "SensorResources_JP.xml";
                fileFullPath = ApplicationPath + configurationPath + resourceDocName;

                if (File.Exists(fileFullPath))
                {
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(fileFullPath);

                    foreach (XmlNode node in xDoc.DocumentElement.ChildNodes)
                    {
                        if (node.Attributes == null || node.Attributes["Key"] == null)
                        {
                            continue;
                        }
                        try
                        {
                            htable.Add((node.Attributes["Key"].Value) + "Japanese", node.Attributes["Value"].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Key " + node.Attributes["Key"].Value + "already exists.");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return htable;
        }

        /// <summary>
        /// Initialize resource hashtable with the resource data
        /// </summary>
        public void InitializeSensorResources()
        {
            // Only the first call loads; later calls never reread the files.
            if (resourceHashTable == null)
            {
                resourceHashTable = GetSensorResource();
            }
        }
        #endregion
    }
}
