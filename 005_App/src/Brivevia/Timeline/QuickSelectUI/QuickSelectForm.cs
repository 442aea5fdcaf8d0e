using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using Brivevia.Controls;
using Brivevia.SkinnedPanels;
using Brivevia.Timeline.Events;
using AlertPresets;
using App.Extension;
using App.Images;
using Drawing;
using Helpers;

namespace Brivevia.Timeline.QuickSelectUI
{
    internal partial class QuickSelectForm : SkinnedHostPanel
    {
        private readonly QSelectOptions Settings;
        private bool _dataLoaded = false;
        private Directions _selectedDirection;
        private IContainer components;

        /// <summary>
        /// Loads the installed options and binds the presets list to the editor; later changes to
        /// the list go into the same options object.
        /// </summary>
        public QuickSelectForm()
        {
            InitializeComponent();

            this.Settings = ExtensionMain.GetOptions<QSelectOptions>();

            // The comparer decides when two presets count as duplicates.
            this.bindCtrlr.Bind<QSelectPreset>(this.Settings.Presets, QSelectPreset.CreateComparer(), true);

            this.lblHighlighter_Video.BackColor = ColorNameCache.FromString(this.Settings.VideoTrackColor);
            this.lblHighlighter_Audio.BackColor = ColorNameCache.FromString(this.Settings.AudioTrackColor);
            this.lblHighlighter_Event.BackColor = ColorNameCache.FromString(this.Settings.SelectedEventsColor);
            
            // The first SuperTip item is cast to a title item; this fails if the designer puts
            // another item type first.
            ToolTipItem tip_highlight_video = (ToolTipItem)((ToolTipTitleItem)this.lblHighlighter_Video.SuperTip.Items[0]);

            tip_highlight_video.Images = ImageIndex.Collection;
            tip_highlight_video.ImageIndex = ImageIndex.ColorPicker;

            ToolTipItem tip_highlight_audio = (ToolTipItem)((ToolTipTitleItem)this.lblHighlighter_Audio.SuperTip.Items[0]);

            tip_highlight_audio.Images = ImageIndex.Collection;
            tip_highlight_audio.ImageIndex = ImageIndex.ColorPicker;

            ToolTipItem tip_highlight_evts = (ToolTipItem)((ToolTipTitleItem)this.lblHighlighter_Event.SuperTip.Items[0]);

            tip_highlight_evts.Images = ImageIndex.Collection;
            tip_highlight_evts.ImageIndex = ImageIndex.ColorPicker;

            // Rows and empty space take the host skin's button face colour; grid lines are a
            // darker shade of it.
            this.tlPresets.Appearance.Row.BackColor = this.tlPresets.Appearance.Empty.BackColor = ScriptPortal.MediaSoftware.Skins.Skins.Colors.ButtonFace;

            this.tlPresets.Appearance.HorzLine.BackColor =
            this.tlPresets.Appearance.VertLine.BackColor = ControlPaint.DarkDark(ScriptPortal.MediaSoftware.Skins.Skins.Colors.ButtonFace);

            // Default direction is the centre cell.
            this._selectedDirection = Directions.MiddleCenter;

            this.miChangeClr.ImageIndex = ImageIndex.ChangeColor;
            this.miDup.ImageIndex = ImageIndex.DuplicatePreset;
            this.biPresetManager.ImageIndex = ImageIndex.PresetManager;
            this.biSavePreset.ImageIndex = ImageIndex.SavePreset;

            this.btnSelVideo.Image = ImageIndex.Collection.Images[ImageIndex.SelectVideo];
            this.btnSelOther.Image = ImageIndex.Collection.Images[ImageIndex.SelectOther];
            this.btnSelGen.Image = ImageIndex.Collection.Images[ImageIndex.SelectGenerated];
            this.btnSelImages.Image = ImageIndex.Collection.Images[ImageIndex.SelectImages];
            this.btnLoadPreset.Image = ImageIndex.Collection.Images[ImageIndex.LoadPreset];
            
            // Fills the take-name compare mode combo with Contains selected first.
            AlertPresetHelpers.FillEnumItems<StringCompareMode>(this.cbTakeNameCompMode, StringCompareMode.Contains);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal enum SelectionMode
        {
            Off,
            Tracks,
            Events
        }
    }
}
