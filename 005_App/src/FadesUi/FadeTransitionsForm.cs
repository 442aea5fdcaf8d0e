using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using ScriptPortal.Vegas;
using Brivevia.Edit;
using Brivevia.Helpers;
using Brivevia.SkinnedPanels;
using Brivevia.Plugins;
using Brivevia.Commands;
using AlertPresets;
using App.Extension;
using App.Images;
using App.Trimming.Edges;
using App.Trimming.Modes;
using App.Sorting.Orders;
using App.Rendering.Streams;
using ButtonPanels;
using TrackBarPanels;
using TriStateControls;
using Text;
using VegasHost;
using EventAdapters;
using TrackSearch;
using Events;

namespace FadesUi
{
    partial class FadeTransitionsForm : SkinnedHostPanel
    {
        /// <summary>
        /// Cast from a number outside the named members, so the remapping combo starts on a value
        /// distinct from every listed mode.
        /// </summary>
        const ChannelRemapping DefaultChannelRemapping = (ChannelRemapping)1000;

        #region Global variables
        GlobalPresets globalPresets;
        FadesTransitionsOptions fadesOptions;
        #endregion
        bool updating;
        readonly IContainer components = null;
        XtraTabControl tabControl;
        XtraTabPage tabPage1;
        TriStateCheckEdit triStateCheckEdit1;
        TriStateCheckEdit triStateCheckEdit2;
        TriStateCheckEdit triStateCheckEdit3;
        TriStateCheckEdit triStateCheckEdit4;
        TriStateCheckEdit triStateCheckEdit5;
        ComboBoxEdit resampleModeComboBox;
        CheckEdit checkEdit1;
        CheckEdit checkEdit2;
        CheckEdit checkEdit3;
        CheckEdit checkEdit4;
        aem.TimecodeEditor timecodeEditor1;
        BarButtonItem barButtonItem1;
        BarButtonItem barButtonItem2;
        BarButtonItem barButtonItem3;
        CheckEdit checkEdit5;
        aem.TimecodeEditor fadeInLengthEditor;
        aem.TimecodeEditor fadeOutLengthEditor;
        CheckEdit checkEdit6;
        CheckEdit useFadeOutLengthCheckEdit;
        CheckEdit useFadeInLengthCheckEdit;
        aft.TransitionCurveEditor fadeInTransitionEditor;
        aft.TransitionCurveEditor fadeOutTransitionEditor;
        XtraTabPage tabPage2;
        XtraTabPage tabPage3;
        SimpleButton simpleButton1;
        SimpleButton simpleButton2;
        SpinEdit spinEdit1;
        SpinEdit spinEdit2;
        TriStateCheckEdit triStateCheckEdit6;
        SimpleButton simpleButton3;
        TrackBarPanel trackBarPanel1;
        LabelControl labelControl1;
        DropDownButton dropDownButton;
        BarButtonItem barButtonItem4;
        BarButtonItem barButtonItem5;
        BarButtonItem barButtonItem6;
        BarButtonItem barButtonItem7;
        TriStateCheckEdit triStateCheckEdit7;
        TriStateCheckEdit triStateCheckEdit8;
        BarEditItem barEditItem;
        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit;
        PictureEdit fadeInCurvePictureEdit;
        CheckEdit useFadeInCurveCheckEdit;
        PictureEdit fadeOutCurvePictureEdit;
        CheckEdit useFadeOutCurveCheckEdit;
        ComboBoxEdit channelRemappingComboBox;
        CheckEdit checkEdit7;
        TrackBarPanel trackBarPanel2;
        CheckEdit checkEdit8;
        afs.NumericValueEditor numericValueEditor1;
        CheckEdit checkEdit9;
        afs.NumericValueEditor numericValueEditor2;
        CheckEdit checkEdit10;
        XtraTabPage tabPage4;
        LabelControl labelControl2;
        ComboBoxEdit curveTypeComboBox;
        XtraTabPage tabPage5;
        CheckEdit checkEdit11;
        CheckEdit checkEdit12;
        aem.TimecodeEditor timecodeEditor2;
        CheckEdit checkEdit13;
        LabelControl labelControl3;
        SpinEdit spinEdit3;
        CheckEdit checkEdit14;
        LabelControl labelControl4;
        CheckEdit checkEdit15;
        CheckEdit checkEdit16;
        TriStateCheckEdit fadeOutTransitionCheckEdit;
        TriStateCheckEdit fadeInTransitionCheckEdit;
        LabelControl labelControl5;
        PictureEdit crossFadeCurvePictureEdit;
        CheckEdit checkEdit17;
        CheckEdit checkEdit18;
        aem.TimecodeEditor timecodeEditor3;
        aem.TimecodeEditor timecodeEditor4;
        CheckEdit checkEdit19;
        PopupContainerControl popupContainerControl;
        SimpleButton simpleButton4;
        CheckEdit checkEdit20;
        CheckEdit checkEdit21;
        ButtonPanel buttonPanel;
        LabelControl labelControl6;
        CheckEdit checkEdit22;
        XtraTabPage tabPage6;
        CheckEdit checkEdit23;
        aea.RegionPickerEditor regionPickerEditor;
        CheckEdit checkEdit24;
        LabelControl labelControl7;
        aem.TimecodeEditor timecodeEditor5;
        CheckEdit checkEdit25;
        LabelControl labelControl8;
        LabelControl labelControl9;
        LabelControl labelControl10;
        LabelControl labelControl11;
        LabelControl labelControl12;
        CheckEdit checkEdit26;
        LabelControl labelControl13;
        CheckEdit checkEdit27;
        ComboBoxEdit sortOrderComboBox;
        CheckEdit checkEdit28;
        CheckEdit checkEdit29;
        ButtonEdit buttonEdit;
        LabelControl labelControl14;
        CheckEdit checkEdit30;
        ComboBoxEdit regionScopeComboBox;
        ComboBoxEdit trimEdgeComboBox;
        CheckEdit checkEdit31;
        ComboBoxEdit trimModeComboBox;
        XtraTabPage tabPage7;
        CheckEdit checkEdit32;
        CheckEdit checkEdit33;
        CheckEdit checkEdit34;
        LabelControl labelControl15;
        LabelControl labelControl16;
        aem.TimecodeEditor timecodeEditor6;
        LabelControl labelControl17;
        CheckEdit checkEdit35;
        CheckEdit checkEdit36;
        LabelControl labelControl18;
        CheckEdit checkEdit37;
        LabelControl labelControl19;
        ComboBoxEdit extendModeComboBox;
        LabelControl labelControl20;
        ComboBoxEdit colorSpaceModeComboBox;
        CheckEdit checkEdit38;
        CheckEdit checkEdit39;
        SpinEdit spinEdit4;
        ComboBoxEdit streamTypeComboBox;
        LabelControl labelControl21;
        CheckEdit checkEdit40;
        CheckEdit checkEdit41;
        ComboBoxEdit dateSourceComboBox;
        CheckEdit checkEdit42;
        LabelControl labelControl22;
        BarButtonItem barButtonItem8;
        ComboBoxEdit lengthModeComboBox;
        LabelControl labelControl23;
        ComboBoxEdit extendDirectionComboBox;
        BarButtonItem barButtonItem9;
        BarButtonItem barButtonItem10;
        BarButtonItem barButtonItem11;
        BarButtonItem barButtonItem12;
        XtraTabPage tabPage8;
        CheckEdit checkEdit43;
        LabelControl labelControl24;
        LabelControl labelControl25;
        ComboBoxEdit nameSourceComboBox;
        LabelControl labelControl26;
        TextEdit textEdit1;
        SpinEdit spinEdit5;
        CheckEdit checkEdit44;
        ComboBoxEdit comboBoxEdit1;
        CheckEdit checkEdit45;
        CheckEdit checkEdit46;
        CheckEdit checkEdit47;
        CheckEdit checkEdit48;
        CheckEdit checkEdit49;
        CheckEdit checkEdit50;
        CheckEdit checkEdit51;
        SpinEdit spinEdit6;
        ComboBoxEdit compareModeComboBox;
        TextEdit textEdit2;
        CheckEdit checkEdit52;
        CheckEdit checkEdit53;
        CheckEdit checkEdit54;
        LabelControl labelControl27;
        CheckEdit checkEdit55;
        SpinEdit spinEdit7;
        LabelControl labelControl28;
        TriStateCheckEdit triStateCheckEdit9;
        CheckEdit checkEdit56;

