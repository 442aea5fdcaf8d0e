using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using Attributes;
using BackupRecords;
using hj;

namespace BackupFolders
{
    internal partial class BackupFolder
    {
        /// <summary>
        /// Each backup is a copy of the project file with a record file beside it that holds the
        /// record's PresetField values.
        /// </summary>
        private const string RecordExtension = ".backup.xml";

        /// <summary>
        /// The backups of a project go in a folder named after the project file.
        /// </summary>
        internal string GetProjectFolder(string projectPath)
        {
            return Path.Combine(FolderPath, FileHelper.ToFileName(Path.GetFileNameWithoutExtension(projectPath), "", ""));
        }

        /// <summary>
        /// Copies the project file into the project's backup folder, writes the record beside it
        /// and returns the size of the copy.
        /// </summary>
        internal long CreateBackup(string projectPath, BackupRecord record)
        {
            string folder = GetProjectFolder(projectPath);
            Directory.CreateDirectory(folder);
            if (record.BackupDate == DateTime.MinValue)
                record.BackupDate = DateTime.Now;
            record.ProjectPath = projectPath;
            record.ProjectName = Path.GetFileName(projectPath);
            record.Creator = record.Creator ?? Environment.UserName;
            record.BackupPath = Path.Combine(folder, Path.GetFileNameWithoutExtension(projectPath) + record.BackupDate.ToString("_yyyyMMdd_HHmmss_fff", CultureInfo.InvariantCulture) + Path.GetExtension(projectPath));
            File.Copy(projectPath, record.BackupPath, true);
            WriteRecord(record);
            return new FileInfo(record.BackupPath).Length;
        }

        /// <summary>
        /// Deletes the backup and its record; a null path deletes nothing.
        /// </summary>
        internal void DeleteBackUp(string projectPath, string backupPath)
        {
            if (backupPath == null)
                return;
            File.Delete(backupPath);
            File.Delete(backupPath + RecordExtension);
        }

        /// <summary>
        /// The project's backups, newest first.
        /// </summary>
        internal List<BackupRecord> GetBackups(string projectPath)
        {
            return GetBackupsIn(GetProjectFolder(projectPath), projectPath);
        }

        /// <summary>
        /// The folders of the projects that have backups here.
        /// </summary>
        internal string[] GetProjectFolders()
        {
            return Directory.Exists(FolderPath) ? Directory.GetDirectories(FolderPath) : new string[0];
        }

        /// <summary>
        /// The backups in one project's folder, newest first; a null project path keeps the one
        /// each record names.
        /// </summary>
        internal List<BackupRecord> GetBackupsIn(string folder, string projectPath)
        {
            List<BackupRecord> records = new List<BackupRecord>();
            if (!Directory.Exists(folder))
                return records;
            foreach (string recordFile in Directory.GetFiles(folder, "*" + RecordExtension))
            {
                string backupPath = recordFile.Substring(0, recordFile.Length - RecordExtension.Length);
                if (!File.Exists(backupPath))
                    continue;
                BackupRecord record = ReadRecord(recordFile);
                record.ProjectPath = projectPath ?? record.ProjectPath;
                record.BackupPath = backupPath;
                record.SizeBytes = new FileInfo(backupPath).Length;
                records.Add(record);
            }
            records.Sort(delegate(BackupRecord a, BackupRecord b) { return b.BackupDate.CompareTo(a.BackupDate); });
            return records;
        }

        /// <summary>
        /// Copies the backup over its project file.
        /// </summary>
        internal void RestoreBackup(BackupRecord record)
        {
            File.Copy(record.BackupPath, record.ProjectPath, true);
        }

        /// <summary>
        /// Counts the backups of every project in the folder and adds up their sizes.
        /// </summary>
        internal long GetFolderSize(out int count)
        {
            long size = 0;
            count = 0;
            if (!Directory.Exists(FolderPath))
                return size;
            foreach (string recordFile in Directory.GetFiles(FolderPath, "*" + RecordExtension, SearchOption.AllDirectories))
            {
                FileInfo backup = new FileInfo(recordFile.Substring(0, recordFile.Length - RecordExtension.Length));
                if (!backup.Exists)
                    continue;
                count++;
                size += backup.Length;
            }
            return size;
        }

        private static IEnumerable<KeyValuePair<string, FieldInfo>> RecordFields()
        {
            foreach (FieldInfo field in typeof(BackupRecord).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                foreach (PresetFieldAttribute attribute in field.GetCustomAttributes(typeof(PresetFieldAttribute), false))
                    if (attribute.Enabled)
                        yield return new KeyValuePair<string, FieldInfo>(attribute.Key ?? field.Name, field);
        }

        private static void WriteRecord(BackupRecord record)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Backup");
            document.AppendChild(root);
            foreach (KeyValuePair<string, FieldInfo> field in RecordFields())
            {
                object value = field.Value.GetValue(record);
                if (value != null)
                    root.SetAttribute(field.Key, Convert.ToString(value is DateTime ? ((DateTime)value).ToString("o") : value, CultureInfo.InvariantCulture));
            }
            document.Save(record.BackupPath + RecordExtension);
        }

        private static BackupRecord ReadRecord(string recordFile)
        {
            BackupRecord record = new BackupRecord();
            XmlDocument document = new XmlDocument();
            document.Load(recordFile);
            foreach (KeyValuePair<string, FieldInfo> field in RecordFields())
            {
                XmlAttribute attribute = document.DocumentElement.Attributes[field.Key];
                if (attribute == null)
                    continue;
                Type type = field.Value.FieldType;
                field.Value.SetValue(record, type == typeof(DateTime)
                    ? DateTime.Parse(attribute.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                    : Convert.ChangeType(attribute.Value, type, CultureInfo.InvariantCulture));
            }
            return record;
        }
    }
}
