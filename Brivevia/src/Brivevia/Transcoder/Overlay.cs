/*
 * Describes a Source used as an overlay. It adds how long the overlay lasts, whether leader and
 * trailer are included, a distance, an offset and a repeat count, with times kept as nanosecond
 * longs for XML.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using VegasAPI;

namespace Brivevia.Transcoder
{
	[Serializable]
	public class Overlay : Source
	{
		[System.Xml.Serialization.XmlAttribute]
		[DefaultValue(OverlayDurationType.EntireLength)]
		public OverlayDurationType DurationType;
		[DefaultValue(false)]
		public bool IncludingLeaderTrailer;
		[System.Xml.Serialization.XmlElement("Distance")]
		[DefaultValue(0L)]
		public long DistanceNanos;
		[System.Xml.Serialization.XmlElement("Offset")]
		[DefaultValue(0L)]
		public long OffsetNanos;
		[DefaultValue(10)]
		public int NumberOfTimes = 10;

		/// <summary>
		/// Setting null stores 0, so the value reads back as Timecode.FromNanos(0) rather than
		/// null.
		/// </summary>
		internal Timecode Distance
		{
			get
			{
				return Timecode.FromNanos(DistanceNanos);
			}
			set
			{
				DistanceNanos = value != null ? value.Nanos : 0;
			}
		}
		internal Timecode Offset
		{
			get
			{
				return Timecode.FromNanos(OffsetNanos);
			}
			set
			{
				OffsetNanos = value != null ? value.Nanos : 0;
			}
		}

	}
}
