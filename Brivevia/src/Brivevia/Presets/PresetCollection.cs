/*
 * Fills a list of PresetValues from Cue or Flac marker text. Errors are shown in a message box
 * over the main window rather than thrown to the caller.
 */
using System;
using System.IO;
using System.Collections.Generic;
using VegasHost;

namespace Brivevia.Presets
{
	internal partial class PresetCollection : List<Brivevia.Data.PresetValues>
	{
		private double firstValue;
		private double secondValue;
		public PresetCollection(string filenameOrContent, bool fileNameOrContent, px.MarkerSource format) : base()
		{
			try
			{
				// The flag decides what the first argument means: true reads it as a UTF-8 file
				// path, false uses it as the text itself.
				string content = fileNameOrContent ? File.ReadAllText(filenameOrContent, global::Text.TextHelpers.ToEncoding(global::Helpers.EncodingType.UTF8, false)) : filenameOrContent;
				switch (format)
				{
					case px.MarkerSource.Cue:
						Parse_Cue2(content);
						break;
					case px.MarkerSource.Flac:
						Parse_Flac(content);
						break;
					default:
						// Any other format lands in the catch below, so it is reported rather than
						// thrown.
						throw new System.NotSupportedException();
				}
			}
			catch (Exception e)
			{
				global::Messaging.MessageBus.ShowError(VegasState.Vegas.MainWindow, (string)global::du.StringTable.ParseErrorCaption(), e);
			}
		}
	}
}
