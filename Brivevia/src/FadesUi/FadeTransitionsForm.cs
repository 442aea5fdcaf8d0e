/*
 * Edits the selected events of the open Vegas project from a tabbed host panel: their fades and
 * the cross-fades at cuts, their resample mode or channel remapping, their length, a trim to a
 * region, their names and their order on the track. The constructor copies the saved fade options
 * into the editors and sets the other controls' starting values. It also attaches ndu to the
 * host's MediaPoolChanged, which Dispose detaches again. Each apply handler reads the controls
 * when it runs and walks the selected events; OnApplyFades stores and saves the options before it
 * calls ApplyTransitions, and OnApplyNames ends with ApplySort. The second namespace registers two
 * dock commands: the host's multichannel mapping dialog, which saves a titled project on OK, and a
 * mapping dialog over the project's audio tracks that have events.
 */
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
using EventMarkers;

namespace FadesUi
{
    partial class FadeTransitionsForm : SkinnedHostPanel
    {
        /// <summary>
        /// Built by casting a plain integer to ChannelRemapping; its only use is as the value
        /// passed to FillChannelRemapping together with the remapping combo.
        /// </summary>
        const ChannelRemapping DefaultChannelRemapping = (ChannelRemapping)1000;

        #region Global variables
        /// <summary>
        /// Loaded from ExtensionMain.GetOptions in the constructor and set to null in Dispose.
        /// </summary>
        GlobalPresets globalPresets;
        /// <summary>
        /// Holds the fade settings. The constructor copies them into the editors, OnApplyFades
        /// writes the editors back and calls SaveToOwner, and the curve dialogs write their curves
        /// straight into it, so the chosen curves live here and not in any control.
        /// </summary>
        FadesTransitionsOptions fadesOptions;
        #endregion
        /// <summary>
        /// While true, OnOptionChanged skips ndw.
        /// </summary>
        bool updating;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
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
        /// <summary>
        /// The amount used by the SetLength and ExtendEvent modes of OnApplyLength. The constructor
        /// sets it to 5 seconds, and ndw enables it only in those two modes.
        /// </summary>
        aem.TimecodeEditor timecodeEditor1;
        BarButtonItem barButtonItem1;
        BarButtonItem barButtonItem2;
        BarButtonItem barButtonItem3;
        CheckEdit checkEdit5;
        /// <summary>
        /// Its yim holds the fade-in length, which is read from and written to
        /// fadesOptions.FadeInLength.
        /// </summary>
        aem.TimecodeEditor fadeInLengthEditor;
        aem.TimecodeEditor fadeOutLengthEditor;
        CheckEdit checkEdit6;
        CheckEdit useFadeOutLengthCheckEdit;
        CheckEdit useFadeInLengthCheckEdit;
        /// <summary>
        /// Its yiw holds the transition preset and its yix the random-transition flag, both
        /// mirrored in fadesOptions.
        /// </summary>
        aft.TransitionCurveEditor fadeInTransitionEditor;
        aft.TransitionCurveEditor fadeOutTransitionEditor;
        XtraTabPage tabPage2;
        XtraTabPage tabPage3;
        SimpleButton simpleButton1;
        SimpleButton simpleButton2;
        /// <summary>
        /// The multiplier for the Multiplier and InverseMultiplier length modes; a value of zero or
        /// less makes OnApplyLength skip every event.
        /// </summary>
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
        /// <summary>
        /// A three-state box: unchecked removes the fade-out transition, checked sets one, and
        /// indeterminate leaves the event's transition as it is.
        /// </summary>
        TriStateCheckEdit fadeOutTransitionCheckEdit;
        TriStateCheckEdit fadeInTransitionCheckEdit;
        LabelControl labelControl5;
        PictureEdit crossFadeCurvePictureEdit;
        CheckEdit checkEdit17;
        CheckEdit checkEdit18;
        /// <summary>
        /// The overlap length that ApplyTransitions adds at a touching cut. The constructor sets it
        /// to 1 second.
        /// </summary>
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
        /// <summary>
        /// Holds App.Extending.ExtendMode values, which decide whether and how far events touching
        /// at a cut are extended into each other.
        /// </summary>
        ComboBoxEdit extendModeComboBox;
        LabelControl labelControl20;
        /// <summary>
        /// Holds aaj.ColorSpaceMode values, which ApplyTransitions reads as the overlap's place:
        /// BeforeCut, CenteredOnCut, or any other value as after the cut.
        /// </summary>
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
        /// <summary>
        /// The name used for NameSource.UserDefined; empty text leaves every name unchanged.
        /// </summary>
        TextEdit textEdit1;
        SpinEdit spinEdit5;
        CheckEdit checkEdit44;
        /// <summary>
        /// Its EditValue, cast to string, is the DateTime format pattern for names taken from file
        /// dates.
        /// </summary>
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
        /// <summary>
        /// The take-naming option. The constructor clears it for unregistered copies, and
        /// OnApplyNames checks registration again.
        /// </summary>
        CheckEdit checkEdit55;
        /// <summary>
        /// The index of the take that gets named too; ndx keeps its range at 0 to the highest take
        /// index found.
        /// </summary>
        SpinEdit spinEdit7;
        LabelControl labelControl28;
        TriStateCheckEdit triStateCheckEdit9;
        CheckEdit checkEdit56;

