/*
 * Keeps a string dictionary and, only in persist mode, a directory path derived at construction;
 * Dispose passes that path to hj.FileHelper.riq in persist mode and does nothing otherwise.
 */
using System;
using System.Collections.Generic;

namespace Sessions
{
	class ScopedSession : IDisposable
	{
		bool persistMode;
		string directory;
		Dictionary<string, string> values;

		public ScopedSession(
			bool persistMode
		)
		{
			this.persistMode = persistMode;

			if (persistMode)
			{
				this.directory = hj.FileHelper.rik(App.Extension.ExtensionMain.ycx, du.StringTable.ahoz());
			}
			else
			{
				this.directory = null;
			}

			this.values = new Dictionary<string, string>();
		}

		public void Dispose()
		{
			if (this.persistMode)
			{
				hj.FileHelper.riq(this.directory, true);
			}
		}
	}
}
