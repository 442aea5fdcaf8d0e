/*
 * Dialog constructor that prepares an empty per-media info map, a timecode keyframe and a range
 * list, and checks chkTimeline when the timeline has selected events. It restores the memo text
 * and the saved-option checkbox from extension settings. It then shows the local time zone's base
 * UTC offset as a sign choice plus a non-negative TimeSpan. UpdateState runs last, after every
 * control has its value. The nested records hold display strings for a media file and a start and
 * end timecode range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using App.Extension;
using App.Images;
using App.Timecodes.Ranges;
using Base;
using Buttons;
using DevExpress.XtraEditors;
using du;
using Keyframes;
using ScriptPortal.Vegas;
using TimelineScanning;

namespace App.ProjectSettings
{
    internal partial class ProjectSettingsForm : DialogBase
    {
        /// <summary>
        /// Keyed by media object, so each media file has at most one info record.
        /// </summary>
        private readonly Dictionary<ScriptPortal.Vegas.Media, MediaInfoRecord> _list;
        private readonly TimecodeKeyframe _keyframe;
        private readonly List<ITimecodeRange> _ranges;
        private string _lastFolder;
        private IContainer components;
        private GroupControl groupControl1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit chkTimeline;
        private GroupControl groupControl2;
        private MemoEdit memoEdit1;
        private HyperLinkEdit hyperLinkEdit1;
        private SimpleButton btnOk;
        private DialogResultButton btnCancel;
        private MemoEdit memoEdit2;
        private LabelControl labelControl1;
        private HyperLinkEdit hyperLinkEdit2;
        private CheckEdit checkEdit3;
        private TimeSpanEdit teOffset;
        private ComboBoxEdit cmbOffsetSign;
        private ComboBoxEdit comboBoxEdit1;
        private CheckEdit checkEdit4;
        private CheckEdit chkSaved;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;

        private sealed partial class MediaInfoRecord
        {
            private DateTime _dateModified;
            private string _type;
            private string _dimensions;
            private string _fps;
            private string _audio;
            private string _length;
            private string _fileName;
        }

        private sealed class TimecodeRange
        {
            private Timecode _start;
            private Timecode _end;
            private DateTime _date;
            private MediaInfoRecord _media;
        }

        public ProjectSettingsForm()
        {
            InitializeComponent();

            SetIcon(ImageIndex.Info);

            btnOk.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];

            _list = new Dictionary<ScriptPortal.Vegas.Media, MediaInfoRecord>();
            _keyframe = new TimecodeKeyframe();
            _ranges = new List<ITimecodeRange>();

            chkTimeline.Checked = TimelineHelpers.HasSelectedEvents();

            // A null result means nothing is stored, and the memo keeps its designer text.
            string text = ExtensionMain.Settings.Get<string>(StringTable.ProjectSettings_TextKey(), null);
            if (text != null)
            {
                memoEdit1.Text = text;
            }

            // Defaults to checked when no value is stored.
            chkSaved.Checked = ExtensionMain.Settings.Get<bool>(StringTable.ProjectSettings_OptionKey(), true);

            // BaseUtcOffset ignores daylight saving. For example, an offset of -05:00 sets sign
            // index 1 and shows 05:00, while a positive offset leaves the sign combo at its
            // designer index.
            TimeSpan offset = TimeZoneInfo.Local.BaseUtcOffset;
            if (offset.Ticks < 0L)
            {
                cmbOffsetSign.SelectedIndex = 1;
                offset = offset.Negate();
            }
            teOffset.EditValue = offset;

            // Called after all the controls are filled so that it sees their restored values.
            UpdateState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
