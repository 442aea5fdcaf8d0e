/*
 * Holds per-job numbering state: the total job count, this job's position and an optional shared
 * set of file names, plus two texts built once per type.
 */
using System;
using System.Collections.Generic;
using Brivevia.Transcoder;

namespace RenderJobCounters
{
	partial class RenderJobCounter : RenderJobBases.RenderJobHandler
	{
		readonly int jobCount;
		readonly int position;

		String firstText;
		String secondText;
		String thirdText;
		bool isSet;

		readonly HashSet<string> fileNameSet;

		static readonly string baseText;
		static readonly string combinedText;

		public RenderJobCounter(RenderJob job, int jobCount, int position, HashSet<string> fileNameSet = null)
		: base(job)
		{
			hk.ErrorLogger.rko(du.StringTable.ahjz(), new object[0]);

			this.jobCount = jobCount;
			this.position = position;
			this.fileNameSet = fileNameSet;
		}

		static RenderJobCounter()
		{
			baseText = du.StringTable.ahjg();
			// combinedText always ends with baseText, so baseText has to be set first.
			combinedText = string.Concat(du.StringTable.ahjh(), baseText);
		}
	}
}
