/*
 * Options dialog for the render assistant add-in, bound to one RenderAssistantOptions instance
 * supplied by the caller. The constructor builds the controls, assigns images, and fills the
 * shutdown and priority combo boxes. It then hands the preset list to presetListEditor, together
 * with a comparer that judges presets by Equalize. Separate MailProperties and
 * PushNotificationProperties instances are created here rather than taken from the options.
 * OptionsSnapshot carries a scheduled flag and a start and end time, which TimeRangeDialog reads
 * to preset its controls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Brivevia.Helpers;
using Brivevia.Transcoder;

namespace OptionsDialog
{
	internal partial class RenderAssistantOptionsDialog : global::Base.DialogBase
	{
		private OptionsSnapshot snapshot;
		private RenderAssistantOptions options;
		/// <summary>
		/// Readonly and created fresh in the constructor, so both start at their class defaults,
		/// such as port 25 and the string-table subject and body for mail.
		/// </summary>
		private readonly MailProperties mailProperties;
		private readonly PushNotificationProperties pushProperties;
		private wb.SettingsBinder binder;
		private IContainer components;
		private SimpleButton okButton;
		private SimpleButton cancelButton;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private CheckEdit activeCheckEdit;
		private LabelControl labelControl1;
		private ColorEdit colorEdit1;
		private LabelControl labelControl2;
		private ColorEdit colorEdit2;
		private ZoomTrackBarControl volumeTrackBar;
		private CheckEdit checkEdit3;
		private GroupControl groupControl1;
		private PopupContainerEdit popupContainerEdit1;
		private PopupContainerControl popupContainerControl1;
		private ButtonEdit buttonEdit1;
		private CheckEdit checkEdit4;
		private CheckEdit checkEdit5;
		private CheckEdit checkEdit6;
		private ComboBoxEdit shutdownModeComboBox;
		private ButtonEdit buttonEdit2;
		private CheckEdit checkEdit7;
		private CheckEdit checkEdit8;
		private ge.ListEditorControl presetListEditor;
		private BarManager barManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private DropDownButton dropDownButton1;
		private SimpleButton simpleButton1;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private CheckEdit checkEdit9;
		private LabelControl labelControl7;
		private SpinEdit spinEdit1;
		private SimpleButton mailSettingsButton;
		private LabelControl labelControl8;
		private CheckEdit checkEdit10;
		private CheckEdit checkEdit11;
		private SimpleButton pushSettingsButton;
		private CheckEdit checkEdit12;
		private LabelControl labelControl9;
		private ComboBoxEdit priorityComboBox;
		private CheckEdit checkEdit13;
		private GroupControl groupControl2;
		private SimpleButton timeRangeButton;
		private CheckEdit checkEdit14;
		
		public RenderAssistantOptionsDialog(RenderAssistantOptions options)
		{
			// Called first, because every later line in the constructor reads a control field.
			hmb();
			this.options = options;
			mailProperties = new MailProperties();
			pushProperties = new PushNotificationProperties();
			
			barManager.Images = global::App.Images.ImageIndex.Collection;
			dyu(global::App.Images.ImageIndex.cos);
			okButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmy];
			cancelButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmz];
			simpleButton1.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cko];
			timeRangeButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.css];
			dropDownButton1.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cld];
			mailSettingsButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cps];
			pushSettingsButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.csb];
			// The 0 to 100 range and the starting value of 100 line up with the preset's
			// NewAudioVolume default of 100.
			volumeTrackBar.Properties.Minimum = 0;
			volumeTrackBar.Properties.Maximum = 100;
			volumeTrackBar.Value = 100;

			global::AlertPresets.AlertPresetHelpers.dhn<ShutdownMode>(shutdownModeComboBox, ShutdownMode.Hibernate);
			global::AlertPresets.AlertPresetHelpers.dhk<ShutdownMode>(shutdownModeComboBox, ShutdownMode.DoNothing);
			
			// Five priorities are added in order from Idle to High. BelowNormal and AboveNormal
			// get caption strings from the string table, and ProcessPriorityClass.RealTime is not
			// offered.
			global::AlertPresets.AlertPresetHelpers.dhm<ProcessPriorityClass>(priorityComboBox, ProcessPriorityClass.Idle);
			global::AlertPresets.AlertPresetHelpers.dhm<ProcessPriorityClass>(priorityComboBox, (string)du.StringTable.aidn(), ProcessPriorityClass.BelowNormal);
			global::AlertPresets.AlertPresetHelpers.dhm<ProcessPriorityClass>(priorityComboBox, ProcessPriorityClass.Normal);
			global::AlertPresets.AlertPresetHelpers.dhm<ProcessPriorityClass>(priorityComboBox, (string)du.StringTable.aido(), ProcessPriorityClass.AboveNormal);
			global::AlertPresets.AlertPresetHelpers.dhm<ProcessPriorityClass>(priorityComboBox, ProcessPriorityClass.High);
			
			// Idle matches the RenderPriority default set by the RenderAssistantPreset
			// constructor.
			global::AlertPresets.AlertPresetHelpers.dhj<ProcessPriorityClass>(priorityComboBox, ProcessPriorityClass.Idle);
			
			// Shown only when VersionInfo.AssemblyVersion.Major is 18 or higher, so version 17
			// hides it. RenderAssistantTray uses the same threshold for skipPassFile.
			checkEdit14.Visible = global::Versioning.VersionInfo.AssemblyVersion.Major >= 18;

			activeCheckEdit.Checked = this.options.Active;
			// The comparer from CreateComparer ignores the settings of features that are switched
			// off. For example, two presets with PlaySound false compare equal even if their
			// SoundFile differs.
			presetListEditor.dbz<RenderAssistantPreset>(this.options.Presets, RenderAssistantPreset.CreateComparer(), true);
			// Passes the same string-table name that GetOrCreateDefaultPreset gives to the hidden
			// default preset.
			presetListEditor.dcb((string)du.StringTable.zwn(), false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				options = null;
				// Detaches the shared ImageIndex.Collection assigned in the constructor from
				// barManager before the components are disposed.
				barManager.Images = null;

				if (components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}

		internal class OptionsSnapshot
		{
			public bool scheduled;
			public DateTime startTime;
			public DateTime endTime;
		}
	}
}
