/*
 * Defines XML-serializable chapter lists in two layouts, both rooted at a Chapters element. One is
 * a flat list of chapters with an ID and a timecode attribute. The other is a nested tree of
 * editions, chapter atoms, displays and sub-atoms. Each XmlIgnore'd ...Specified property returns
 * false for a null or empty list, and XmlSerializer then leaves that element out. The internal
 * Timecode properties on ChapterAtom are not serialized, because XmlSerializer handles only public
 * members.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace VegasAPI
{
	[XmlRoot("Chapters")]
	public class DoStudioChapters
	{
		[XmlIgnore]
		public bool ChaptersSpecified
		{
			get { return Chapters != null && Chapters.Count > 0; }
		}

		[XmlElement("chapter")]
		public List<DoStudioChapter> Chapters = new List<DoStudioChapter>();
	}

	// ReSharper disable InconsistentNaming
	public class DoStudioChapter
	{
		[XmlAttribute]
		public int ID;
		[XmlAttribute("Time-code")]
		public string Timecode;
	}

	[XmlRoot("Chapters")]
	public class MatroskaChapters
	{
		[XmlIgnore]
		public bool EditionEntriesSpecified
		{
			get { return EditionEntries != null && EditionEntries.Count > 0; }
		}

		[XmlElement("EditionEntry")]
		public List<EditionEntry> EditionEntries = new List<EditionEntry>();
	}

	public class EditionEntry
	{
		/// <summary>
		/// Each new entry gets its UID from rbu when constructed; deserialization overwrites it
		/// when the XML carries one.
		/// </summary>
		public ulong EditionUID = Text.TextHelpers.rbu();
		[DefaultValue(0)]
		public ulong EditionFlagOrdered = 0;
		[DefaultValue(0)]
		public ulong EditionFlagHidden = 0;
		[DefaultValue(0)]
		public ulong EditionManaged = 0;
		[DefaultValue(0)]
		public ulong EditionFlagDefault = 0;

		[XmlIgnore]
		public bool ChapterAtomsSpecified
		{
			get { return ChapterAtoms != null && ChapterAtoms.Count > 0; }
		}

		[XmlElement("ChapterAtom")]
		public List<ChapterAtom> ChapterAtoms = new List<ChapterAtom>();
	}

	public class ChapterAtom
	{
		public ulong ChapterUID = Text.TextHelpers.rbu();
		public string ChapterTimeStart;
		[DefaultValue(null)]
		public string ChapterTimeEnd;
		public ulong ChapterFlagHidden;
		public ulong ChapterFlagEnabled = 1;

		internal ScriptPortal.Vegas.Timecode StartTime
		{
			get
			{
				// Swaps the string-table separator for the current culture's decimal separator
				// before parsing. A null or unparsable start returns zero instead of throwing.
				try { return yj.TimeConverter.okv(ChapterTimeStart.Replace((string)du.StringTable.aada(), System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), ScriptPortal.Vegas.RulerFormat.Time); }
				catch { return yj.TimeConverter.Zero; }
			}
			set
			{
				// A null value is stored as zero. The culture separator is swapped back to the
				// string-table one, so the getter can parse the text again.
				var tc = value ?? yj.TimeConverter.Zero;
				ChapterTimeStart = tc.ToString(ScriptPortal.Vegas.RulerFormat.Time).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, (string)du.StringTable.aada());
			}
		}
		internal ScriptPortal.Vegas.Timecode EndTime
		{
			get
			{
				// A missing end stays null, while a missing start falls back to zero.
				if (ado.StringHelper.IsNullOrEmpty(ChapterTimeEnd)) return null;
				try { return yj.TimeConverter.okv(ChapterTimeEnd.Replace((string)du.StringTable.aada(), System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), ScriptPortal.Vegas.RulerFormat.Time); }
				catch { return null; }
			}
			set
			{
				ChapterTimeEnd = value == null ? null : value.ToString(ScriptPortal.Vegas.RulerFormat.Time).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, (string)du.StringTable.aada());
			}
		}

		[XmlIgnore]
		public bool ChapterDisplaysSpecified
		{
			get { return ChapterDisplays != null && ChapterDisplays.Count > 0; }
		}
		[XmlElement("ChapterDisplay")]
		public List<ChapterDisplay> ChapterDisplays = new List<ChapterDisplay>();

		[XmlIgnore]
		public bool SubChaptersSpecified
		{
			get { return SubChapters != null && SubChapters.Count > 0; }
		}
		/// <summary>
		/// Sub-atoms reuse the ChapterAtom element name, so atoms nest to any depth.
		/// </summary>
		[XmlElement("ChapterAtom")]
		public List<ChapterAtom> SubChapters = new List<ChapterAtom>();
	}

	public class ChapterDisplay
	{
		public string ChapterString;
		public string ChapterLanguage;
		[DefaultValue(null)]
		public string ChapterCountry;

		public ChapterDisplay()
		{
			// Every display starts with the string-table language until XML replaces it.
			ChapterLanguage = (string)du.StringTable.acfw();
		}
	}
	// ReSharper restore InconsistentNaming
}
