/*
 * Record of a fa.DirectoryInfoFlags kind, name, path, size and flags.
 */
using System;

namespace App.Storage.Records {

	internal struct StorageRecord
	{

		public fa.DirectoryInfoFlags Kind;
		public string Name;
		public string Path;
		public UInt32 Size;
		public UInt32 Flags;

	}

}