        /// <summary>
        /// Every control setting below depends on the first two calls. When TextHelpers.ray(this)
        /// is true, the constructor returns early: it loads no options, fills no combos and leaves
        /// ndu detached from MediaPoolChanged.
        /// </summary>
        public FadeTransitionsForm()
        {
            nfw();

            if (TextHelpers.ray(this))
            {
                return;
            }

            ShowToolbar = false;

            crossFadeCurvePictureEdit.Cursor = fadeOutCurvePictureEdit.Cursor = Cursors.Hand;

            // Both option objects must be set before the fade editors below read fadesOptions.
            globalPresets = ExtensionMain.GetOptions<GlobalPresets>();
            fadesOptions = ExtensionMain.GetOptions<FadesTransitionsOptions>();

            barButtonItem1.ImageIndex = ImageIndex.ckh;
            barButtonItem3.ImageIndex = ImageIndex.cns;
            barButtonItem2.ImageIndex = ImageIndex.cmy;

            simpleButton1.Image = simpleButton2.Image = ImageIndex.Collection.Images[ImageIndex.cpd];
            simpleButton3.Image = ImageIndex.Collection.Images[ImageIndex.cnv];
            simpleButton4.Image = ImageIndex.Collection.Images[ImageIndex.cmz];

            buttonEdit.ToolTip = checkEdit29.ToolTip;

            AlertPresetHelpers.FillResampleModes(resampleModeComboBox, VideoResampleMode.Smart);

            AlertPresetHelpers.dhn(compareModeComboBox, Helpers.StringCompareMode.Contains);
            AlertPresetHelpers.dhn(nameSourceComboBox, NameSource.UserDefined);
            AlertPresetHelpers.dio(comboBoxEdit1);

            // An unregistered copy starts with the take option cleared.
            if (!aac.LicenseState.IsRegistered)
            {
                checkEdit55.Checked = false;
            }

            AlertPresetHelpers.FillChannelRemapping(channelRemappingComboBox, DefaultChannelRemapping);
            AlertPresetHelpers.FillCurveTypes(curveTypeComboBox, true, CurveType.Sharp);
            AlertPresetHelpers.dhn(trimEdgeComboBox, TrimEdge.RightEdge);
            AlertPresetHelpers.dhn(extendDirectionComboBox, ExtendDirection.ExtendToRight);
            AlertPresetHelpers.dhn(lengthModeComboBox, ExtendMode.SetLength);
            AlertPresetHelpers.dhn(trimModeComboBox, TrimMode.Default);

            // From here on, the fade editors are loaded from the same fadesOptions members that
            // OnApplyFades writes back. The curves themselves stay in fadesOptions; the picture
            // edits only show them, with dht's bool set to true for fade-in and false for
            // fade-out.
            useFadeInCurveCheckEdit.Checked = fadesOptions.UseFadeInCurve;
            AlertPresetHelpers.dht(fadeInCurvePictureEdit, true, fadesOptions.FadeInCurve);
            AlertPresetHelpers.dhw(crossFadeCurvePictureEdit, fadesOptions.CrossFadeCurve, fadesOptions.CrossFadeReciprocalCurve);

            useFadeInLengthCheckEdit.Checked = fadesOptions.UseFadeInLength;
            fadeInLengthEditor.yim = fadesOptions.FadeInLength;
            fadeInTransitionCheckEdit.CheckState = fadesOptions.UseFadeInTransition;
            fadeInTransitionEditor.yiw = fadesOptions.FadeInTransition;
            // The random flag is only ever set to true here, so when the option is false the
            // editor keeps its own starting yix.
            if (fadesOptions.FadeInRandomTransition) fadeInTransitionEditor.yix = true;

            useFadeOutCurveCheckEdit.Checked = fadesOptions.UseFadeOutCurve;
            AlertPresetHelpers.dht(fadeOutCurvePictureEdit, false, fadesOptions.FadeOutCurve);

            useFadeOutLengthCheckEdit.Checked = fadesOptions.UseFadeOutLength;
            fadeOutLengthEditor.yim = fadesOptions.FadeOutLength;
            fadeOutTransitionCheckEdit.CheckState = fadesOptions.UseFadeOutTransition;
            fadeOutTransitionEditor.yiw = fadesOptions.FadeOutTransition;
            if (fadesOptions.FadeOutRandomTransition) fadeOutTransitionEditor.yix = true;

            AlertPresetHelpers.dhn(colorSpaceModeComboBox, aaj.ColorSpaceMode.CenteredOnCut);
            AlertPresetHelpers.dhn(extendModeComboBox, App.Extending.ExtendMode.DoNothing);
            AlertPresetHelpers.dhn(sortOrderComboBox, SortOrder2.Reverse);
            AlertPresetHelpers.SelectEnum(sortOrderComboBox, SortOrder2.DoNotChange);
            AlertPresetHelpers.dhn(regionScopeComboBox, RegionScope.LoopRegion);
            AlertPresetHelpers.dhn(streamTypeComboBox, StreamType.VideoOnly);
            AlertPresetHelpers.dhn(dateSourceComboBox, act.DateSource.FileModifiedDate);

            // Five seconds is the starting amount for the length tab.
            timecodeEditor1.yim = timecodeEditor2.yim = Timecode.FromSeconds(5f);
            timecodeEditor5.yil.yig = true;

            // One second is the starting cross-fade overlap and the starting value of the other
            // two editors.
            timecodeEditor4.yim = timecodeEditor3.yim = timecodeEditor6.yim = Timecode.FromSeconds(1f);
            timecodeEditor6.yil.yii = Timecode.FromMilliseconds(10f);

            buttonPanel.eid();

            // ndw first sets the enabled states from the loaded check boxes, then ndx sets the
            // take-number range from the current selection.
            ndw();
            ndx();
            // The handler is attached to a host-wide event; Dispose detaches it.
            VegasState.Vegas.MediaPoolChanged += ndu;
        }