        public FadeTransitionsForm()
        {
            nfw();

            // Bail out before touching options, presets or the media pool when this check holds;
            // everything below depends on the host being live.
            if (TextHelpers.ray(this))
            {
                return;
            }

            ShowToolbar = false;

            // Only the cross-fade and fade-out curve pictures get the hand cursor; the fade-in
            // picture keeps its default.
            crossFadeCurvePictureEdit.Cursor = fadeOutCurvePictureEdit.Cursor = Cursors.Hand;

            // Shared option objects come from the extension host; the panel reads them here and
            // drops its references in Dispose.
            globalPresets = ExtensionMain.cjj<GlobalPresets>();
            fadesOptions = ExtensionMain.cjj<FadesTransitionsOptions>();

            barButtonItem1.ImageIndex = ImageIndex.ckh;
            barButtonItem3.ImageIndex = ImageIndex.cns;
            barButtonItem2.ImageIndex = ImageIndex.cmy;

            simpleButton1.Image = simpleButton2.Image = ImageIndex.Collection.Images[ImageIndex.cpd];
            simpleButton3.Image = ImageIndex.Collection.Images[ImageIndex.cnv];
            simpleButton4.Image = ImageIndex.Collection.Images[ImageIndex.cmz];

            buttonEdit.ToolTip = checkEdit29.ToolTip;

            // Fill each combo before any stored value is pushed into it, so the value has a
            // matching item.
            AlertPresetHelpers.dic(resampleModeComboBox, VideoResampleMode.Smart);

            AlertPresetHelpers.dhn(compareModeComboBox, Helpers.StringCompareMode.Contains);
            AlertPresetHelpers.dhn(nameSourceComboBox, NameSource.UserDefined);
            AlertPresetHelpers.dio(comboBoxEdit1);

            // Without this license state the option is forced off regardless of its designer
            // default.
            if (!aac.LicenseState.cur)
            {
                checkEdit55.Checked = false;
            }

            AlertPresetHelpers.die(channelRemappingComboBox, DefaultChannelRemapping);
            AlertPresetHelpers.did(curveTypeComboBox, true, CurveType.Sharp);
            AlertPresetHelpers.dhn(trimEdgeComboBox, TrimEdge.End);
            AlertPresetHelpers.dhn(extendDirectionComboBox, ExtendDirection.ExtendToRight);
            AlertPresetHelpers.dhn(lengthModeComboBox, ExtendMode.SetLength);
            AlertPresetHelpers.dhn(trimModeComboBox, TrimMode.Region);

            // Fade-in and fade-out are loaded in the same order: use flag, curve, length flag,
            // length, transition state, transition.
            useFadeInCurveCheckEdit.Checked = fadesOptions.UseFadeInCurve;
            AlertPresetHelpers.dht(fadeInCurvePictureEdit, true, fadesOptions.FadeInCurve);
            AlertPresetHelpers.dhw(crossFadeCurvePictureEdit, fadesOptions.CrossFadeCurve, fadesOptions.CrossFadeReciprocalCurve);

            useFadeInLengthCheckEdit.Checked = fadesOptions.UseFadeInLength;
            fadeInLengthEditor.yim = fadesOptions.FadeInLength;
            // Transition use is tri-state, so CheckState is copied rather than Checked.
            fadeInTransitionCheckEdit.CheckState = fadesOptions.UseFadeInTransition;
            fadeInTransitionEditor.yiw = fadesOptions.FadeInTransition;
            // The random flag is only ever set, never cleared, so an editor already random stays
            // random when the option is false.
            if (fadesOptions.FadeInRandomTransition) fadeInTransitionEditor.yix = true;

            useFadeOutCurveCheckEdit.Checked = fadesOptions.UseFadeOutCurve;
            // The boolean passed here is the reverse of the fade-in call, picking the fade-out
            // orientation of the same curve picture.
            AlertPresetHelpers.dht(fadeOutCurvePictureEdit, false, fadesOptions.FadeOutCurve);

            useFadeOutLengthCheckEdit.Checked = fadesOptions.UseFadeOutLength;
            fadeOutLengthEditor.yim = fadesOptions.FadeOutLength;
            fadeOutTransitionCheckEdit.CheckState = fadesOptions.UseFadeOutTransition;
            fadeOutTransitionEditor.yiw = fadesOptions.FadeOutTransition;
            if (fadesOptions.FadeOutRandomTransition) fadeOutTransitionEditor.yix = true;

            AlertPresetHelpers.dhn(colorSpaceModeComboBox, aaj.ColorSpaceMode.NoOperation);
            AlertPresetHelpers.dhn(extendModeComboBox, App.Extending.ExtendMode.ExtendContractToFitExpression);
            // Descending is filled first, then Ascending is applied as a second call on the same
            // combo.
            AlertPresetHelpers.dhn(sortOrderComboBox, SortOrder2.Descending);
            AlertPresetHelpers.dhk(sortOrderComboBox, SortOrder2.Ascending);
            AlertPresetHelpers.dhn(regionScopeComboBox, RegionScope.LoopRegion);
            AlertPresetHelpers.dhn(streamTypeComboBox, StreamType.Video);
            AlertPresetHelpers.dhn(dateSourceComboBox, act.DateSource.FileModified);

            // Example: both editors start at 5 seconds; 4, 3 and 6 start at 1 second.
            timecodeEditor1.yim = timecodeEditor2.yim = Timecode.FromSeconds(5f);
            timecodeEditor5.yil.yig = true;

            timecodeEditor4.yim = timecodeEditor3.yim = timecodeEditor6.yim = Timecode.FromSeconds(1f);
            // Step size for editor 6 is 10 ms, so one nudge moves 0.01 s.
            timecodeEditor6.yil.yii = Timecode.FromMilliseconds(10f);

            buttonPanel.ehu();

            // Both calls run after every control is filled so they see final values, and before
            // subscribing to media pool changes.
            ndw();
            ndx();
            // The handler stays attached to a host-wide event; Dispose does not detach it.
            VegasState.Vegas.MediaPoolChanged += ndu;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing option references lets the shared option objects outlive this panel
                // without being held by it.
                globalPresets = null;
                fadesOptions = null;

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tracks the highest take index seen across events; Count - 1 is -1 for an event with no
        /// takes.
        /// </summary>
        private sealed class TakeIndexTracker
        {
            public int lastTakeIndex;

            internal void UpdateLastTakeIndex(TrackEvent trackEvent)
            {
                lastTakeIndex = TextHelpers.rbf<int>(lastTakeIndex, trackEvent.Takes.Count - 1);
            }
        }

        /// <summary>
        /// Gathers one event per context and marks both halves selected.
        /// </summary>
        private sealed class SelectedEventCollector
        {
            public List<TrackEvent> selectedEvents;

            internal void CollectSelectedEvent(VideoAudioEventContext context)
            {
                // Video wins when both are present; the audio event is then selected but not added
                // to the list.
                if (context.Video != null)
                {
                    selectedEvents.Add(context.Video);
                    context.Video.Selected = true;
                }
                else
                {
                    // With no video the audio event is added even if it is null, so the list may
                    // hold null entries.
                    selectedEvents.Add(context.Audio);
                }

                if (context.Audio != null)
                {
                    context.Audio.Selected = true;
                }
            }
        }

        /// <summary>
        /// Description texts are the labels shown in the combos; the numeric values are part of the
        /// stored choice.
        /// </summary>
        private enum RegionScope
        {
            [Description("Loop Region / Timeline Selection")]
            LoopRegion = 0,
            [Description("Region")]
            Region = 1,
            [Description("Regions")]
            Regions = 2,
            [Description("Audio")]
            Audio = 3,
        }

        private enum ExtendDirection
        {
            [Description("Extend to Right")]
            ExtendToRight = 0,
            [Description("Extend to Left")]
            ExtendToLeft = 1,
        }

        private enum ExtendMode
        {
            [Description("Set Length")]
            SetLength = 0,
            [Description("Extend Event")]
            ExtendEvent = 1,
            [Description("Extend to Marker")]
            ExtendToMarker = 2,
            [Description("Extend to Cursor")]
            ExtendToCursor = 3,
            [Description("Extend to Adjacent Event")]
            ExtendToAdjacentEvent = 4,
            [Description("Multiplier")]
            Multiplier = 5,
            [Description("1 / Multiplier")]
            InverseMultiplier = 6,
        }

        private enum NameSource
        {
            [Description("User Defined")]
            UserDefined = 0,
            [Description("Media File Name")]
            MediaFileName = 1,
            [Description("Media Comment")]
            MediaComment = 2,
            [Description("Tape/Camera Name")]
            TapeCameraName = 3,
            [Description("Video Capture Comment")]
            VideoCaptureComment = 4,
            [Description("Recorded Date/Time")]
            RecordedDateTime = 5,
            [Description("File Created Date")]
            FileCreatedDate = 6,
            [Description("File Modified Date")]
            FileModifiedDate = 7,
        }
    }
}

namespace MultichannelUi
{
    /// <summary>
    /// Opens the host multichannel mapping dialog for audio tracks that hold events.
    /// </summary>
    public class MultichannelMappingCommand : PluginEntry
    {
        [Serializable]
        private sealed class MultichannelSaveHandler
        {
            public static EventHandler saveProjectHandler;
            public static readonly MultichannelSaveHandler Instance = new MultichannelSaveHandler();

