using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Plugin
{
    /// <summary>An import plugin hands tasks to the main window, which books them.</summary>
    public abstract class ImportPluginBase
    {
        public abstract string DisplayTitle();
        public abstract void Set(ProjectList projects);
        /// <summary>The tasks to book, or null when the user cancelled.</summary>
        public abstract TaskList ImportTasks();
    }
    public abstract class ExportPluginBase
    {
        public abstract string DisplayTitle();
        public abstract bool IsConfigurationUsed();
        public abstract void Set(ClientList clients, ProjectList projects, TaskList tasks, TimeNotation timeNotation, DateNotation dateNotation);
        public abstract void ExportTasks();
        public abstract void ShowConfiguration();
    }
    public class ImportPluginBaseList : List<ImportPluginBase> { }
    public class ExportPluginBaseList : List<ExportPluginBase> { }

    /// <summary>Creates every public plugin class found in the DLLs of the program's Plugins folder.</summary>
    public class PluginManager<TPlugin, TList> where TList : List<TPlugin>, new()
    {
        private TList Plugins = new TList();

        public PluginManager()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                {
                    if (type.IsSubclassOf(typeof(TPlugin)) && !type.IsAbstract)
                    {
                        Plugins.Add((TPlugin)Activator.CreateInstance(type));
                    }
                }
            }
        }
        public TList GetPlugins()
        {
            return Plugins;
        }
        public TPlugin GetPlugin(int index)
        {
            return Plugins[index];
        }
    }
    public class ImportPluginManager : PluginManager<ImportPluginBase, ImportPluginBaseList> { }
    public class ExportPluginManager : PluginManager<ExportPluginBase, ExportPluginBaseList> { }
}
