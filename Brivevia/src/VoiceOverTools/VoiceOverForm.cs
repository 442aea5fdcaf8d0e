/*
 * A dialog for voice-over settings. It fills a noise level and two timecodes, each with its ruler
 * format, from the extension's stored settings, falling back to fixed defaults for any that are
 * missing. Two check boxes are then set from the current selection and timeline state. Two nested
 * classes hold a named segment's start, end and items, and test a segment by name and exact times.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using Brivevia.Properties;
using App.Extension;
using App.Images;
using Base;
using Buttons;
using EventMarkers;
using TimelineScanning;

namespace VoiceOverTools
{
    partial class VoiceOverForm : DialogBase
    {
        System.ComponentModel.IContainer components = null;
        afs.NumericValueEditor noiseLevelEditor;
        aem.TimecodeEditor timecodeEditor1;
        aem.TimecodeEditor timecodeEditor2;
        LabelControl labelControl1;
        LabelControl labelControl2;
        LabelControl labelControl3;
        CheckEdit timelineCheckEdit;
        CheckEdit eventSelectedCheckEdit;
        CheckEdit checkEdit;
        LabelControl labelControl4;
        DialogResultButton dialogResultButton;
        SimpleButton simpleButton;

        public VoiceOverForm()
        {
            nhh();

            dyu(ImageIndex.css);

            simpleButton.Image = ImageIndex.Collection.Images[ImageIndex.cmy];
            dialogResultButton.Image = ImageIndex.Collection.Images[ImageIndex.cmz];

            // Stored settings override the defaults: -40 for noise level, 500 ms and 100 ms for
            // the two timecodes, Time ruler format.
            noiseLevelEditor.yip = ExtensionMain.ydd.cty<double>((string)du.StringTable.acow(), -40f);
            // The tooltip text comes from the project's resources, not from the settings store.
            noiseLevelEditor.yis.ToolTip = Brivevia.Properties.Resources.VoiceOverForm_NoiseLevel;
            // The stored value is read as a double in milliseconds and converted here. For
            // example, a stored 250 gives a length of 0.25 s.
            timecodeEditor2.yim = Timecode.FromMilliseconds(ExtensionMain.ydd.cty<double>((string)du.StringTable.acox(), 500f));
            // One step of this editor is 100 ms, so 500 ms is five steps.
            timecodeEditor2.yil.yii = Timecode.FromMilliseconds(100f);
            // Each editor reads its ruler format under its own key, so the two editors can show
            // different formats.
            timecodeEditor2.yil.yih = ExtensionMain.ydd.cty<RulerFormat>((string)du.StringTable.acoy(), RulerFormat.Time);
            // Unlike the editor above, this one keeps its default step size, because no step is
            // set here.
            timecodeEditor1.yim = Timecode.FromMilliseconds(ExtensionMain.ydd.cty<double>((string)du.StringTable.acoz(), 100f));
            timecodeEditor1.yil.yih = ExtensionMain.ydd.cty<RulerFormat>((string)du.StringTable.acpa(), RulerFormat.Time);

            eventSelectedCheckEdit.Checked = EventMarkerHelper.nqe() != null;
            timelineCheckEdit.Checked = TimelineHelpers.omo();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A plain holder with public fields and no constructor, so items stays null until
        /// something assigns it.
        /// </summary>
        private sealed class SegmentSnapshot
        {
            public string name;
            public TimeSpan startTime;
            public TimeSpan endTime;
            public List<hh.SegmentItem> items;
        }

        /// <summary>
        /// A snapshot matches only when name and both times are exactly equal; items are not
        /// compared.
        /// </summary>
        private sealed class SegmentSnapshotMatcher
        {
            public string name;
            public TimeSpan startTime;
            public TimeSpan endTime;

            internal bool Matches(SegmentSnapshot snapshot)
            {
                // String equality is ordinal and TimeSpan equality compares ticks, so a time that
                // is only one tick off will not match. A null name matches only a null name.
                return snapshot.name == name && snapshot.startTime == startTime && snapshot.endTime == endTime;
            }
        }
    }
}
