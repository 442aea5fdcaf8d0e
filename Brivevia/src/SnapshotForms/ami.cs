/*
 * Provides the code half of the snapshot capture dialog and the options class it edits. The
 * constructor loads SnapshotsOptions, overrides the capture format and deinterlace method with its
 * arguments, and computes the same per-process temp folder as the browser. It copies count,
 * interval and random settings into the controls, collects the selected video events and project
 * bookmarks, and restricts the format choice when bitmap capture is unavailable. While
 * labelControl2 is visible, WndProc swallows system-menu, move, close and title-bar clicks so the
 * window stays put. SnapshotsOptions holds the persisted settings and resolves the deinterlace
 * method actually used.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using Brivevia;
using App.Images;
using App.Extension;
using EventMarkers;
using TimelineScanning;
using WindowHooks;
using Files;
using ay;
using hj;
using yj;

namespace SnapshotForms
{
	using VegasAPI = ScriptPortal.Vegas;

	internal partial class SnapshotCaptureForm : Base.DialogBase
	{
		private const int WM_NCLBUTTONDOWN = 0x00A1;
		private const int WM_NCRBUTTONDOWN = 0x00A4;
		private const int WM_NCRBUTTONUP = 0x00A5;
		private const int WM_SYSCOMMAND = 0x0112;
		private const int WM_INITMENUPOPUP = 0x0117;
		private const int SC_MOVE = 0xF010;
		private const int SC_CLOSE = 0xF060;
		private const int SC_MOUSEMENU = 0xF090;
		private const int SC_KEYMENU = 0xF100;
		private const int HTCAPTION = 2;
		private const int HTSYSMENU = 3;
		private const int HTMENU = 5;
		private const int HTBORDER = 18;
		private const int HTCLOSE = 20;

		private static string _lastFolder;
		private Brivevia.Timeline.Bookmarks.ProjectBookmarks _bookmarks;
		private Brivevia.Timeline.Snapshots.SnapshotsOptions _options;
		private readonly string _snapshotFolder;
		private System.Collections.Generic.IList<VideoEvent> _selectedEvents;
		private int _capturedCount;
		private string _currentFile;
		private bool _cancelled;

		public SnapshotCaptureForm( ImageFileFormat captureFormat, VegasAPI.DeinterlaceMethod deinterlaceMethod )
		{
			InitializeComponent();
			cmdOK.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			cmdCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			simpleButton1.Image = ImageIndex.Collection.Images[ImageIndex.Previous];
			simpleButton2.Image = ImageIndex.Collection.Images[ImageIndex.Next];
			cmdSize1.Image = ImageIndex.Collection.Images[ImageIndex.Size];
			SetIcon( ImageIndex.Generate );
			_options = ExtensionMain.GetOptions<Brivevia.Timeline.Snapshots.SnapshotsOptions>();
			// The constructor arguments replace whatever capture format and deinterlace method the
			// loaded options held.
			_options.CaptureFormat = captureFormat;
			_options.DeinterlaceMethod = deinterlaceMethod;
			// Same folder name the browser form uses: the string-table name followed by the
			// process id.
			_snapshotFolder = FileHelper.GetTempPath( String.Concat( (string)du.StringTable.SnapshotsFolderName(), NativeMethods.GetCurrentProcessId().ToString() ) );
			checkEdit2.Checked = _options.Random;
			nudCaptureCount.Value = _options.Count;
			// Interval is stored in nanoseconds, so 2,000,000,000 shows as two seconds in the
			// ruler editor and the default 0 shows as zero.
			ruler.Value = Timecode.FromNanos( _options.Interval );
			ruler.Properties.Format = TimeConverter.RulerFormat;
			_selectedEvents = EventMarkerHelper.GetSelectedEvents<VideoEvent>( true );
			_bookmarks = Brivevia.Timeline.Bookmarks.ProjectBookmarks.Load( true );
			// Index 3 is the fourth entry InitializeComponent adds to cboBookmarks; without a
			// timeline selection, the designer's index 0 remains.
			if ( TimelineHelpers.HasSelection() )
				cboBookmarks.SelectedIndex = 3;
			// When the host is limited or cannot capture a bitmap, the JPEG choice is disabled and
			// PNG is checked.
			if ( MediaHooks.IsLimited || !MediaHooks.CanCaptureBitmap() )
			{
				cbJPEG.Enabled = false;
				cbPNG.Checked = true;
			}
		}

		protected override void WndProc( ref System.Windows.Forms.Message m )
		{
			// labelControl2 starts hidden in the designer, so outside that state every message
			// passes straight to the base.
			if ( labelControl2.Visible )
			{
				switch ( m.Msg )
				{
					case WM_INITMENUPOPUP:
						// For WM_INITMENUPOPUP, the high word of lParam is nonzero when the popup
						// is the window menu; only that case is suppressed.
						if ( m.LParam.ToInt32() / 65536 != 0 )
						{
							m.Result = IntPtr.Zero;
							return;
						}
						break;
					case WM_SYSCOMMAND:
						// Windows reserves the low four bits of a system command's wParam, so
						// masking with 0xFFF0 leaves the command itself; e.g. 0xF012 maps to
						// SC_MOVE.
						switch ( m.WParam.ToInt32() & 0xFFF0 )
						{
							case SC_MOVE:
							case SC_CLOSE:
							case SC_MOUSEMENU:
							case SC_KEYMENU:
								m.Result = IntPtr.Zero;
								return;
						}
						break;
					case WM_NCLBUTTONDOWN:
					case WM_NCRBUTTONDOWN:
					case WM_NCRBUTTONUP:
						// For these non-client messages, wParam is the hit-test code, so clicks on
						// the caption, system menu, menu, border or close box are dropped.
						switch ( m.WParam.ToInt32() )
						{
							case HTCAPTION:
							case HTSYSMENU:
							case HTMENU:
							case HTBORDER:
							case HTCLOSE:
								m.Result = IntPtr.Zero;
								return;
						}
						break;
				}
			}
			base.WndProc( ref m );
		}

		protected override void Dispose( bool disposing )
		{
			// These references are cleared even for a finalizer call, while components are
			// disposed only for an explicit Dispose.
			_selectedEvents = null;
			_bookmarks = null;
			_options = null;
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}
	}
}

namespace Brivevia.Timeline.Snapshots
{
	using VegasAPI = ScriptPortal.Vegas;

	/// <summary>
	/// Serialized under an XML root named Snapshots. For XmlSerializer, [NonSerialized] has no
	/// effect, and a value equal to its DefaultValue attribute is left out of the output.
	/// </summary>
	[Serializable, System.Xml.Serialization.XmlRoot("Snapshots")]
	public class SnapshotsOptions : AddIns.AddInOptions
	{
		[NonSerialized]
		[System.ComponentModel.DefaultValue(VegasAPI.ImageFileFormat.PNG)]
		public VegasAPI.ImageFileFormat CaptureFormat;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(false)]
		public bool UseProjectDeinterlaceMethod;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(VegasAPI.DeinterlaceMethod.InterpolateFields)]
		public VegasAPI.DeinterlaceMethod DeinterlaceMethod;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowGroups;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowTooltips;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(false)]
		public bool AutoSizePreview;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(true)]
		public bool ConfirmDelete;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(false)]
		public bool CopyToClipboard;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(DoubleClickAction.Preview)]
		public DoubleClickAction DoubleClickAction;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(null)]
		public String ExportFolder;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(global::Helpers.FileSystem.DestinationFolder.SubFolder)]
		public global::Helpers.FileSystem.DestinationFolder ExportFolderType;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(ExportFormat.Original)]
		public ExportFormat ExportFormat;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(global::Helpers.OverwriteMode.Rename)]
		public global::Helpers.OverwriteMode OverwriteMode;
		[NonSerialized]
		[System.ComponentModel.DefaultValue("SEQ")]
		public String BaseName;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(1)]
		public int SequenceNumberWidth;
		/// <summary>
		/// Stored in nanoseconds; the capture form converts it with Timecode.FromNanos.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		public Int64 Interval;
		[System.ComponentModel.DefaultValue(10)]
		public int Count;
		[System.ComponentModel.DefaultValue(false)]
		public bool Random;
		[NonSerialized]
		public String NamedFormat;
		[NonSerialized]
		public String NamedFormat2;
		[NonSerialized]
		public String UnNamedFormat;
		[NonSerialized]
		public String UnNamedFormat2;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(false)]
		public bool ExifRecDate;
		[NonSerialized]
		[System.ComponentModel.DefaultValue(true)]
		public bool AddProjectName;

		/// <summary>
		/// Returns the stored DeinterlaceMethod unless UseProjectDeinterlaceMethod is set. In that
		/// case it reads the current project's video setting on each access, so it follows later
		/// project changes.
		/// </summary>
		internal VegasAPI.DeinterlaceMethod EffectiveDeinterlaceMethod
		{
			get
			{
				if (!UseProjectDeinterlaceMethod)
				{
					return DeinterlaceMethod;
				}
				return VegasHost.VegasState.Vegas.Project.Video.DeinterlaceMethod;
			}
		}

		/// <summary>
		/// Fields not assigned here keep their type default, such as false for ShowTooltips and 0
		/// for Interval; BaseName and the four filename formats come from the string table.
		/// </summary>
		public SnapshotsOptions()
		{
			CaptureFormat = VegasAPI.ImageFileFormat.PNG;
			DeinterlaceMethod = VegasAPI.DeinterlaceMethod.InterpolateFields;
			ShowGroups = true;
			ConfirmDelete = true;
			ExportFolderType = global::Helpers.FileSystem.DestinationFolder.SubFolder;
			OverwriteMode = global::Helpers.OverwriteMode.Rename;
			BaseName = (string)du.StringTable.SequenceIdentifier();
			SequenceNumberWidth = 1;
			Count = 10;
			NamedFormat = (string)du.StringTable.NamedFormat();
			NamedFormat2 = (string)du.StringTable.NamedFormat2();
			UnNamedFormat = (string)du.StringTable.UnnamedFormat();
			UnNamedFormat2 = (string)du.StringTable.UnnamedFormat2();
			AddProjectName = true;
		}
	}
}
