/*
 * Event data carrying one file name, which the constructor sets.
 */
using System;

namespace ArchiveEvents
{
	internal class ArchiveFileEventArgs : EventArgs
	{
		public string FileName;

		public ArchiveFileEventArgs(string fileName)
		{
			FileName = fileName;
		}
	}
}
