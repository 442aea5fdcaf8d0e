/*
 * Sets up a dialog that configures how a sequence of numbers, timecodes, dates or text lines is
 * generated as text. The constructor fills the generator, range, codepage, format and unit combos,
 * gives the timecode and date editors their defaults and limits, and restores the saved generator,
 * export file and import file. Each ValueRangeBase subclass derives from start, end and step how
 * many values it yields and the interval, duration and frame length they occupy. ValueRange<T>
 * keeps Current between Minimum and Maximum, counting up or down, and clamps it at the end;
 * ToString renders the current value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using ScriptPortal.Vegas;
using Brivevia.Controls;
using VegasAPI;
using aem;
using ado;
using AlertPresets;
using App.Extension;
using App.Images;
using App.Project.Ranges;
using Base;
using ButtonPanels;
using du;
using Events;
using hj;
using PlugInNodes;
using Strings;
using TimelineScanning;
using Ui.Text;
using VegasHost;
using Versioning;
using yj;

namespace TextGenerators
{
    internal partial class TextGeneratorDialog : DialogBase
    {
        /// <summary>
        /// The range chosen for the current generation; released in Dispose.
        /// </summary>
        private TextGeneratorDialog.ValueRangeBase range;
        private IList items;
        private MarkerKind markerKind;
        private List<TrackEvent> events;
        private int index;
        private MarkersInfo markers;
        private string fileName;
        private bool updating;
        private bool modified;
        /// <summary>
        /// Non-null only when the constructor's generator lookup succeeds, which is also the
        /// condition for adding the two titles-based entries to the generator combo.
        /// </summary>
        private PlugInNode titlesPlugIn;
        private ClassNameRichTextBox nameRichTextBox;
        private bool initialized;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SimpleButton generateButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit rangeCombo;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit codepageCombo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit sourceDateFormatCombo;
        private DevExpress.XtraEditors.ComboBoxEdit sourceNameCombo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit importFileCheck;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.SimpleButton previewButton;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraTab.XtraTabPage tabPage4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage tabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraTab.XtraTabPage tabPage6;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton browseButton;
        private DevExpress.XtraEditors.TextEdit fileNameEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit numberingFormatCombo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit dateFormatCombo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit1;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private TimecodeEditor gapEditor;
        private DevExpress.XtraTab.XtraTabPage tabPage7;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CheckEdit selectedEventsCheck;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.ComboBoxEdit timeUnitCombo;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private TimecodeEditor lengthEditor;
        private DevExpress.XtraTab.XtraTabPage tabPage8;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private ButtonPanel buttonPanel;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraTab.XtraTabPage tabPage9;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private TimecodeEditor defaultLengthEditor;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private TimecodeEditor durationEditor;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit alignmentCombo;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit lengthChangeCombo;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private WheelTree wheelTree1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.ComboBoxEdit textGeneratorCombo;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SimpleButton optionsButton;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit rulerFormatCombo;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private TimecodeEditor startTimecodeEditor;
        private TimecodeEditor endTimecodeEditor;
        private TimecodeEditor stepTimecodeEditor;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit version11Check;
        private DevExpress.XtraTab.XtraTabPage tabPage10;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.SimpleButton exportBrowseButton;
        private DevExpress.XtraEditors.TextEdit exportFileNameEdit;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.ComboBoxEdit exportCodepageCombo;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.SpinEdit spinEdit5;
        private DevExpress.XtraEditors.SpinEdit spinEdit6;
        private DevExpress.XtraEditors.SpinEdit spinEdit7;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.CheckEdit checkEdit31;
        private DevExpress.XtraEditors.CheckEdit checkEdit32;
        private DevExpress.XtraEditors.CheckEdit checkEdit33;
        private DevExpress.XtraEditors.CheckEdit checkEdit34;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CheckEdit checkEdit35;
        private DevExpress.XtraEditors.CheckEdit checkEdit36;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.CheckEdit checkEdit37;
        private DevExpress.XtraEditors.CheckEdit checkEdit38;
        private TimecodeEditor intervalEditor;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit39;
        private DevExpress.XtraEditors.CheckEdit rulerOffsetCheck;

        public TextGeneratorDialog(string filename)
        {
            InitializeComponent();
            SetIcon(ImageIndex.DialogTextGenerator);
            generateButton.Image = ImageIndex.Collection.Images[ImageIndex.Generate];
            previewButton.Image = ImageIndex.Collection.Images[ImageIndex.Preview];
            cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            optionsButton.Image = ImageIndex.Collection.Images[ImageIndex.Options];
            // Tab headers are hidden, so the user cannot switch pages by clicking them; the
            // visible page has to be chosen in code.
            tabControl.ShowTabHeader = DefaultBoolean.False;
            // Hidden when the host's major version is below 11.
            if (VersionInfo.AssemblyVersion.Major < 11)
                version11Check.Visible = false;
            try
            {
                // Each generator entry is added only when its plug-in is installed; if neither is
                // found the combo gets no entries from here.
                if (PlugInNodeHelpers.GetPlugIn(ResourceStrings.Text17, ScriptPortal.Vegas.PlugInKind.Generator) != null)
                    AlertPresetHelpers.AddItem(textGeneratorCombo, TextGeneratorPlugin.LegacyText);
                titlesPlugIn = PlugInNodeHelpers.GetPlugIn(ResourceStrings.Text19, ScriptPortal.Vegas.PlugInKind.Generator);
                if (titlesPlugIn != null)
                {
                    AlertPresetHelpers.AddItem(textGeneratorCombo, TextGeneratorPlugin.TitlesAndText);
                    AlertPresetHelpers.AddItem(textGeneratorCombo, TextGeneratorPlugin.BriveviaSubtitleGenerator);
                }
                // The first entry is selected first, so a failed restore below leaves a valid
                // selection instead of none.
                textGeneratorCombo.SelectedIndex = 0;
                // Any failure to restore the saved generator is swallowed, keeping index 0.
                try
                {
                    AlertPresetHelpers.SelectItem(textGeneratorCombo, ExtensionMain.Settings.Get(StringTable.TextGeneratorPluginKey(), TextGeneratorPlugin.TitlesAndText));
                }
                catch { }
            }
            finally
            {
                // The handler is attached only after the combo is filled and its selection
                // restored, so those steps do not fire it. The finally block still attaches it and
                // runs it once to sync the dependent controls, even if a plug-in lookup throws.
                textGeneratorCombo.SelectedIndexChanged += new EventHandler(OnTextGeneratorChanged);
                OnTextGeneratorChanged(textGeneratorCombo, EventArgs.Empty);
            }
            AlertPresetHelpers.FillEnumCombo(this.rangeCombo, RenderRange.EntireProject);
            AlertPresetHelpers.FillCodepages(this.codepageCombo);
            AlertPresetHelpers.FillEnumCombo(this.sourceNameCombo, SourceNameKind.ActiveTakeName);
            AlertPresetHelpers.FillDateFormats(this.sourceDateFormatCombo);
            // Timecode editors whose minimum is set to TimeConverter.MinimumTime should not drop to
            // zero or a negative length.
            this.durationEditor.Value = Timecode.FromSeconds(5.0);
            this.durationEditor.Range.Minimum = TimeConverter.MinimumTime;
            AlertPresetHelpers.FillEnumCombo(this.numberingFormatCombo, NumberingFormat.Integer);
            // Defaults the ruler format choice to the project's current ruler format.
            AlertPresetHelpers.dil(this.rulerFormatCombo, VegasState.Vegas.Project.Ruler.Format, true);
            AlertPresetHelpers.FillDateFormats(this.dateFormatCombo, StringTable.FixedPointFormat());
            AlertPresetHelpers.FillEnumCombo(this.timeUnitCombo, TimeUnit.Seconds);
            // Defaults of 0, 10 and 1 seconds give a timecode range of 10 / 1 + 1 = 11 values.
            this.startTimecodeEditor.Value = Timecode.FromMilliseconds(0.0);
            this.endTimecodeEditor.Value = Timecode.FromSeconds(10.0);
            this.stepTimecodeEditor.Value = Timecode.FromSeconds(1.0);
            this.stepTimecodeEditor.Range.Minimum = TimeConverter.MinimumTime;
            // Now is read once, so the end date is exactly 10 seconds after the start.
            DateTime now = DateTime.Now;
            this.startDateEdit.EditValue = now;
            this.endDateEdit.EditValue = now.AddSeconds(10.0);
            this.lengthEditor.Range.Minimum = TimeConverter.MinimumTime;
            // 72000 seconds is a 20-hour cap on length; the same cap applies to the gap and
            // default-length editors.
            this.lengthEditor.Range.Maximum = Timecode.FromSeconds(72000.0);
            this.gapEditor.Range.Minimum = TimeConverter.MinimumTime;
            this.gapEditor.Range.Maximum = Timecode.FromSeconds(72000.0);
            // Lets the user limit generation to selected events only when the timeline has a
            // selection.
            this.selectedEventsCheck.Enabled = TimelineHelpers.HasSelectedEvents();
            this.browseButton.Image = ImageIndex.Collection.Images[ImageIndex.Browse];
            this.exportBrowseButton.Image = ImageIndex.Collection.Images[ImageIndex.Browse];
            AlertPresetHelpers.FillCodepages(this.exportCodepageCombo, StringTable.DefaultCodepage());
            this.intervalEditor.Value = Timecode.FromSeconds(1.0);
            this.intervalEditor.Range.Minimum = TimeConverter.MinimumTime;
            this.exportFileNameEdit.Text = ExtensionMain.Settings.Get<string>(StringTable.ExportFileNameKey(), string.Empty);
            // The ruler-offset option only matters when the project ruler does not start at zero,
            // so it is disabled otherwise.
            this.rulerOffsetCheck.Enabled = VegasState.Vegas.Project.Ruler.StartTime != TimeConverter.Zero;
            this.defaultLengthEditor.Range.Minimum = TimeConverter.MinimumTime;
            this.defaultLengthEditor.Range.Maximum = Timecode.FromSeconds(72000.0);
            this.defaultLengthEditor.Value = Timecode.FromSeconds(5.0);
            AlertPresetHelpers.FillEnumCombo(this.alignmentCombo, System.Windows.Forms.VisualStyles.ContentAlignment.Left);
            AlertPresetHelpers.FillNamedEnum(this.lengthChangeCombo, LengthChangeType.DoNotChange);
            ((Tuples.NamedPair<string, LengthChangeType>)this.lengthChangeCombo.SelectedItem).First = StringTable.DoNotChangeLengthText();
            // Moving to index 1 and back to 0 makes the return to the first item a real selection
            // change rather than a no-op assignment. This needs at least two items in the combo.
            this.lengthChangeCombo.SelectedIndex = 1;
            this.lengthChangeCombo.SelectedIndex = 0;
            this.buttonPanel.Version = StringTable.PanelVersion();
            // A file passed in by the caller wins over the saved one and also ticks the import
            // option; the saved-file restore below is skipped.
            if (filename != null)
            {
                this.fileNameEdit.Text = filename;
                this.importFileCheck.Checked = true;
                return;
            }
            filename = ExtensionMain.Settings.Get<string>(StringTable.ImportFileNameKey(), string.Empty);
            // A saved import file is restored only if it still exists, and unlike a passed-in file
            // it does not tick the import option.
            if (StringHelper.IsNullOrEmpty(filename) || !FileHelper.Exists(filename))
                return;
            this.fileNameEdit.Text = filename;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Drops references to range data, events, markers and the plug-in node so they can
                // be collected even while the form object stays alive.
                this.range = null;
                this.items = null;
                this.events = null;
                this.markers = null;
                this.titlesPlugIn = null;
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private abstract partial class ValueRangeBase
        {
            /// <summary>
            /// Number of values the range yields; subclasses set it through Count together with the
            /// per-value Interval, total Duration and FrameLength.
            /// </summary>
            private long count;
            private Timecode interval;
            private Timecode duration;
            private Timecode frameLength;

            public abstract void Reset();
            public abstract void Rewind();
            public abstract bool IsAtLimit();
            public abstract bool Validate(IWin32Window owner);
        }

        /// <summary>
        /// Shared stepping logic for ordered value types. Minimum is the start and Maximum the end,
        /// so Minimum may be larger than Maximum when counting down.
        /// </summary>
        private abstract class ValueRange<T> : ValueRangeBase where T : IComparable
        {
            private T current;
            private T minimum;
            private T maximum;

            protected ValueRange(T start, T end)
            {
                this.minimum = start;
                this.maximum = end;
                this.current = this.minimum;
            }

            protected T Minimum
            {
                get => this.minimum;
                set => this.minimum = value;
            }

            protected T Maximum
            {
                get => this.maximum;
                set => this.maximum = value;
            }

            protected T Current
            {
                get => this.current;
                // Assigning a value past the end stores Maximum instead, so the last value is
                // always exactly the end. For example, with 1 to 10 by 2, assigning 11 yields 10.
                set
                {
                    this.current = value;
                    if (this.IsAtLimit())
                        this.current = this.Maximum;
                }
            }

            /// <summary>
            /// Writes the field directly rather than through the Current setter, so no clamping
            /// runs on rewind.
            /// </summary>
            public override void Rewind() => this.current = this.Minimum;

            /// <summary>
            /// Reaching Maximum counts as the limit. Otherwise the sign of the comparison with
            /// Maximum is tested against the direction of the range. Ascending (min &lt; max) gives
            /// -(-1) = 1, so only values above Maximum are at the limit. Descending gives -1, so
            /// only values below it are. The test relies on CompareTo returning -1, 0 or 1.
            /// </summary>
            public override bool IsAtLimit()
            {
                int num = this.Current.CompareTo(this.Maximum);
                if (num != 0)
                    return num == -this.minimum.CompareTo(this.maximum);
                return true;
            }

            public override bool Validate(IWin32Window owner)
            {
                // A range whose start equals its end is rejected with a message; callers see false
                // and should not generate.
                if (this.minimum.CompareTo(this.maximum) == 0)
                {
                    DisplayEvents.ShowMessage(owner, StringTable.EmptyRangeMessage(), new object[0]);
                    return false;
                }
                return true;
            }
        }

        private sealed partial class IntegerRange : ValueRange<long>
        {
            private readonly long step;
            private readonly long signedStep;
            private readonly string format;
            private readonly long span;

            /// <summary>
            /// digits sets zero-padding for output, e.g. 3 digits renders 7 as 007.
            /// </summary>
            public IntegerRange(long start, long end, long step, int digits)
                : base(start, end)
            {
                this.step = step;
                this.format = new string('0', digits);
                // signedStep is negative for descending ranges, while step itself stays as given.
                this.signedStep = start < end ? this.step : -this.step;
                // The value count is the ceiling of distance / step + 1. For 1 to 10 by 2: 9 / 2 +
                // 1 = 5.5, rounded up to 6. That is 1, 3, 5, 7, 9, then 11 clamped to 10. A zero
                // step makes the quotient infinite or NaN, and Convert.ToInt64 then throws
                // OverflowException.
                double d = (double)Math.Abs(end - start) / (double)step + 1.0;
                double num1 = Math.Floor(d);
                long num2 = Convert.ToInt64(num1 < d ? num1 + 1.0 : d);
                this.span = num2 * step;
                this.Count = num2;
                // Each value gets one second of timeline, so Duration in seconds equals the count.
                this.Interval = Timecode.FromSeconds(1.0);
                this.Duration = Timecode.FromSeconds((double)num2);
                this.FrameLength = Timecode.FromFrames(num2);
            }

            public override string ToString() => this.Current.ToString(this.format, CultureInfo.InvariantCulture);
        }

        private sealed partial class FractionalRange : ValueRange<double>
        {
            private readonly double step;
            private readonly double signedStep;
            private readonly double span;
            private readonly string format;

            public FractionalRange(double start, double end, double step)
                : base(start, end)
            {
                this.step = step;
                // Output precision is the largest number of fractional digits among start, end and
                // step, after each is rendered in the invariant culture and its trailing zeros are
                // trimmed. For example, if they render as 0.5, 2.25 and 0.25, the widest has 2
                // digits, so every value is printed with 2 decimals.
                string decimalSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
                string str1 = start.ToString(StringTable.DecimalFormat(), CultureInfo.InvariantCulture).TrimEnd('0');
                int length1 = str1.Substring(str1.IndexOf(decimalSeparator, StringComparison.Ordinal) + 1).Length;
                string str2 = end.ToString(StringTable.DecimalFormat(), CultureInfo.InvariantCulture).TrimEnd('0');
                int length2 = str2.Substring(str2.IndexOf(decimalSeparator, StringComparison.Ordinal) + 1).Length;
                string str3 = step.ToString(StringTable.DecimalFormat(), CultureInfo.InvariantCulture).TrimEnd('0');
                int num = Math.Max(str3.Substring(str3.IndexOf(decimalSeparator, StringComparison.Ordinal) + 1).Length, Math.Max(length1, length2));
                this.format = StringTable.FixedPointFormat() + num.ToString();
                this.signedStep = start < end ? this.step : -this.step;
                // Same ceiling rule as IntegerRange. For 0 to 1 by 0.3: 1 / 0.3 + 1 ≈ 4.33,
                // rounded up to 5. That is 0, 0.3, 0.6, 0.9, then 1.2 clamped to 1.
                double d = Math.Abs(end - start) / step + 1.0;
                double num1 = Math.Floor(d);
                long num2 = Convert.ToInt64(num1 < d ? num1 + 1.0 : d);
                this.span = (double)num2 * step;
                this.Count = num2;
                this.Interval = Timecode.FromSeconds(1.0);
                this.Duration = Timecode.FromSeconds((double)num2);
                this.FrameLength = Timecode.FromFrames(num2);
            }

            public override string ToString() => this.Current.ToString(this.format, CultureInfo.InvariantCulture);
        }

        private sealed partial class TimecodeRange : ValueRange<Timecode>
        {
            private readonly Timecode step;
            private readonly Timecode signedStep;
            private readonly RulerFormat format;
            private readonly Timecode span;

            public TimecodeRange(Timecode start, Timecode end, Timecode step, RulerFormat format)
                : base(start, end)
            {
                this.step = step;
                this.format = format;
                this.signedStep = start < end ? this.step : -this.step;
                // Distance and step are compared in Nanos, so the count is exact for whole
                // multiples. With the constructor defaults (0 to 10 s by 1 s) this gives 11.
                double d = (double)(start < end ? end - start : start - end).Nanos / (double)step.Nanos + 1.0;
                double num1 = Math.Floor(d);
                long num2 = Convert.ToInt64(num1 < d ? num1 + 1.0 : d);
                this.Count = num2;
                this.span = Timecode.FromNanos(num2 * step.Nanos);
                // Unlike the numeric ranges, each value lasts one step of timeline time, so
                // Duration is count × step rather than count seconds.
                this.Interval = this.step;
                this.Duration = this.span;
                this.FrameLength = Timecode.FromFrames(num2);
            }

            /// <summary>
            /// Formatted with the chosen ruler format rather than a numeric format string.
            /// </summary>
            public override string ToString() => this.Current.ToString(this.format);
        }

        private sealed partial class DateRange : ValueRange<DateTime>
        {
            private readonly long step;
            private readonly TimeUnit unit;
            private readonly long signedStep;
            private readonly string format;
            private readonly long spanTicks;
            private readonly long stepTicks;

            public DateRange(DateTime start, DateTime end, long step, TimeUnit unit, string format)
                : base(start, end)
            {
                this.step = step;
                this.unit = unit;
                this.format = format;
                this.signedStep = start < end ? this.step : -this.step;
                // GetStepTicks turns the step count and unit into a step length in ticks; the
                // value count then follows the same ceiling rule. For example, a 10-second span
                // with a 10-second step gives 2 values.
                this.stepTicks = TextGeneratorDialog.GetStepTicks(this.step, this.unit);
                double d = (double)Math.Abs((end - start).Ticks) / (double)this.stepTicks + 1.0;
                double num1 = Math.Floor(d);
                long num2 = Convert.ToInt64(num1 < d ? num1 + 1.0 : d);
                this.spanTicks = num2 * this.stepTicks;
                // Spans of five hours or less are laid out using the tick values of step and span.
                // Longer spans fall back to one second per value, so Duration becomes count
                // seconds.
                if (TimeSpan.FromTicks(this.spanTicks).TotalHours <= 5.0)
                {
                    this.Interval = Timecode.FromNanos(this.stepTicks);
                    this.Duration = Timecode.FromNanos(this.spanTicks);
                    this.FrameLength = Timecode.FromFrames(num2);
                }
                else
                {
                    this.Interval = Timecode.FromSeconds(1.0);
                    this.Duration = Timecode.FromSeconds((double)num2);
                    this.FrameLength = Timecode.FromFrames(num2);
                }
                this.Count = num2;
            }

            public override string ToString() => this.Current.ToString(this.format);
        }

        private sealed partial class TextListRange : ValueRangeBase
        {
            private readonly string[] items;
            private int index;

            public TextListRange(string[] items)
            {
                this.items = items;
                // One value per line of text, each lasting one second. An empty array gives a
                // count of 0, and ToString would then throw IndexOutOfRangeException.
                this.Count = this.items.Length;
                this.Interval = Timecode.FromSeconds(1.0);
                this.Duration = Timecode.FromSeconds((double)this.Count);
                this.FrameLength = Timecode.FromFrames(this.Count);
            }

            /// <summary>
            /// index selects the current item and must stay within 0 to Count - 1.
            /// </summary>
            public override string ToString() => this.items[this.index];
        }

        private static class IntegerPattern
        {
            /// <summary>
            /// Multiline makes ^ and $ match at each line break. The compiled regex is built once,
            /// at the latest when this field is first read, and then reused.
            /// </summary>
            internal static readonly Regex regex = new Regex(StringTable.IntegerPatternText(), RegexOptions.Multiline | RegexOptions.Compiled);
        }

        private static class FractionalPattern
        {
            internal static readonly Regex regex = new Regex(StringTable.FractionalPatternText(), RegexOptions.Multiline | RegexOptions.Compiled);
        }

        /// <summary>
        /// Receives the text events created for one generation, together with the generator and the
        /// video track they were placed on.
        /// </summary>
        private delegate void TextEventCallback(List<VideoEvent> textEvents, sk.TextGeneratorInfo generator, VideoTrack videoTrack);

        private enum RangeKind
        {
            Option0 = 0,
            Option1 = 1,
            Option2 = 2,
            Option3 = 3,
            Option4 = 4,
            Option5 = 5,
            Option6 = 6,
            Option7 = 7,
            Option8 = 8,
            Option9 = 9,
        }

        private enum NumberingFormat
        {
            [Description("Integer")]
            Integer,
            [Description("Fractional")]
            Fractional,
            [Description("Timecode")]
            Timecode,
            [Description("Date/Time")]
            DateTime,
            [Description("Text")]
            Text,
        }

        /// <summary>
        /// The constructor defaults the source-name combo to ActiveTakeName.
        /// </summary>
        private enum SourceNameKind
        {
            [Description("Active Take Name")]
            ActiveTakeName,
            [Description("Media File Name")]
            MediaFileName,
            [Description("Media File Path")]
            MediaFilePath,
            [Description("Media Comment")]
            MediaComment,
            [Description("Tape Name")]
            TapeName,
            [Description("Video Capture Comment")]
            VideoCaptureComment,
            [Description("Recorded Date/Time")]
            RecordedDateTime,
            [Description("File Created Date")]
            FileCreatedDate,
            [Description("File Modified Date")]
            FileModifiedDate,
            [Description("Text from <MediaFileName>.txt")]
            TextFromMediaFile
        }

        /// <summary>
        /// Combined with a step count by GetStepTicks in DateRange. The constructor defaults the
        /// unit combo to Seconds.
        /// </summary>
        private enum TimeUnit
        {
            [Description("seconds")]
            Seconds,
            [Description("minutes")]
            Minutes,
            [Description("hours")]
            Hours,
            [Description("days")]
            Days,
            [Description("weeks")]
            Weeks,
            [Description("months")]
            Months,
            [Description("years")]
            Years
        }
    }
}
