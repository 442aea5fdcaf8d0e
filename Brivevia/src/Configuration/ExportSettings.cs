/*
 * Holds four string lists and one string as state of this PayloadCodec subclass.
 */
namespace Configuration
{
	using System.Collections.Generic;
	using Plugins;

	internal partial class ExportSettings : PayloadCodec
	{
		private IList<string> list1;
		private IList<string> list2;
		private IList<string> list3;
		private IList<string> list4;
		private string text;
	}
}
