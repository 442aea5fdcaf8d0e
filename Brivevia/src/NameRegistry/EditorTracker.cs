using System;
using System.Collections.Generic;

namespace NameRegistry {
	/// <summary>
	/// The set is static and readonly, so it lives for the whole process and is shared by every
	/// caller.
	/// </summary>
	internal static class EditorTracker {
		static readonly HashSet<String> schemaCache = new System.Collections.Generic.HashSet<String>();

		/// <summary>
		/// Notes a file opened in an external editor so changes made to it can be picked up.
		/// </summary>
		internal static void Track(String fileName) {
			schemaCache.Add(fileName);
		}
	}
}
