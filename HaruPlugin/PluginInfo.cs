/*
 * Discovers plugin classes in DLLs and creates them on demand. FindPlugins scans the folder and
 * records only each DLL's path and a matching class's full name. CreateInstance later loads that
 * assembly again, builds the class and assigns the host before returning, so Host is already set
 * when the caller runs the plugin.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace HaruPlugin
{
    /// <summary>
    /// plugins フォルダで見つけたプラグインのクラス
    /// </summary>
    public class PluginInfo
    {
        string location;
        string className;

        PluginInfo(string location, string className)
        {
            this.location = location;
            this.className = className;
        }

        /// <summary>
        /// プログラムの横の plugins フォルダにある DLL から IPlugin を実装したクラスを探す
        /// </summary>
        public static PluginInfo[] FindPlugins()
        {
            var plugins = new List<PluginInfo>();
            // The folder is resolved next to the assembly holding this class, not the current
            // working directory.
            string folder = Path.Combine(Path.GetDirectoryName(typeof(PluginInfo).Assembly.Location), "plugins");
            if (!Directory.Exists(folder))
            {
                return plugins.ToArray();
            }
            // Only exceptions for non-.NET images are swallowed; any other load or reflection
            // failure stops the scan and reaches the caller.
            foreach (string dll in Directory.GetFiles(folder, "*.dll"))
            {
                try
                {
                    foreach (Type t in Assembly.LoadFrom(dll).GetExportedTypes())
                    {
                        // Interfaces and abstract classes are excluded; one DLL can contribute
                        // several entries.
                        if (t.IsClass && !t.IsAbstract && typeof(IPlugin).IsAssignableFrom(t))
                        {
                            plugins.Add(new PluginInfo(dll, t.FullName));
                        }
                    }
                }
                catch (BadImageFormatException)
                {
                    // .NET のアセンブリではない DLL は飛ばす
                }
            }
            return plugins.ToArray();
        }

        /// <summary>
        /// プラグインを作り、ホストを渡す
        /// </summary>
        public IPlugin CreateInstance(IPluginHost host)
        {
            // Assembly.CreateInstance by name uses the public parameterless constructor.
            var plugin = (IPlugin)Assembly.LoadFrom(location).CreateInstance(className);
            plugin.Host = host;
            return plugin;
        }
    }
}
