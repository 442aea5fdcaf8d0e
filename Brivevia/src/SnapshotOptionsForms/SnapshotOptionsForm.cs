/*
 * Loads a SnapshotsOptions instance into the options dialog's controls: radio pairs for image
 * format and double-click action, a deinterlace combo, and check boxes for the display and
 * behaviour flags. The tips label is coloured from the active skin. Dispose drops the options
 * reference along with the designer components.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using App.Images;
using AlertPresets;
using Brivevia.Timeline.Snapshots;

namespace SnapshotOptionsForms
{
    using VegasAPI = ScriptPortal.Vegas;

    internal partial class SnapshotOptionsForm : Base.DialogBase
	{
		#region Fields (17)

		private SnapshotsOptions _VegasOptions;
		private readonly System.ComponentModel.IContainer components;
		private CheckEdit cbConfirmDelete;
		private SimpleButton cmdCancel;
		private SimpleButton cmdOK;
		private CheckEdit cbExifRecDate;
		private ComboBoxEdit cboDeinterlace;
		private LabelControl lblDeinterlace;
		private CheckEdit cbAutoSizePreview;
		private LabelControl lblCaptureFormat;
		private CheckEdit rbGoto;
		private LabelControl lblTips;
		private CheckEdit rbPreview;
		private LabelControl lblDoubleClick;
		private CheckEdit cbCopyToClipboard;
		private CheckEdit rbPNG;
		private CheckEdit rbJPEG;
		private DevExpress.XtraEditors.GroupControl grpImageFormat;
		private DevExpress.XtraEditors.GroupControl grpDoubleClick;
		private CheckEdit cbShowGroups;
		private CheckEdit cbShowTooltips;
		#endregion

		#region Constructors (1)

		/// <param name="options">A <see cref="SnapshotsOptions"/></param>
		public SnapshotOptionsForm( SnapshotsOptions options )
		{
			InitializeComponent();

			_VegasOptions = options;

			cmdOK.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			cmdCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			SetIcon( ImageIndex.Settings );
			#region Image Format
			// Any format other than JPEG is shown as PNG.
			if ( options.CaptureFormat == ImageFileFormat.JPEG )
				rbJPEG.Checked = true;
			else
				rbPNG.Checked = true;
			#endregion
			#region Double click action
			// Any action other than Goto is shown as Preview.
			if ( options.DoubleClickAction == DoubleClickAction.Goto )
				rbGoto.Checked = true;
			else
				rbPreview.Checked = true;
			#endregion
			AlertPresetHelpers.FillEnumCombo<VegasAPI.DeinterlaceMethod>(cboDeinterlace, options.DeinterlaceMethod);
			// The project-settings entry is inserted after the enum values are filled, so it sits
			// at index 0 and each enum entry moves down by one index.
			cboDeinterlace.Properties.Items.Insert(0, du.StringTable.UseProjectSettings());
			// When the flag is set, this selection replaces the stored DeinterlaceMethod chosen by
			// FillEnumCombo.
			if (options.UseProjectDeinterlaceMethod)
				cboDeinterlace.SelectedIndex = 0;

			cbShowGroups.Checked = options.ShowGroups;
			cbShowTooltips.Checked = options.ShowTooltips;
			cbAutoSizePreview.Checked = options.AutoSizePreview;
			cbConfirmDelete.Checked = options.ConfirmDelete;
			cbExifRecDate.Checked = options.ExifRecDate;
			cbCopyToClipboard.Checked = options.CopyToClipboard;
			var skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
			// Uses the skin's disabled-text colour so the tips read as secondary text and follow
			// the current skin.
			lblTips.Appearance.ForeColor = skin.Colors[CommonColors.DisabledText];
		}

		#endregion

		#region Methods (1)

		// Protected methods (1) 

		/// <param name="disposing">true if resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				// The reference is cleared only when components exists and Dispose is called
				// explicitly.
				_VegasOptions = null;
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}