            internal void OnMultichannelDialog(object sender, EventArgs e)
            {
                // Only an OK result triggers a save, and never for an untitled project, which
                // would otherwise prompt for a path.
                if (VegasState.Vegas.Project.ShowMultichannelMappingDialog(VegasState.Vegas.MainWindow) == DialogResult.OK)
                {
                    if (!VegasState.Vegas.Project.IsUntitled) VegasState.Vegas.SaveProject();
                }
            }
        }

        private sealed class AudioTrackFilterHandler
        {
            public DockCommand addInCommand;

            internal void RunMultichannelMapping(object sender, EventArgs e)
            {
                // Walking backward lets RemoveAt drop invalid or empty tracks without skipping the
                // next item.
                List<AudioTrack> tracks = TrackFilters.onm<AudioTrack>(false);
                for (int i = tracks.Count - 1; 0 <= i; i--)
                {
                    if (!tracks[i].IsValid() || tracks[i].Events.Count == 0)
                    {
                        tracks.RemoveAt(i);
                    }
                }

                // At least two tracks with events are needed; with zero or one a message is shown
                // instead.
                if (2 <= tracks.Count)
                {
                    new sg.MultichannelMappingDialog(tracks) { AddInCommand = addInCommand }.dyr();
                }
                else
                {
                    DisplayEvents.qvp(VegasState.Vegas.MainWindow, (string)du.StringTable.aays(), new object[0]);
                }
            }
        }
    }
}
