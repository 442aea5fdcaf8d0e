/*
 * Metadata for one backup. Fields tagged PresetField carry the given key; ProjectPath, BackupPath
 * and SizeBytes have no tag, and SizeBytes is filled from CreateBackup's result.
 */
using System;
using Attributes;

namespace BackupRecords
{
    internal class BackupRecord
    {
        [PresetField("Auto")]
        internal bool IsAutomatic;
        [PresetField("BackupDate")]
        internal DateTime BackupDate;
        [PresetField("Description")]
        internal string Description;
        internal string ProjectPath;
        internal string BackupPath;
        [PresetField("ProjectName")]
        internal string ProjectName;
        internal long SizeBytes;
        [PresetField("Creator")]
        internal string Creator;
    }
}
