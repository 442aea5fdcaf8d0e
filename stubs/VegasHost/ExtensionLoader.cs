// Stand-in for the host program: loads an extension assembly the way the host does, creates its
// command modules and runs its script start.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml;
using ScriptPortal.Vegas;

namespace VegasHost
{
    public static class ExtensionLoader
    {
        /// <summary>Loads the extension; one from the host's own folder goes into the normal load
        /// context, so the host API assembly is loaded once.</summary>
        public static Assembly LoadAssembly(string path)
        {
            string fullPath = Path.GetFullPath(path);
            string hostFolder = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar);
            if (string.Equals(Path.GetDirectoryName(fullPath), hostFolder, StringComparison.OrdinalIgnoreCase))
                return Assembly.Load(AssemblyName.GetAssemblyName(fullPath));
            AppDomain.CurrentDomain.AssemblyResolve -= ResolveLoaded;
            AppDomain.CurrentDomain.AssemblyResolve += ResolveLoaded;
            return Assembly.LoadFrom(fullPath);
        }

        private static Assembly ResolveLoaded(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (assembly.GetName().Name == name)
                    return assembly;
            return null;
        }

        public static List<CustomCommand> LoadCommands(string path, Vegas vegas)
        {
            return LoadCommands(LoadAssembly(path), vegas);
        }

        /// <summary>Creates every public class implementing ICustomCommandModule, initializes it
        /// and collects its commands.</summary>
        public static List<CustomCommand> LoadCommands(Assembly extension, Vegas vegas)
        {
            List<CustomCommand> commands = new List<CustomCommand>();
            foreach (Type type in extension.GetExportedTypes())
            {
                if (!type.IsClass || type.IsAbstract || !typeof(ICustomCommandModule).IsAssignableFrom(type))
                    continue;
                ICustomCommandModule module = (ICustomCommandModule)Activator.CreateInstance(type);
                module.InitializeModule(vegas);
                ICollection moduleCommands = module.GetCustomCommands();
                if (moduleCommands != null)
                    foreach (CustomCommand command in moduleCommands)
                        commands.Add(command);
            }
            return commands;
        }

        /// <summary>Calls the script start EntryPoint.FromVegas with PROGRAM_NAME = name and each
        /// "key=value" as script arguments.</summary>
        public static void RunScript(Assembly extension, Vegas vegas, string name, params string[] keyValues)
        {
            ScriptArgs args = new ScriptArgs();
            args.Add("PROGRAM_NAME", name);
            foreach (string keyValue in keyValues)
            {
                int split = keyValue.IndexOf('=');
                if (split < 0) args.Add(keyValue, string.Empty);
                else args.Add(keyValue.Substring(0, split), keyValue.Substring(split + 1));
            }
            Type type = extension.GetType("EntryPoint", true);
            MethodInfo fromVegas = type.GetMethod("FromVegas", new Type[] { typeof(Vegas), typeof(string), typeof(XmlDocument), typeof(ScriptArgs) });
            try
            {
                fromVegas.Invoke(Activator.CreateInstance(type), new object[] { vegas, extension.Location, new XmlDocument(), args });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
