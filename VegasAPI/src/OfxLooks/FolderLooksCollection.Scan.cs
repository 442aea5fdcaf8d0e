using System;
using System.IO;
using System.Xml.Serialization;
using Brivevia;
using Brivevia.LooksInterfaces;
using Brivevia.Properties;
using VegasAPI;

namespace OfxLooks
{
    internal sealed partial class FolderLooksCollection
    {
        /// <summary>
        /// Adds a look for each custom look file in the folder, and with recursive for those in
        /// its subfolders too. A file that does not read as a custom look is skipped. Each look
        /// lists the plug-ins of its package and keeps the package in its data, so it can be
        /// applied.
        /// </summary>
        private void ScanFolder(DirectoryInfo directory, bool recursive)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CustomLook));
            foreach (FileInfo file in directory.GetFiles())
            {
                CustomLook customLook;
                try
                {
                    using (FileStream stream = file.OpenRead())
                    {
                        customLook = (CustomLook)serializer.Deserialize(stream);
                    }
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                Look look = this.AddLook(customLook.Name, Resources.CustomLook);
                if (customLook.Package != null)
                {
                    foreach (OfxPlugIn plugIn in customLook.Package.PlugIns)
                    {
                        look.AddPlugin(true, plugIn.ID, plugIn.Name, null);
                    }
                }
                look.Data[nameof(CustomLook.Package)] = customLook.Package;
                this.loadedCount++;
            }
            if (recursive)
            {
                foreach (DirectoryInfo subdirectory in directory.GetDirectories())
                {
                    this.ScanFolder(subdirectory, true);
                }
            }
        }
    }
}
