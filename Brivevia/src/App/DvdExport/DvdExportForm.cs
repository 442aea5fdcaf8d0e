/*
 * Sets up a dialog that exports the project to DVD. The constructor loads a renderer and the saved
 * options into the controls, wires the change handlers and starts the export state at Idle. The
 * fields hold the paths, format, render template and arguments, and the burn process the export
 * works with. phase and the nested ExportPhase enum track how far an export has gone.
 */
using System.ComponentModel;
using System.Diagnostics;
using App.Images;
using Base;
using Buttons;
using ComIds;
using DevExpress.XtraEditors;
using du;
using ScriptPortal.Vegas;
using TimelineScanning;
using Brivevia.DVD;

// ReSharper disable once CheckNamespace
namespace App.DvdExport
{
  internal partial class DvdExportForm : DialogBase
  {

    private string outputFolder;
    private string workingFolder;
    private string isoPath;
    private string imgBurnPath;
    private string projectName;
    private OutputType outputType;
    private DVDFormat format;
    private InstantDVDOptions options;

    private ExportPhase phase;

    private readonly Renderer renderer;

    private RenderTemplate template;

    private RenderArgs renderArgs;

    private Process burnProcess;

    private static readonly string imgBurnName;

    private System.ComponentModel.IContainer components;

    private SimpleButton closeButton;

    private ButtonEdit folderEdit;

    private LabelControl folderLabel;

    private CheckEdit chaptersCheck;

    private LabelControl burnLabel;

    private DialogResultButton okButton;

    private CheckEdit burnCheck;

    private HyperLinkEdit helpLink;

    private LabelControl noteLabel;

    private BackgroundWorker worker;

    private LabelControl outputTypeLabel;

    private ComboBoxEdit outputTypeCombo;

    private LabelControl formatLabel;

    private ComboBoxEdit formatCombo;
    public DvdExportForm()
    {
      InitializeComponent();
      SetIcon(ImageIndex.InstantDvd);
      closeButton.Image = ImageIndex.Collection.Images[ImageIndex.Close];
      okButton.Image = ImageIndex.Collection.Images[ImageIndex.Apply];
      // Chapters start checked only when the timeline has markers.
      chaptersCheck.Checked = TimelineHelpers.HasMarkers();
      renderer = PluginGuids.LoadRenderer(PluginGuids.Guid06);
      // The change handlers are attached after LoadOptions, so control values set while loading
      // fire none of them. UpdateControls is then called once by hand to bring the controls into
      // step.
      LoadOptions();
      burnCheck.CheckedChanged += OnBurnCheckedChanged;
      outputTypeCombo.SelectedIndexChanged += UpdateControls;
      chaptersCheck.CheckedChanged += UpdateControls;
      UpdateControls();
      noteLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
      phase = ExportPhase.Idle;
    }

    // ReSharper disable InconsistentNaming
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    static DvdExportForm()
    {
      // Read once for the type, before the first instance is built.
      imgBurnName = (string)StringTable.ImgBurnName();
    }

    private void MarkDone()
    {
      // Goes through the Phase property, not the phase field that the constructor sets directly.
      Phase = ExportPhase.Done;
    }

    /// <summary>
    /// Export states in the order an export passes through them; MarkDone sets Done.
    /// </summary>
    private enum ExportPhase
    {
      Idle,
      Preparing,
      Rendering,
      Done
    }
  }
}
