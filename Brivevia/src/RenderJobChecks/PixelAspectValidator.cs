/*
 * Sets up a render-job check whose options are fixed at construction; the job's
 * HasUniformProperties value is read once here, so later changes to the job are not seen.
 */
using System;
using System.Collections.Generic;
using Brivevia.Transcoder;

namespace RenderJobChecks
{
	partial class PixelAspectValidator : RenderJobBases.RenderJobHandler
	{
		readonly bool autoInsertTimecode;

		readonly bool hasUniformProperties;
		readonly bool showWarningDialog;
		readonly List<String> warnings;

		public PixelAspectValidator(RenderJob job, bool autoInsertTimecode, bool showWarningDialog)
		: base(job)
		{
			hk.ErrorLogger.rko(du.StringTable.ahnh(), new object[0]);

			this.autoInsertTimecode = autoInsertTimecode;
			this.showWarningDialog = showWarningDialog;

			// The warnings list exists only when the dialog option is on; otherwise it stays null.
			if (showWarningDialog)
			{
				this.warnings = new List<string>();
			}

			this.hasUniformProperties = job.HasUniformProperties;
		}
	}
}
