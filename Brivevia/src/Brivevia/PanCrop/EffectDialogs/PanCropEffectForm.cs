/*
 * Dialog that collects a name and description for a custom pan/crop effect. The constructor builds
 * the controls and sets the add and remove button images. When an existing preset is passed, it
 * shows the replace checkbox and copies the preset's non-null name and description into the text
 * boxes.
 */
using System.ComponentModel;
using App.Images;
using Base;
using DevExpress.XtraEditors;
using Brivevia.Edit;

namespace Brivevia.PanCrop.EffectDialogs
{
    internal partial class PanCropEffectForm : DialogBase
    {
        #region Fields

        /// <summary>
        /// Holds the editEvent argument, which is also the initial state of the replace checkbox.
        /// </summary>
        private readonly bool _editEvent;
        private IContainer components;
        private LabelControl labelControlName;
        private LabelControl labelControlDescription;
        private TextEdit textEditName;
        private MemoEdit memoEditDescription;
        private SimpleButton buttonRemove;
        private SimpleButton buttonAdd;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private CheckEdit checkEditReplace;

        #endregion Fields

        #region Public Constructors

        public PanCropEffectForm(PanCropCustomEffect preset, bool editEvent)
            : base()
        {
            this.InitializeComponent();
            //set images
            this.buttonRemove.Image = ImageIndex.Collection.Images[ImageIndex.RemoveCross];
            this.buttonAdd.Image = ImageIndex.Collection.Images[ImageIndex.AddBlue];
            //set visibility
            this.checkEditReplace.Visible = preset != null;
            // The replace checkbox is set from editEvent even when it stays hidden because no
            // preset was given.
            this.checkEditReplace.Checked = _editEvent = editEvent;
            //update controls
            if (preset != null)
            {
                if (preset.Name != null)
                    this.textEditName.Text = preset.Name;
                if (preset.Description != null)
                    this.memoEditDescription.Text = preset.Description;
            }
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Protected Methods
    }
}
