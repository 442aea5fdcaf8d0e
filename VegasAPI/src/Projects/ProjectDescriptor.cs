using System;
using hh;
using App.Localization;

namespace Projects
{
	class ProjectDescriptor : ContentSource
	{
		///<summary>Opens the xml contained at full path pathname, optionally validating it</summary>
		public ProjectDescriptor(String pathname, Boolean validate)
			: base(pathname, validate)
		{
		}
		
		///<summary>Opens the xml in memory, optionally validating it and letting the stream stay open</summary>
		public ProjectDescriptor(System.IO.Stream xmlStream, Boolean validate, Boolean keepOpen)
			: base(xmlStream, validate, keepOpen)
		{
		}
		
		/// <summary>
		/// Each identifier is built once, on first use of the class. A decoded string that is not a
		/// valid Guid makes the constructor throw, and the type then fails to initialize.
		/// </summary>
		public static readonly Guid ProjectTypeGuid = new Guid((String)StringTable.DecodeText15458Len72());
		public static readonly Guid SolutionFolderGuid = new Guid((String)StringTable.DecodeText17072Len72());
		public static readonly Guid ProjectItemGuid = new Guid((String)StringTable.DecodeText16350Len72());
		public static readonly Guid WebsiteProjectGuid = new Guid((String)StringTable.DecodeText15140Len72());
		public static readonly Guid AudioProxyGuid = new Guid((String)StringTable.DecodeText14260Len72());

		/// <summary>
		/// Settable only inside this class; until set it reads false.
		/// </summary>
		public bool IsAudioProxy
		{
			get; private set;
		}

		/// <summary>
		/// Settable only inside this class; until set it holds DateTime.MinValue.
		/// </summary>
		public DateTime ProjectModifiedDate
		{
			get; private set;
		}
				
	}
}	
