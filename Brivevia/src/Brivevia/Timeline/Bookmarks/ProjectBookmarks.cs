/*
 * Data types for timeline bookmarks. ProjectBookmarks is a serializable list kept in the project
 * store under a Guid key derived once, in the static constructor, from a string-table entry; Load
 * and Save both pass that key to abh.ProjectStore. BookmarksOptions holds the user's bookmark
 * defaults and reports whether any differ from them. Bookmark stores its position as a long
 * nanosecond count, and its Position property converts to and from Timecode.
 */
using System;
using System.Collections.Generic;
using Brivevia.Timeline.Bookmarks;
using ScriptPortal.Vegas;
using VegasAPI;
using Attributes;
using VegasHost;

namespace Brivevia.Timeline.Bookmarks
{
	[Serializable]
	internal class ProjectBookmarks : List<Bookmark>
	{
		private static readonly Guid storageKey;

		static ProjectBookmarks()
		{
			// Computed once per type load, so every Load and Save uses the same Guid.
			storageKey = it.GuidConverter.snl((string)du.StringTable.aavt());
		}

		public static ProjectBookmarks Load(bool create)
		{
			return abh.ProjectStore.nlu<ProjectBookmarks>(storageKey, create);
		}

		public void Save()
		{
			abh.ProjectStore.nlv(storageKey, this);
		}
	}

	[System.Xml.Serialization.XmlRoot("Bookmarks")]
	public class BookmarksOptions : Brivevia.AddIns.AddInOptions
	{
		[System.ComponentModel.DefaultValue(BookmarkColor.Red)]
		public BookmarkColor DefaultColor;

		[System.ComponentModel.DefaultValue("New bookmark")]
		public string DefaultName;
		
		[System.ComponentModel.DefaultValue(true)]
		public bool AutoRename;
		
		[System.ComponentModel.DefaultValue(VideoRenderQuality.Draft)]
		public VideoRenderQuality ThumbnailQuality;
		
		[System.ComponentModel.DefaultValue(ThumbnailSize.Small)]
		public ThumbnailSize ThumbnailSize;

		[System.ComponentModel.DefaultValue(false)]
		public bool AutoSave;

		[System.ComponentModel.DefaultValue(true)]
		public bool ConfirmDelete;

		/// <summary>
		/// True as soon as any field differs from its default; DefaultName is compared with the
		/// string-table value the constructor assigns.
		/// </summary>
		protected internal override bool HasCustomSettings()
		{
			return
				AutoSave ||
				!ConfirmDelete ||
				DefaultColor != BookmarkColor.Red ||
				DefaultName != (string)du.StringTable.aiir() ||
				!AutoRename ||
				ThumbnailQuality != VideoRenderQuality.Draft ||
				ThumbnailSize != ThumbnailSize.Small;
		}

		/// <summary>
		/// Only DefaultName, AutoRename, ThumbnailQuality and ConfirmDelete are set here; the other
		/// fields keep the initial values of their types.
		/// </summary>
		public BookmarksOptions()
		{
			DefaultName = (string)du.StringTable.aiir();
			AutoRename = true;
			ThumbnailQuality = VideoRenderQuality.Draft;
			ConfirmDelete = true;
		}
	}

	[Serializable]
	internal class Bookmark
	{
		public BookmarkColor Color;
		[PresetField]
		public string Name;
		/// <summary>
		/// The stored form of the position; Position is computed from it, so serialization captures
		/// this long.
		/// </summary>
		public long Nanos;

		public Bookmark(string name, BookmarkColor color)
		{
			Name = name;
			Color = color;
			// Takes the current transport cursor, so this overload needs a running Vegas host.
			Position = VegasState.Vegas.Transport.CursorPosition;
		}

		public Bookmark(string name, BookmarkColor color, Timecode position)
		{
			Name = name;
			Color = color;
			Position = position;
		}

		[PresetField("Position")]
		public Timecode Position
		{
			get
			{
				// Builds a fresh Timecode from Nanos on every read.
				return yj.TimeConverter.okg(Nanos);
			}
			set
			{
				Nanos = value.Nanos;
			}
		}
	}
}
