/*
 * Serializable projects-history settings. ProjectHistoryItem records one opened project with its
 * last-use time, cursor and loop region, and ProjectsHistoryOptions holds display flags plus the
 * item list. Times are stored as long numbers for XML and exposed through internal Timecode and
 * DateTime properties. SortAndDeduplicate drops invalid and repeated file names and saves through
 * SaveToOwner when it drops any.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Attributes;
using hj;
using ScriptPortal.Vegas;
using Brivevia.AddIns;

namespace Brivevia.Project
{
	public class ProjectHistoryItem
	{
		[DefaultValue(null)]
		[XmlAttribute]
		[PresetField("Project")]
		public string FileName;

		[XmlAttribute("LastUsed")]
		[DefaultValue(0)]
		public long LastUsedBinary;

		[XmlAttribute]
		[DefaultValue(null)]
		public string SavedInVegasVersion;

		/// <summary>
		/// Stored as nanoseconds so the XML holds a plain number. The Timecode properties below
		/// convert both ways, and a null Timecode is written as 0, which equals the default and is
		/// therefore omitted.
		/// </summary>
		[DefaultValue(0)]
		[XmlElement("CursorPosition")]
		public long CursorPositionNanos;

		[DefaultValue(0)]
		[XmlElement("LoopRegionStart")]
		public long LoopRegionStartNanos;

		[DefaultValue(0)]
		[XmlElement("LoopRegionLength")]
		public long LoopRegionLengthNanos;

		[DefaultValue(false)]
		public bool SelectLoopRegion;

		internal Timecode CursorPosition
		{
			get { return Timecode.FromNanos(CursorPositionNanos); }
			set { CursorPositionNanos = value != null ? value.Nanos : 0; }
		}

		internal Timecode LoopRegionStart
		{
			get { return Timecode.FromNanos(LoopRegionStartNanos); }
			set { LoopRegionStartNanos = value != null ? value.Nanos : 0; }
		}

		internal Timecode LoopRegionLength
		{
			get { return Timecode.FromNanos(LoopRegionLengthNanos); }
			set { LoopRegionLengthNanos = value != null ? value.Nanos : 0; }
		}

		[PresetField("DateTime")]
		internal DateTime LastUsed
		{
			// ToBinary keeps the DateTime Kind together with the ticks. The default 0 reads back
			// as DateTime.MinValue.
			get { return DateTime.FromBinary(LastUsedBinary); }
			set { LastUsedBinary = value.ToBinary(); }
		}
	}

	[XmlRoot("ProjectsHistory")]
	public class ProjectsHistoryOptions : AddInOptions
	{
		[DefaultValue(true)]
		public bool RestoreSelection = true;

		[DefaultValue(true)]
		public bool EntireProjectScale = true;

		[DefaultValue(false)]
		public bool DisplayHistoryMenu = false;

		[DefaultValue(true)]
		public bool GroupVersionedProjects = true;

		[DefaultValue(30)]
		public int HistoryMenuLimit = 30;

		[XmlArray]
		[XmlArrayItem("Project")]
		public List<ProjectHistoryItem> Projects = new List<ProjectHistoryItem>();

		/// <summary>
		/// Sorts newest first, drops entries whose name is not a file path, and keeps the newest
		/// entry per file name, saving only if the count changed.
		/// </summary>
		internal void SortAndDeduplicate()
		{
			var projectsCopy = new List<ProjectHistoryItem>(Projects);
			// Negating CompareTo sorts newest first, so the first entry met for each file name is
			// its latest. For example, with t1 < t2 < t3, entries A@t1, B@t3, A@t2 become B, A@t2,
			// A@t1, and A@t1 is skipped.
			projectsCopy.Sort((i1, i2) => -i1.LastUsed.CompareTo(i2.LastUsed));
			var existingProjects = new Dictionary<string, ProjectHistoryItem>(projectsCopy.Count);
			foreach (ProjectHistoryItem currItem in projectsCopy)
			{
				if (FileHelper.IsValidPath(currItem.FileName) && !existingProjects.ContainsKey(currItem.FileName))
					existingProjects[currItem.FileName] = currItem;
			}
			// When nothing was dropped, Projects keeps its original order and nothing is saved.
			if (Projects.Count != existingProjects.Count)
			{
				Projects = new List<ProjectHistoryItem>(existingProjects.Values);
				SaveToOwner();
			}
		}

		[XmlIgnore]
		public bool ProjectsSpecified
		{
			get { return Projects != null && Projects.Count > 0; }
		}

		// Returns false if all items are set by the serialization defaults.
		protected internal override bool HasCustomSettings()
		{
			return
				ProjectsSpecified ||
				RestoreSelection == false ||
				EntireProjectScale == false ||
				DisplayHistoryMenu == true ||
				GroupVersionedProjects == false
				;
		}
	}
}
