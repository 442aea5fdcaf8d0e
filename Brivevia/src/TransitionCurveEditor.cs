/*
 * A user control that edits transition presets in a popup, which holds a two-column tree, a preset
 * list and preset buttons. At runtime each instance gets its own Guid, sets its button images and
 * binds the transitions from the global preset options. It also subscribes to a messenger topic
 * and scales the popup's minimum size by the UI scale factor. EndInit hands over to VegasEndInit
 * once _Vegas is set. Dispose unsubscribes, closes the popup and clears the tree before it
 * releases its references.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using App.Chat.Messaging;
using App.Extension;
using App.Images;
using PresetComparers;
using Text;
using Brivevia.Extensions;
using Brivevia.Helpers;
using du;
using DXR = DevExpress.XtraEditors.Repository;

namespace aft
{

[Designer(typeof(ControlDesigner))]
[DefaultEvent("Changed")]
partial class TransitionCurveEditor : DevExpress.XtraEditors.XtraUserControl, ISupportInitialize
{
    #region Fields

    /// <summary>
    /// This stays Guid.Empty in the designer and gets a new value for each runtime instance.
    /// </summary>
    private readonly Guid idGuid;
    private string idXmlKey;
    private bool _IsLoading;
    private GlobalPresets _PresetManager;
    private bool _IsUpdating;
    private bool _IsChanged;
    private IContainer components;
    private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
    private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
    private Brivevia.Controls.WheelTree virtualTreeListView;
    private DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn;
    private DevExpress.XtraTreeList.Columns.TreeListColumn valueColumn;
    private DevExpress.XtraEditors.PanelControl panelControl;
    private ListEditorControl listBoxControl;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.SimpleButton removeButton;
    private DevExpress.XtraEditors.SimpleButton addButton;
    private DevExpress.XtraEditors.DropDownButton presetsButton;
    private DevExpress.XtraEditors.SimpleButton editButton;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.SimpleButton moveDownButton;
    private DevExpress.XtraEditors.SimpleButton moveUpButton;

    #endregion

    #region Constructor & Destructor

    public TransitionCurveEditor()
    {
        InitializeComponent();

        // The XML key is read even in design mode, unlike the runtime-only setup below.
        idXmlKey = StringTable.ReadTransitionXmlKey();

        if (!TextHelpers.IsDesignMode(this))
        {
            idGuid = Guid.NewGuid();

            presetsButton.Image = ImageIndex.Collection.Images[ImageIndex.Presets];
            addButton.Image = ImageIndex.Collection.Images[ImageIndex.Add];
            removeButton.Image = ImageIndex.Collection.Images[ImageIndex.Remove];
            saveButton.Image = ImageIndex.Collection.Images[ImageIndex.Save];
            okButton.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            editButton.Image = ImageIndex.Collection.Images[ImageIndex.Edit];
            moveUpButton.Image = ImageIndex.Collection.Images[ImageIndex.MoveUp];
            moveDownButton.Image = ImageIndex.Collection.Images[ImageIndex.MoveDown];

            _PresetManager = ExtensionMain.GetOptions<GlobalPresets>();

            // The transitions from the shared GlobalPresets options go to listBoxControl together
            // with a PresetComparer.
            listBoxControl.dbz<Preset>(_PresetManager.Transitions, new PresetComparer(), true);

            ExtensionMain.Messenger.Subscribe(new MessageHandler(OnMessageReceived), new string[] { (string)StringTable.ReadText070() });

            // resize popup to DPI scaling
            System.Drawing.Size tileSize = ((DXR.RepositoryItemPopupBase)popupContainerEdit.Properties).PopupFormMinSize;
            // Floor keeps the scaled size from rounding up. A 301 x 201 minimum at a 1.25 factor
            // gives 376.25 x 251.25, which becomes 376 x 251.
            SizeF scalingFactor = ExtensionMain.UIScaleFactor;
            int width = System.Convert.ToInt32(Math.Floor(tileSize.Width * scalingFactor.Width));
            int height = System.Convert.ToInt32(Math.Floor(tileSize.Height * scalingFactor.Height));
            var scaledPopupSize = new System.Drawing.Size(width, height);
            ((DXR.RepositoryItemPopupBase)popupContainerEdit.Properties).PopupFormMinSize = scaledPopupSize;
        }
    }

    #endregion

    #region ISupportInitialize

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
        // VegasEndInit runs only at runtime and only once _Vegas has been set. BeginInit does
        // nothing.
        if ((!TextHelpers.IsDesignMode(this)) && (_Vegas != null))
        {
            VegasEndInit();
        }
    }
    #endregion

    #region Disposing

    protected override void Dispose(bool dispose)
    {
        if (dispose)
        {
            // Unsubscribing uses the same design-mode condition and the same topic as the
            // constructor.
            if (!TextHelpers.IsDesignMode(this)) ExtensionMain.Messenger.Unsubscribe(new MessageHandler(OnMessageReceived), new string[] { (string)StringTable.ReadText070() });

            // The popup is closed first. Then the tree nodes and the edit value are cleared and
            // the references are dropped.
            popupContainerEdit.ClosePopup();

            virtualTreeListView.ClearNodes();

            popupContainerEdit.EditValue = null;
            _Vegas = null;
            _PresetManager = null;
        }

        base.Dispose(dispose);
    }
    #endregion

    #region Message

    /// <summary>
    /// Marked Serializable so the message can go through .NET serialization.
    /// </summary>
    [Serializable]
    private sealed class Msg
    {
        /// <summary>
        /// A Guid, the same kind of id that each runtime instance holds in idGuid.
        /// </summary>
        public Guid ControlID;

        [DefaultValue(null)]
        public string DefaultPresetName;
    }
    #endregion
}
}
