/*
 * Builds a looks collection from a fixed folder under the user's Personal (documents) folder. The
 * static constructor works out that path once per process, and each instance scans the folder when
 * it is created, but only if the folder exists.
 */
using Sony.Vegas;
using System;
using System.IO;
using App.Localization;
using Brivevia.LooksInterfaces;
using Brivevia.Properties;
using VegasAPI;
using System.Xml.Serialization;
using hb;

namespace OfxLooks
{
    internal sealed partial class FolderLooksCollection : LooksCollection
    {
        public static readonly string LooksFolder;

        readonly int index;
        int loadedCount;

        public FolderLooksCollection(int index) : base(-1, (string)StringTable.DecodeStringAt21062Len22(), (string)StringTable.DecodeStringAt6278Len16(), Resources.CustomLook)
        {
            this.index = index;
            this.loadedCount = 0;

            // Any exception from checking or scanning the folder is discarded, so construction
            // always completes.
            try
            {
                DirectoryInfo directory = new DirectoryInfo(LooksFolder);
                if (directory.Exists)
                {
                    this.ScanFolder(directory, false);
                }
            }
            catch
            {
            }
        }

        static FolderLooksCollection()
        {
            LooksFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), (string)StringTable.DecodeStringAt20336Len56());
        }
    }
}
