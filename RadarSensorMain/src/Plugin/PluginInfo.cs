/*
 * Finds plugin classes in the DLLs of a "Plugins" folder beside the running assembly, records each
 * one as a PluginInfo entry, and then creates instances into typed lists that callers search by
 * tab name or file type. One shared object, created lazily through Instance, owns every list. The
 * PluginInfo entries in those lists hold only a path, a class name and a plugin name. LoadPlugins
 * must run before CreatePluginInstance<T>, and the Get methods see only what those calls have
 * added. AddPlugin loads a single assembly separately and fills its own user list.
 */
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Plugin
{
    public class PluginInfo
    {
        string _location;
        string _className;
        string _pluginName;
        
        private static PluginInfo pluginInfo;

        /// <summary>
        /// LoadPlugins fills this with the names of ControlPlugin and FileOperatorPlugin, and
        /// SetPluginList records a class only when its marker field is declared by a type with one
        /// of these names.
        /// </summary>
        List<string> plugNameList = new List<string>();
        List<PluginInfo> pluginInfoList = new List<PluginInfo>();
        List<IControlPlugin> allControlPlugin = new List<IControlPlugin>();
        List<IControlPlugin> allUserControlPlugin = new List<IControlPlugin>();
        List<IFileOperatorPlugin> fileOperatorPlugin = new List<IFileOperatorPlugin>();



        private PluginInfo() { }
        /// <summary>
        /// Builds a per-plugin record for pluginInfoList; these records are not reached through
        /// Instance.
        /// </summary>
        private PluginInfo(string path, string cls, string pluginName) 
        {
            _location = path;
            _className = cls;
            _pluginName = pluginName;
        }
        public static PluginInfo Instance
        {
            get
            {
                if (pluginInfo == null)
                {
                    pluginInfo = new PluginInfo();
                }
                return pluginInfo;
            }
             
        }
        /// <summary>
        /// 插件路径
        /// </summary>
        public string Location
        {
            get { return _location; }
        }
        /// <summary>
        /// 类名
        /// </summary>
        public string ClassName
        {
            get { return _className; }
        }
        /// <summary>
        /// 插件名
        /// </summary>
        public string PluginName
        {
            get { return _pluginName; }
        }

        #region 私有成员
        /// <summary>
        /// 加载插件
        /// </summary>
        public void LoadPlugins()
        {
            plugNameList.Add(typeof(ControlPlugin).Name);
            plugNameList.Add(typeof(FileOperatorPlugin).Name);
            string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string[] files = Directory.GetFiles(exePath + Path.DirectorySeparatorChar.ToString() + "Plugins", "*.dll");

            foreach (string file in files)
            {
                try
                {
                    // These three DLLs in the folder are skipped by file name before they are
                    // loaded.
                    if (Path.GetFileName(file) == "ColorSlider.dll"|| Path.GetFileName(file) == "DevComponents.DotNetBar.SuperGrid.dll" || Path.GetFileName(file) == "DevComponents.DotNetBar2.dll")
                    {
                        continue;
                    }
                    Assembly asm = Assembly.LoadFrom(file);
                    FileVersionInfo info2 = FileVersionInfo.GetVersionInfo(asm.Location);
                    // An assembly whose version info has no company name is passed over.
                    if (string.IsNullOrEmpty(info2.CompanyName))
                    {
                        continue;
                    } 
                    Type[] types = asm.GetTypes();
                    foreach (Type type in types)
                    {
                        //是类有且是public的 不是抽象类
                        if (type.IsClass && type.IsPublic && !type.IsAbstract)
                        {
                            
                            // GetField with these flags also finds an inherited public instance
                            // field, so DeclaringType.Name is the base class that declares
                            // RadarSensorPlugIn. For example, a class deriving from ControlPlugin
                            // gives "ControlPlugin".
                            FieldInfo pluginMarkerField = type.GetField("RadarSensorPlugIn", BindingFlags.Instance | BindingFlags.Public);
                            if (pluginMarkerField != null)
                            {
                                SetPluginList(type, pluginMarkerField.DeclaringType.Name, file);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any load or reflection error is logged and ends processing of only that
                    // file; the loop goes on with the next DLL.
                    LogInfoHandler.Instance.AddLogInfo(new LogInfo(e.Message, e.StackTrace, LogType.Error));
                    continue;
                }
            }
        }

        /// <summary>
        /// Creates an instance of every marked public concrete class in one DLL and casts each to
        /// IControlPlugin, whatever base class declares the marker. It returns true if at least one
        /// was added; instances added before an exception stay in the list.
        /// </summary>
        public bool AddPlugin(string pluginPath)
        {
            bool ret = false;
            try
            {
                Assembly assembly = Assembly.LoadFrom(pluginPath);

                Type[] types = assembly.GetTypes();
                foreach (Type type in types)
                {
                    if (type.IsClass && type.IsPublic && !type.IsAbstract)
                    {
                        FieldInfo pluginMarkerField = type.GetField("RadarSensorPlugIn", BindingFlags.Instance | BindingFlags.Public);
                        if (pluginMarkerField != null)
                        {
                            PluginInfo p = new PluginInfo(pluginPath, type.FullName, pluginMarkerField.DeclaringType.Name);
                            allUserControlPlugin.Add((IControlPlugin)p.CreateInstance<ControlPlugin>());
                            ret = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(e.Message, e.StackTrace, LogType.Error));
            }
            return ret;
        }

        private void SetPluginList(Type type, string pluginName, string dllName)
        {
            if (plugNameList.Contains(pluginName))
            {
                pluginInfoList.Add(new PluginInfo(dllName, type.FullName, pluginName));
            }
        }

        /// <summary>
        /// Creates instances only for entries whose plugin name equals T's name. Only ControlPlugin
        /// and FileOperatorPlugin are stored, so any other T adds nothing. The cast goes through
        /// object because T is unconstrained.
        /// </summary>
        public void CreatePluginInstance<T>()
        {
            foreach (PluginInfo info in this.pluginInfoList)
            {
                if (info.PluginName == typeof(T).Name && typeof(T) == typeof(ControlPlugin))
                {
                    allControlPlugin.Add((IControlPlugin)(object)info.CreateInstance<T>());
                }
                else if (info.PluginName == typeof(T).Name && typeof(T) == typeof(FileOperatorPlugin))
                {
                    fileOperatorPlugin.Add((IFileOperatorPlugin)(object)info.CreateInstance<T>());
                }
            }
        }

        public IControlPlugin GetControlPluginInstance(string tabName)
        {
            // Returns the first plugin whose PluginName matches, or null if none does.
            return allControlPlugin.Find(delegate (IControlPlugin item) { return item.PluginName == tabName; });
        }

        public IControlPlugin GetUserControlPluginInstance()
        {
            // Returns the most recently added user plugin; an empty list throws
            // ArgumentOutOfRangeException.
            return allUserControlPlugin[allUserControlPlugin.Count-1];
        }

        public IFileOperatorPlugin GetFileOperatorPluginInstance(string fileType)
        {
            // Returns the first plugin whose FileType matches, or null.
            return fileOperatorPlugin.Find(delegate (IFileOperatorPlugin item) { return item.FileType == fileType; });
        }
        private T CreateInstance<T>()
        {
            // Loads the assembly again from the recorded path. CreateInstance needs a public
            // parameterless constructor and returns null when ClassName is not found.
            Assembly assembly = Assembly.LoadFrom(this.Location);
            return (T)assembly.CreateInstance(this.ClassName);
        }

        #endregion
    }
}