        /// <summary>
        /// Runs only the managed cleanup when disposing is true. It removes the ndu handler, so the
        /// host's event no longer references this form through that delegate.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                globalPresets = null;
                fadesOptions = null;
                VegasState.Vegas.MediaPoolChanged -= ndu;

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor of the fades page is enabled only while its use box is checked; the
        /// multiplier only for the multiplier modes, the length only for the others that use it.
        /// </summary>
        void ndw()
        {
            fadeInLengthEditor.Enabled = useFadeInLengthCheckEdit.Checked;
            fadeOutLengthEditor.Enabled = useFadeOutLengthCheckEdit.Checked;
            fadeInCurvePictureEdit.Enabled = useFadeInCurveCheckEdit.Checked;
            fadeOutCurvePictureEdit.Enabled = useFadeOutCurveCheckEdit.Checked;
            // Only a fully checked transition box enables its editor; the indeterminate state
            // disables it just like unchecked.
            fadeInTransitionEditor.Enabled = fadeInTransitionCheckEdit.CheckState == CheckState.Checked;
            fadeOutTransitionEditor.Enabled = fadeOutTransitionCheckEdit.CheckState == CheckState.Checked;
            // ExtendMode here is the nested enum, which hides App.Extending.ExtendMode inside this
            // class. An EditValue that is not that enum, such as null, counts as SetLength.
            ExtendMode mode = lengthModeComboBox.EditValue is ExtendMode ? (ExtendMode)lengthModeComboBox.EditValue : ExtendMode.SetLength;
            spinEdit1.Enabled = mode == ExtendMode.Multiplier || mode == ExtendMode.InverseMultiplier;
            timecodeEditor1.Enabled = mode == ExtendMode.SetLength || mode == ExtendMode.ExtendEvent;
            // Disabling the direction box does not change its value, and OnApplyLength still reads
            // it in the SetLength mode.
            extendDirectionComboBox.Enabled = mode != ExtendMode.SetLength;
        }

        /// <summary>
        /// The take number to rename runs up to the highest take index of the project's events.
        /// </summary>
        void ndx()
        {
            // Example: selected events with 1, 3 and 2 takes give a lastTakeIndex of 2, so the
            // spin edit allows 0 to 2.
            TakeIndexTracker tracker = new TakeIndexTracker();
            // This call passes false to GetSelectedEvents, while the apply handlers pass true.
            foreach (TrackEvent trackEvent in EventMarkerHelper.GetSelectedEvents<TrackEvent>(false))
            {
                tracker.UpdateLastTakeIndex(trackEvent);
            }
            spinEdit7.Properties.MinValue = 0;
            // An event with no takes gives Takes.Count - 1 = -1, which never lowers the tracker
            // below its starting 0, so the maximum is never negative.
            spinEdit7.Properties.MaxValue = Math.Max(0, tracker.lastTakeIndex);
        }

        /// <summary>
        /// Recomputes the take-number range each time the host raises MediaPoolChanged.
        /// </summary>
        void ndu(object sender, EventArgs e)
        {
            ndx();
        }

        /// <summary>
        /// Refreshes the enabled states unless updating is true.
        /// </summary>
        void OnOptionChanged(object sender, EventArgs e)
        {
            if (!updating) ndw();
        }

        /// <summary>
        /// Opens CurveForm on the stored fade-in curve. Only on OK is the new curve written to
        /// fadesOptions and the preview redrawn; it reaches SaveToOwner only when OnApplyFades
        /// runs.
        /// </summary>
        void OnFadeInCurveClick(object sender, EventArgs e)
        {
            using (CurveDialogs.CurveForm form = new CurveDialogs.CurveForm(fadesOptions.FadeInCurve, false, false))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                fadesOptions.FadeInCurve = form.CurveType;
                AlertPresetHelpers.dht(fadeInCurvePictureEdit, true, form.CurveType);
            }
        }

