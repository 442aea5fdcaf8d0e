/*
 * Plugin base that resolves the plugin's type and menu name through TypeNameResolver once, in its
 * static constructor. It logs a message each time an instance is created.
 */
using System;
using Core;
using du;
using hk;
using ags;
using TypeResolution;

namespace Brivevia.Plugins
{
    public partial class PluginEntry : PluginBase
    {
        internal static readonly Type PluginType;
        internal static readonly string PluginName;

        public PluginEntry()
        {
            ErrorLogger.Log(GetLogMessage());
        }

        static PluginEntry()
        {
            // Assembly.GetType returns null when the resolved name is not found in
            // CoreLibrary.CoreAssembly.
            PluginType = CoreLibrary.CoreAssembly.GetType(TypeNameResolver.Resolve(StringTable.PluginTypeName()));
            PluginName = TypeNameResolver.Resolve(StringTable.PluginMenuName());
        }
    }
}
