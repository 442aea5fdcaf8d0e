using System;
using hh;

namespace Streams
{
	/// <summary>
	/// Adds nothing of its own. Both constructors pass straight to ContentSource, so opening,
	/// validation and stream lifetime are decided there.
	/// </summary>
	class ProjectStream : ContentSource
	{
		///<summary>Opens the xml contained at full path pathname, optionally validating it</summary>
		public ProjectStream(String pathname, Boolean validate)
			: base(pathname, validate)
		{
		}
		
		///<summary>Opens the xml in memory, optionally validating it and letting the stream stay open</summary>
		public ProjectStream(System.IO.Stream xmlStream, Boolean validate, Boolean keepOpen)
			: base(xmlStream, validate, keepOpen)
		{
		}
	}
}
