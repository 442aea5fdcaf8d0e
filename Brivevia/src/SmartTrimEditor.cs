/*
 * A dialog for editing Smart Trim options. A memo holds the command line, and a preset list is
 * bound to the options' command-line presets. The constructor loads the button and menu images
 * from the shared ImageIndex collection and moves the options into the controls. Dispose releases
 * the options and detaches that collection before it disposes the components.
 */
using System.Drawing;
using DevExpress.XtraBars;
using System.Windows.Forms.Design;
using App.Images;
using Base;
using Brivevia.SmartTrim;
using ge;

#region SmartTrimEditor Class

/// <summary>
/// A dialog to select automatic Smart Trim Options.
/// </summary>
partial class SmartTrimEditor : DialogBase
{
    #region Fields

    private SmartTrimOptions Options;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.LabelControl labelControl;
    private DevExpress.XtraEditors.MemoEdit memoEdit;
    private ListEditorControl comboBoxPresets;
    private BarManager barManager;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private DevExpress.XtraEditors.DropDownButton presetsButton;
    private PopupMenu popupMenu;
    private DevExpress.XtraEditors.DropDownButton dropDownButton;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private BarButtonItem barButtonItem5;

    #endregion

    #region Constructor & Destructor

    public SmartTrimEditor(SmartTrimOptions options)
    {
        InitializeComponent();

        cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
        okButton.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
        presetsButton.Image = ImageIndex.Collection.Images[ImageIndex.Presets];
        barManager.Images = ImageIndex.Collection;

        Options = options;
        // A null CommandLine leaves the memo with whatever text it already holds.
        if (Options.CommandLine != null)
        {
            memoEdit.Text = Options.CommandLine;
        }
        // The list shows Options.Presets, using the comparer from
        // CommandLinePreset.CreateComparer().
        comboBoxPresets.Bind<CommandLinePreset>(Options.Presets, CommandLinePreset.CreateComparer(), true);
    }
    #endregion

    #region Disposing

    protected override void Dispose(bool dispose)
    {
        if (dispose)
        {
            Options = null;
            // The image collection comes from the static ImageIndex and not from this dialog, so
            // the bar manager lets go of it before the components are disposed.
            barManager.Images = null;
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(dispose);
    }
    #endregion
}
#endregion
