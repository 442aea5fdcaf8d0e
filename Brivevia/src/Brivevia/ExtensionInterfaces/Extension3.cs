using System;
using System.Collections;
using System.Collections.Generic;
using ScriptPortal.Vegas;

namespace Brivevia.ExtensionInterfaces
{
    /// <summary>
    /// What the host hands an extension when it loads: the host application, the versions of the
    /// host API and of the extension, where the extension lives, and extra named values.
    /// </summary>
    public interface IExtensionEnvironment
    {
        Vegas Vegas { get; }
        Version HostVersion { get; }
        Version ExtensionVersion { get; }
        string ExtensionPath { get; }
        IDictionary<string, object> Properties { get; }
    }

    public class ExtensionEnvironment : IExtensionEnvironment
    {
        public ExtensionEnvironment(Vegas vegas, Version hostVersion, Version extensionVersion, string extensionPath, IDictionary<string, object> properties)
        {
            Vegas = vegas;
            HostVersion = hostVersion;
            ExtensionVersion = extensionVersion;
            ExtensionPath = extensionPath;
            Properties = properties;
        }

        public Vegas Vegas { get; private set; }
        public Version HostVersion { get; private set; }
        public Version ExtensionVersion { get; private set; }
        public string ExtensionPath { get; private set; }
        public IDictionary<string, object> Properties { get; private set; }
    }

    /// <summary>
    /// An extension answers Load with the modules it offers: its commands and feature modules.
    /// </summary>
    public abstract class Extension3
    {
        public abstract ICollection Load(IExtensionEnvironment environment);
    }
}