        /// <summary>
        /// Works like OnFadeInCurveClick, but for the fade-out curve, with false passed to dht.
        /// </summary>
        void OnFadeOutCurveClick(object sender, EventArgs e)
        {
            using (CurveDialogs.CurveForm form = new CurveDialogs.CurveForm(fadesOptions.FadeOutCurve, false, false))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                fadesOptions.FadeOutCurve = form.CurveType;
                AlertPresetHelpers.dht(fadeOutCurvePictureEdit, false, form.CurveType);
            }
        }

        /// <summary>
        /// FadeInType becomes CrossFadeCurve, the incoming event's fade-in curve at a cut, and
        /// FadeOutType becomes CrossFadeReciprocalCurve, the outgoing event's fade-out curve, as
        /// ApplyTransitions uses them.
        /// </summary>
        void OnCrossFadeCurveClick(object sender, EventArgs e)
        {
            using (CurveSelectorDialogs.CurveSelectorForm form = new CurveSelectorDialogs.CurveSelectorForm(fadesOptions.CrossFadeCurve, fadesOptions.CrossFadeReciprocalCurve))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                fadesOptions.CrossFadeCurve = form.FadeInType;
                fadesOptions.CrossFadeReciprocalCurve = form.FadeOutType;
                AlertPresetHelpers.dhw(crossFadeCurvePictureEdit, form.FadeInType, form.FadeOutType);
            }
        }

        /// <summary>
        /// Stores the fades page in the options, then gives each selected event the fade lengths,
        /// curves and transitions whose use box is on (an indeterminate transition box leaves the
        /// transition as it is, an unchecked one removes it), and makes the cross-fades at cuts.
        /// </summary>
        void OnApplyFades(object sender, EventArgs e)
        {
            // Every setting is written back before SaveToOwner, and the loop below reads
            // fadesOptions rather than the controls, so the saved and the applied values are the
            // same.
            fadesOptions.UseFadeInLength = useFadeInLengthCheckEdit.Checked;
            fadesOptions.FadeInLength = fadeInLengthEditor.yim;
            fadesOptions.UseFadeInCurve = useFadeInCurveCheckEdit.Checked;
            fadesOptions.UseFadeInTransition = fadeInTransitionCheckEdit.CheckState;
            fadesOptions.FadeInTransition = fadeInTransitionEditor.yiw;
            fadesOptions.FadeInRandomTransition = fadeInTransitionEditor.yix;
            fadesOptions.UseFadeOutLength = useFadeOutLengthCheckEdit.Checked;
            fadesOptions.FadeOutLength = fadeOutLengthEditor.yim;
            fadesOptions.UseFadeOutCurve = useFadeOutCurveCheckEdit.Checked;
            fadesOptions.UseFadeOutTransition = fadeOutTransitionCheckEdit.CheckState;
            fadesOptions.FadeOutTransition = fadeOutTransitionEditor.yiw;
            fadesOptions.FadeOutRandomTransition = fadeOutTransitionEditor.yix;
            fadesOptions.SaveToOwner();

            // One Random serves every event and both fades, so each random transition takes the
            // next value of one sequence.
            Random random = new Random();
            foreach (TrackEvent trackEvent in EventMarkerHelper.GetSelectedEvents<TrackEvent>(true))
            {
                ApplyFade(trackEvent.FadeIn, fadesOptions.UseFadeInLength, fadesOptions.FadeInLength, fadesOptions.UseFadeInCurve, fadesOptions.FadeInCurve,
                    fadesOptions.UseFadeInTransition, fadesOptions.FadeInRandomTransition, fadesOptions.FadeInTransition, random);
                ApplyFade(trackEvent.FadeOut, fadesOptions.UseFadeOutLength, fadesOptions.FadeOutLength, fadesOptions.UseFadeOutCurve, fadesOptions.FadeOutCurve,
                    fadesOptions.UseFadeOutTransition, fadesOptions.FadeOutRandomTransition, fadesOptions.FadeOutTransition, random);
                // The cross-fade pair is the curve each fade takes where it meets another event.
                trackEvent.FadeIn.ReciprocalCurve = fadesOptions.CrossFadeCurve;
                trackEvent.FadeOut.ReciprocalCurve = fadesOptions.CrossFadeReciprocalCurve;
            }
            // This runs after the fades of every event, so at overlapping cuts the fade lengths
            // and curves set by ApplyTransitions replace those set above.
            ApplyTransitions();
        }

        /// <summary>
        /// Each part changes only when its flag allows it. A checked transition takes a random host
        /// transition when the random flag is on and the host has any; otherwise it takes the
        /// stored preset's plug-in with that preset. When neither is possible, or the box is
        /// indeterminate, the existing transition stays.
        /// </summary>
        static void ApplyFade(Fade fade, bool useLength, Timecode length, bool useCurve, CurveType curve, CheckState useTransition, bool randomTransition, VegasAPI.PlugInPreset transition, Random random)
        {
            if (useLength) fade.Length = length;
            if (useCurve) fade.Curve = curve;
            if (useTransition == CheckState.Unchecked)
            {
                fade.Transition = null;
            }
            else if (useTransition == CheckState.Checked)
            {
                PlugInNode transitions = VegasState.Vegas.Transitions;
                if (randomTransition && transitions.Count > 0)
                {
                    // random.Next(Count) returns 0 to Count - 1, for example 0 to 11 for 12
                    // transitions, so the index is always in range.
                    fade.Transition = new Effect(transitions[random.Next(transitions.Count)]);
                }
                else if (transition != null && transition.FindPlugInNode(PlugInKind.Transition) != null)
                {
                    fade.Transition = new Effect(transition.FindPlugInNode(PlugInKind.Transition)) { Preset = transition.Preset };
                }
            }
        }

        /// <summary>
        /// Gives the selected video events the resample mode and the selected audio events the
        /// channel remapping, when one is chosen.
        /// </summary>
        void OnApplyEventProperties(object sender, EventArgs e)
        {
            foreach (TrackEvent trackEvent in EventMarkerHelper.GetSelectedEvents<TrackEvent>(true))
            {
                // Video events always take the resample mode, so that combo must hold a
                // VideoResampleMode. Any other event is cast to AudioEvent, but only when the
                // remapping combo holds a ChannelRemapping; otherwise the event is left as it is.
                if (trackEvent is VideoEvent)
                {
                    ((VideoEvent)trackEvent).ResampleMode = (VideoResampleMode)resampleModeComboBox.EditValue;
                }
                else if (channelRemappingComboBox.EditValue is ChannelRemapping)
                {
                    ((AudioEvent)trackEvent).Channels = (ChannelRemapping)channelRemappingComboBox.EditValue;
                }
            }
        }

        /// <summary>
        /// Sets or extends the length of each selected event: to the given length, by it, to the
        /// next marker, the cursor or the adjacent event of its track, or by the multiplier.
        /// Extending to the left keeps the event's end and moves its start; its takes keep their
        /// media in place.
        /// </summary>
        void OnApplyLength(object sender, EventArgs e)
        {
            // The casts need valid combo values, and all the settings are read once, before the
            // loop.
            ExtendMode mode = (ExtendMode)lengthModeComboBox.EditValue;
            bool left = (ExtendDirection)extendDirectionComboBox.EditValue == ExtendDirection.ExtendToLeft;
            double multiplier = (double)spinEdit1.Value;
            Project project = VegasState.Vegas.Project;
            foreach (TrackEvent trackEvent in EventMarkerHelper.GetSelectedEvents<TrackEvent>(true))
            {
                // target stays null when a mode finds nothing, and the check after the switch then
                // skips the event.
                Timecode start = trackEvent.Start, end = trackEvent.End, target = null;
                switch (mode)
                {
                    case ExtendMode.SetLength:
                        // Example: an event from 10s to 14s with an amount of 5s. To the right,
                        // target is 15s and the length becomes 5s. To the left, target is 9s, the
                        // start moves to 9s and the length is 5s.
                        target = left ? end - timecodeEditor1.yim : start + timecodeEditor1.yim;
                        break;
                    case ExtendMode.ExtendEvent:
                        // Example: an event from 10s to 14s and 5s more. To the right, target is
                        // 19s and the length becomes 9s. To the left, target is 5s, the start
                        // moves to 5s and the length is 9s.
                        target = left ? start - timecodeEditor1.yim : end + timecodeEditor1.yim;
                        break;
                    case ExtendMode.ExtendToMarker:
                        foreach (Marker marker in project.Markers)
                        {
                            // To the left this takes the latest marker strictly before the start,
                            // to the right the earliest marker strictly after the end. A marker
                            // exactly on the edge is ignored.
                            if (left ? marker.Position < start && (target == null || marker.Position > target) : marker.Position > end && (target == null || marker.Position < target)) target = marker.Position;
                        }
                        break;
                    case ExtendMode.ExtendToCursor:
                        // The cursor is taken as it is, so a cursor inside the event shortens it:
                        // for example, an event from 10s to 14s with the cursor at 12s, extended
                        // to the right, ends at 12s.
                        target = VegasState.Vegas.Transport.CursorPosition;
                        break;
                    case ExtendMode.ExtendToAdjacentEvent:
                        // To the left this takes the nearest end at or before the start, to the
                        // right the nearest start at or after the end. A neighbour that already
                        // touches gives the edge itself, which leaves the length as it was.
                        foreach (TrackEvent other in trackEvent.Track.Events)
                        {
                            if (left ? other.End <= start && (target == null || other.End > target) : other.Start >= end && (target == null || other.Start < target)) target = left ? other.End : other.Start;
                        }
                        break;
                    case ExtendMode.Multiplier:
                    case ExtendMode.InverseMultiplier:
                        // continue here moves on to the next event of the foreach, since a switch
                        // is not a loop.
                        if (multiplier <= 0) continue;
                        // Example: a length of 4s with a multiplier of 1.5 gives 6s for Multiplier
                        // and about 2.67s (4 / 1.5) for InverseMultiplier.
                        Timecode length = mode == ExtendMode.Multiplier ? trackEvent.Length * multiplier : trackEvent.Length / multiplier;
                        target = left ? end - length : start + length;
                        break;
                }
                // A target on the wrong side of the event would leave it no length.
                if (target == null || (left ? target >= end : target <= start)) continue;
                // Moving the start by target - start, and adding the same amount to each take's
                // offset, keeps the media under the unchanged end in place. The end was captured
                // before any change, so the new length is end - target. Example: start 10s, target
                // 9s, so the offsets drop by 1s.
                if (left)
                {
                    foreach (Take take in trackEvent.Takes) take.Offset = take.Offset + (target - start);
                    trackEvent.Start = target;
                    trackEvent.Length = end - target;
                }
                else
                {
                    // To the right only the length changes; the start and the take offsets stay.
                    trackEvent.Length = target - start;
                }
            }
        }

        /// <summary>
        /// Trims the chosen edge of each selected event to the loop region, the region at the
        /// cursor or the region that holds the event's start; its takes keep their media in place.
        /// </summary>
        void OnApplyTrim(object sender, EventArgs e)
        {
            Project project = VegasState.Vegas.Project;
            RegionScope scope = (RegionScope)regionScopeComboBox.EditValue;
            bool leftEdge = (TrimEdge)trimEdgeComboBox.EditValue == TrimEdge.LeftEdge;
            foreach (TrackEvent trackEvent in EventMarkerHelper.GetSelectedEvents<TrackEvent>(true))
            {
                // The transport's selection range is read for each event; any scope other than
                // LoopRegion replaces it.
                Timecode rangeStart = VegasState.Vegas.Transport.SelectionStart, rangeEnd = VegasState.Vegas.Transport.SelectionStart + VegasState.Vegas.Transport.SelectionLength;
                if (scope != RegionScope.LoopRegion)
                {
                    // Region looks at the cursor; any other scope that is not LoopRegion,
                    // including Regions and Audio, looks at the event's start.
                    Timecode at = scope == RegionScope.Region ? VegasState.Vegas.Transport.CursorPosition : trackEvent.Start;
                    // A region counts as containing a position from its Position up to, but not
                    // including, its End, so a position on a region's end belongs to the next
                    // region. Events with no matching region are skipped.
                    Region region = project.Regions.Find(r => r.Position <= at && at < r.End);
                    if (region == null) continue;
                    rangeStart = region.Position;
                    rangeEnd = region.End;
                }
                // Events wholly outside the range are skipped, and merely touching counts as
                // outside: for example, a range from 5s to 10s and an event from 10s to 15s.
                if (rangeEnd <= trackEvent.Start || trackEvent.End <= rangeStart) continue;
                // Example: a range from 5s to 20s and an event from 3s to 12s give a cut of 2s.
                // The take offsets grow by 2s, the start becomes 5s and the length 7s, so the end
                // stays at 12s.
                if (leftEdge && trackEvent.Start < rangeStart)
                {
                    Timecode cut = rangeStart - trackEvent.Start;
                    foreach (Take take in trackEvent.Takes) take.Offset = take.Offset + cut;
                    trackEvent.Start = rangeStart;
                    trackEvent.Length = trackEvent.Length - cut;
                }
                else if (!leftEdge && rangeEnd < trackEvent.End)
                {
                    // Example: a range from 5s to 10s and an event from 3s to 12s give a length of
                    // 7s, so the event ends at 10s. An event already inside the range is left
                    // unchanged.
                    trackEvent.Length = rangeEnd - trackEvent.Start;
                }
            }
        }

        /// <summary>
        /// Names each selected event from the chosen source: the given text, the media's file name,
        /// comment or tape name, or its file's dates in the chosen pattern; with the take option on
        /// (registered copies only), the take of the chosen number is named too. Then the chosen
        /// order is applied.
        /// </summary>
        void OnApplyNames(object sender, EventArgs e)
        {
            NameSource source = (NameSource)nameSourceComboBox.EditValue;
            foreach (TrackEvent trackEvent in EventMarkerHelper.GetSelectedEvents<TrackEvent>(true))
            {
                // path is null when the event has no active take, and every media-based source
                // then yields no name.
                string path = trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Media.FilePath : null;
                string name;
                switch (source)
                {
                    case NameSource.UserDefined:
                        name = textEdit1.Text;
                        break;
                    case NameSource.MediaFileName:
                        name = path != null ? System.IO.Path.GetFileNameWithoutExtension(path) : null;
                        break;
                    case NameSource.MediaComment:
                        name = trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Media.Comment : null;
                        break;
                    case NameSource.TapeCameraName:
                        name = trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Media.TapeName : null;
                        break;
                    case NameSource.FileCreatedDate:
                    case NameSource.FileModifiedDate:
                        DateTime date = FileDate(trackEvent, source == NameSource.FileCreatedDate);
                        // FileDate returns DateTime.MinValue when there is no file, and then no
                        // name is set. Otherwise the date is formatted with the combo's pattern,
                        // for example yyyyMMdd.
                        name = date != DateTime.MinValue ? date.ToString((string)comboBoxEdit1.EditValue) : null;
                        break;
                    default:
                        // No capture comment or recorded date of a media file is read here.
                        continue;
                }
                // No name found (or no text given): the name stays, only the order is applied.
                if (string.IsNullOrEmpty(name)) continue;
                trackEvent.Name = name;
                // spinEdit7's range comes from ndx. The Count check covers events with fewer
                // takes: an index of 2 on an event with 2 takes is skipped.
                int takeIndex = (int)spinEdit7.Value;
                // The take option is a registered copy's: checked by hand, it still stays off.
                if (checkEdit55.Checked && aac.LicenseState.IsRegistered && takeIndex < trackEvent.Takes.Count)
                {
                    trackEvent.Takes[takeIndex].Name = name;
                }
            }
            // Runs once, after all the names, even when no event got a name.
            ApplySort();
        }

        /// <summary>
        /// Makes a cross-fade at each cut between two selected events of a track: the events are
        /// extended over each other by the overlap length, before, centred on or after the cut
        /// (never, anyway, or only as far as the incoming take has media before its start), and
        /// the overlap gets the cross-fade curves and the fade-in transition, fixed or random.
        /// </summary>
        void ApplyTransitions()
        {
            // Both combo values are read once for all tracks; their casts need the combos to hold
            // those enum types.
            aaj.ColorSpaceMode position = (aaj.ColorSpaceMode)colorSpaceModeComboBox.EditValue;
            App.Extending.ExtendMode extend = (App.Extending.ExtendMode)extendModeComboBox.EditValue;
            Random random = new Random();
            foreach (Track track in VegasState.Vegas.Project.Tracks)
            {
                // Only the selected events of each track take part, sorted by start, and each
                // neighbouring pair is one cut.
                List<TrackEvent> events = track.Events.FindAll(trackEvent => trackEvent.Selected);
                events.Sort((a, b) => a.Start.CompareTo(b.Start));
                for (int i = 1; i < events.Count; i++)
                {
                    TrackEvent outgoing = events[i - 1], incoming = events[i];
                    // The events are extended only where they touch exactly and an extend mode
                    // other than DoNothing is chosen. Pairs that already overlap skip the
                    // extension but still get the fades below.
                    if (outgoing.End == incoming.Start && extend != App.Extending.ExtendMode.DoNothing)
                    {
                        Timecode overlap = timecodeEditor3.yim;
                        // Example with a 1s overlap: BeforeCut gives 1s before the cut and 0
                        // after, CenteredOnCut gives 0.5s on each side, and any other position
                        // gives 0 before and 1s after.
                        Timecode before = position == aaj.ColorSpaceMode.BeforeCut ? overlap : position == aaj.ColorSpaceMode.CenteredOnCut ? overlap / 2 : new Timecode();
                        // ExtendForAvailableMedia limits the backward extension to the incoming
                        // take's offset, the media it has before its start: an offset of 0.2s cuts
                        // 0.5s down to 0.2s. after is computed without this limit.
                        if (extend == App.Extending.ExtendMode.ExtendForAvailableMedia && incoming.ActiveTake != null && incoming.ActiveTake.Offset < before)
                        {
                            before = incoming.ActiveTake.Offset;
                        }
                        Timecode after = position == aaj.ColorSpaceMode.BeforeCut ? new Timecode() : overlap - (position == aaj.ColorSpaceMode.CenteredOnCut ? overlap / 2 : new Timecode());
                        // The outgoing event grows at its end. The incoming one starts earlier by
                        // before and grows by the same amount, and its active take's offset drops
                        // by before so its media stays in place.
                        outgoing.Length = outgoing.Length + after;
                        incoming.Start = incoming.Start - before;
                        incoming.Length = incoming.Length + before;
                        if (incoming.ActiveTake != null) incoming.ActiveTake.Offset = incoming.ActiveTake.Offset - before;
                    }
                    // Pairs that still do not overlap, because of a gap or because they touch
                    // under DoNothing, get no cross-fade.
                    if (incoming.Start >= outgoing.End) continue;
                    // Both fades span exactly the overlap: for example, an outgoing end of 10.5s
                    // and an incoming start of 9.5s give 1s.
                    outgoing.FadeOut.Length = incoming.FadeIn.Length = outgoing.End - incoming.Start;
                    outgoing.FadeOut.Curve = fadesOptions.CrossFadeReciprocalCurve;
                    incoming.FadeIn.Curve = fadesOptions.CrossFadeCurve;
                    // With useLength and useCurve false, only the transition is set, so the length
                    // and curves set above stay. The transition follows the fade-in box and editor
                    // as they are shown now.
                    ApplyFade(incoming.FadeIn, false, null, false, CurveType.None, fadeInTransitionCheckEdit.CheckState, fadeInTransitionEditor.yix, fadeInTransitionEditor.yiw, random);
                }
            }
        }

        /// <summary>
        /// Puts the selected events of each track in the chosen order, one after another from the
        /// first one's start. Orders the host gives no data for (timecode, recorded date, counters
        /// in file names) leave the events as they are.
        /// </summary>
        void ApplySort()
        {
            SortOrder2 order = (SortOrder2)sortOrderComboBox.EditValue;
            act.DateSource dateSource = (act.DateSource)dateSourceComboBox.EditValue;
            Random random = new Random();
            foreach (Track track in VegasState.Vegas.Project.Tracks)
            {
                List<TrackEvent> events = track.Events.FindAll(trackEvent => trackEvent.Selected);
                // A track with fewer than two selected events has nothing to reorder.
                if (events.Count < 2) continue;
                // After sorting by start, events[0].Start is the earliest start, and the repacked
                // sequence begins there.
                events.Sort((a, b) => a.Start.CompareTo(b.Start));
                Timecode start = events[0].Start;
                switch (order)
                {
                    case SortOrder2.Random:
                        // A Fisher–Yates shuffle from the end: each position i swaps with a random
                        // j from 0 to i.
                        for (int i = events.Count - 1; 0 < i; i--)
                        {
                            int j = random.Next(i + 1);
                            TrackEvent swap = events[i];
                            events[i] = events[j];
                            events[j] = swap;
                        }
                        break;
                    case SortOrder2.Reverse:
                        events.Reverse();
                        break;
                    // Keeps the order by start, but the repacking loop still closes the gaps:
                    // events at 0–2s and 5–6s become 0–2s and 2–3s.
                    case SortOrder2.Position:
                        break;
                    case SortOrder2.Length:
                        // List.Sort is not stable, so events of equal length can change places.
                        events.Sort((a, b) => a.Length.CompareTo(b.Length));
                        break;
                    case SortOrder2.FileModifiedDate:
                    case SortOrder2.FileCreatedDate:
                    case SortOrder2.Chronologically:
                        // The date sources share their numbers with the sort orders.
                        int source = order == SortOrder2.Chronologically ? (int)dateSource : (int)order;
                        // Any other date source than the two file dates, such as a recorded date,
                        // skips the track.
                        if (source != (int)SortOrder2.FileModifiedDate && source != (int)SortOrder2.FileCreatedDate) continue;
                        bool created = source == (int)SortOrder2.FileCreatedDate;
                        // Events whose file is missing get DateTime.MinValue and so sort first.
                        events.Sort((a, b) => FileDate(a, created).CompareTo(FileDate(b, created)));
                        break;
                    case SortOrder2.ActiveTakeName:
                        // string.Compare orders null before any string, so events without an
                        // active take come first.
                        events.Sort((a, b) => string.Compare(a.ActiveTake != null ? a.ActiveTake.Name : null, b.ActiveTake != null ? b.ActiveTake.Name : null, StringComparison.CurrentCultureIgnoreCase));
                        break;
                    case SortOrder2.FileNameAlphabetically:
                        events.Sort((a, b) => string.Compare(a.ActiveTake != null ? System.IO.Path.GetFileName(a.ActiveTake.Media.FilePath) : null, b.ActiveTake != null ? System.IO.Path.GetFileName(b.ActiveTake.Media.FilePath) : null, StringComparison.CurrentCultureIgnoreCase));
                        break;
                    // Orders without a case, such as DoNotChange, leave the track's events where
                    // they are.
                    default:
                        continue;
                }
                // The events are laid end to end from the first start, in the new order. Example:
                // a start of 0s, with events of 2s and 1s reversed, gives 0–1s and then 1–3s.
                foreach (TrackEvent trackEvent in events)
                {
                    trackEvent.Start = start;
                    start = start + trackEvent.Length;
                }
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when there is no active take or its file does not exist;
        /// otherwise the file's local creation time or last-write time.
        /// </summary>
        static DateTime FileDate(TrackEvent trackEvent, bool created)
        {
            string path = trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Media.FilePath : null;
            if (path == null || !System.IO.File.Exists(path)) return DateTime.MinValue;
            return created ? System.IO.File.GetCreationTime(path) : System.IO.File.GetLastWriteTime(path);
        }

        /// <summary>
        /// lastTakeIndex starts at 0. Each call replaces it with TextHelpers.Max of its old value
        /// and the event's highest take index, Takes.Count - 1.
        /// </summary>
        private sealed class TakeIndexTracker
        {
            public int lastTakeIndex;

            internal void UpdateLastTakeIndex(TrackEvent trackEvent)
            {
                lastTakeIndex = TextHelpers.Max<int>(lastTakeIndex, trackEvent.Takes.Count - 1);
            }
        }

        /// <summary>
        /// For each context, adds the video event to selectedEvents, or the audio event when there
        /// is no video event, and marks each of the two that is present as selected. selectedEvents
        /// starts null and must be assigned before the first call.
        /// </summary>
        private sealed class SelectedEventCollector
        {
            public List<TrackEvent> selectedEvents;

            internal void CollectSelectedEvent(VideoAudioEventContext context)
            {
                if (context.Video != null)
                {
                    selectedEvents.Add(context.Video);
                    context.Video.Selected = true;
                }
                else
                {
                    selectedEvents.Add(context.Audio);
                }

                if (context.Audio != null)
                {
                    context.Audio.Selected = true;
                }
            }
        }

        /// <summary>
        /// OnApplyTrim has its own path only for LoopRegion and Region; Regions and Audio both use
        /// the event's start.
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

        /// <summary>
        /// Inside the form this nested enum hides App.Extending.ExtendMode: the length tab uses it,
        /// and the cross-fade extension names the other one in full.
        /// </summary>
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

        /// <summary>
        /// VideoCaptureComment and RecordedDateTime end in the default branch of OnApplyNames,
        /// which leaves the name as it is.
        /// </summary>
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
    /// A plugin entry whose constructor adds both commands to Items.
    /// </summary>
    public class MultichannelMappingCommand : PluginEntry
    {
        /// <summary>
        /// Two commands: the host's multichannel dialog, and the custom mapping of the project's
        /// audio tracks.
        /// </summary>
        public MultichannelMappingCommand()
        {
            // Its Invoked handler is the method of the single shared
            // MultichannelSaveHandler.Instance.
            DockCommand hostMapping = new DockCommand(agt.CommandOwner.Owner0, du.StringTable.MultichannelCommandName(), App.Images.ImageIndex.Audio16);
            hostMapping.Invoked += MultichannelSaveHandler.Instance.OnMultichannelDialog;
            Items.Add(hostMapping);
            // The handler keeps its own command in addInCommand, so RunMultichannelMapping can
            // hand that command to the dialog.
            AudioTrackFilterHandler handler = new AudioTrackFilterHandler();
            handler.addInCommand = new DockCommand(agt.CommandOwner.Owner0, du.StringTable.MultichannelMappingCommandName(), App.Images.ImageIndex.Audio16);
            handler.addInCommand.Invoked += handler.RunMultichannelMapping;
            Items.Add(handler.addInCommand);
        }

        [Serializable]
        private sealed class MultichannelSaveHandler
        {
            public static EventHandler saveProjectHandler;
            /// <summary>
            /// Created once, when the class is first used, and shared by every command of this
            /// type.
            /// </summary>
            public static readonly MultichannelSaveHandler Instance = new MultichannelSaveHandler();

            /// <summary>
            /// Shows the host's multichannel mapping dialog over the main window. On OK the project
            /// is saved, but an untitled project is not saved.
            /// </summary>
            internal void OnMultichannelDialog(object sender, EventArgs e)
            {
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
                // Takes the tracks that TrackFilters.GetTracks returns for the audio filter and
                // keeps only those that are AudioTrack.
                List<AudioTrack> tracks = new List<AudioTrack>(System.Linq.Enumerable.OfType<AudioTrack>(TrackFilters.GetTracks(App.Audio.Filters.AudioFilter.Audio, false)));
                // Walking backwards lets RemoveAt drop invalid tracks and tracks without events
                // without skipping any: removing an item shifts only the ones already visited.
                for (int i = tracks.Count - 1; 0 <= i; i--)
                {
                    if (!tracks[i].IsValid() || tracks[i].Events.Count == 0)
                    {
                        tracks.RemoveAt(i);
                    }
                }

                // The mapping dialog opens only with at least two remaining tracks; with zero or
                // one, a message from the string table is shown over the main window.
                if (2 <= tracks.Count)
                {
                    new sg.MultichannelMappingDialog(tracks) { AddInCommand = addInCommand }.dyr();
                }
                else
                {
                    DisplayEvents.ShowMessage(VegasState.Vegas.MainWindow, (string)du.StringTable.aays(), new object[0]);
                }
            }
        }
    }
}
