namespace hj
{
    using System;
    using System.IO;
    using App.Extension;
    using App.Storage.Records;
    using fa;

    internal static partial class FileHelper
    {
        /// <summary>
        /// The extension's data folder.
        /// </summary>
        public static string AppDataFolder
        {
            get { return ExtensionMain.AppDataFolder; }
        }

        /// <summary>
        /// The backups folder in the data folder, used while no other is set.
        /// </summary>
        public static string DefaultBackupFolder
        {
            get { return CombineFolder(AppDataFolder, (string)du.StringTable.BackupsFolder()); }
        }

        public static bool PathExists(string path)
        {
            return !string.IsNullOrEmpty(path) && (File.Exists(path) || Directory.Exists(path));
        }

        public static string EnsureTrailingSeparator(string folder)
        {
            return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The folder of that name in the given folder, with a trailing separator.
        /// </summary>
        public static string CombineFolder(string folder, string name)
        {
            return EnsureTrailingSeparator(Path.Combine(folder, name));
        }

        /// <summary>
        /// What the file system tells of the path: whether it is there, a folder, hidden and
        /// writable (a folder is writable when a file can be made in it), its size and attributes.
        /// </summary>
        public static StorageRecord GetStorageRecord(string path)
        {
            StorageRecord record = new StorageRecord();
            record.Path = path;
            record.Name = Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar));
            if (!PathExists(path))
                return record;

            FileAttributes attributes = File.GetAttributes(path);
            record.Flags = (UInt32)attributes;
            record.Kind = DirectoryInfoFlags.Exists;
            if ((attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                record.Kind |= DirectoryInfoFlags.IsHidden;
            if ((attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                record.Kind |= DirectoryInfoFlags.IsDirectory;
                try
                {
                    using (File.Create(Path.Combine(path, Guid.NewGuid().ToString("N")), 1, FileOptions.DeleteOnClose))
                        record.Kind |= DirectoryInfoFlags.IsWritable;
                }
                catch (Exception)
                {
                }
            }
            else
            {
                record.Size = (UInt32)new FileInfo(path).Length;
                if ((attributes & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
                    record.Kind |= DirectoryInfoFlags.IsWritable;
            }
            return record;
        }

        /// <summary>
        /// Clears the hidden attribute of the folder.
        /// </summary>
        public static void ShowFolder(string path)
        {
            File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.Hidden);
        }
    }
}
