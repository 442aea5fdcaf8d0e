/*
 * Defines three archive modes for source media, each labelled through a Description attribute.
 */
using System.ComponentModel;

namespace Brivevia.Project
{
	public enum ArchiveMode
	{
		[Description("Create trimmed copies of source media"         )] CopyTrim,
		[Description("Copy source media (only used)"                 )] CopyUsed,
		[Description("Copy source media (All)"                       )] CopyAll,
	}
}
