/*
 * Wraps one backup folder path and reads its storage record once at construction, caching whether
 * the folder is writable and hidden. A hidden folder is made visible straight away. The cached
 * flags are never refreshed afterwards.
 */
using System;
using App.Storage.Records;
using fa;
using hj;

namespace BackupFolders
{
    internal partial class BackupFolder
    {
        internal static readonly Guid BackupFolderId = new Guid(new byte[] { 161, 205, 179, 130, 213, 99, 68, 69, 134, 249, 35, 215, 84, 139, 26, 173 });

        internal readonly string FolderPath;

        private readonly bool isWriteable;
        private readonly bool isHidden;

        internal BackupFolder(string folderPath)
        {
            FolderPath = folderPath;

            StorageRecord record = FileHelper.GetStorageRecord(folderPath);

            isWriteable = ((record.Kind & DirectoryInfoFlags.IsWritable) == DirectoryInfoFlags.IsWritable);
            isHidden = ((record.Kind & DirectoryInfoFlags.IsHidden) == DirectoryInfoFlags.IsHidden);

            // isHidden keeps the state read before ShowFolder, so it stays true after the folder
            // is unhidden.
            if (isHidden)
            {
                FileHelper.ShowFolder(folderPath);
            }
        }
    }
}
