/*
 * Asks what to do with a file after an external editor finishes, and under what name to save it.
 * The constructor splits the path into folder, base name and extension, loads
 * ExternalEditorsOptions and checks the box for the stored action. closeButton_Click writes the
 * checked action back and saves it. After that, FileName and AfterAction give the caller the
 * target path and the chosen action.
 */
using System.ComponentModel;
using App.Extension;
using App.Images;
using Base;
using DevExpress.XtraEditors;
using Brivevia.Tools;

// ReSharper disable once CheckNamespace
namespace App.ExternalEditors2
{
  internal sealed partial class ExternalEditorForm : DialogBase
  {

    private readonly string extension;

    private readonly string folder;

    private readonly ExternalEditorsOptions options;
    private System.ComponentModel.IContainer components;
    private CheckEdit newTakeCheck;
    private LabelControl actionLabel;
    private CheckEdit newTrackCheck;
    private CheckEdit doNothingCheck;
    private SimpleButton closeButton;
    private CheckEdit explorerCheck;
    private CheckEdit projectMediaCheck;
    private LabelControl nameLabel;
    private CheckEdit keepOpenCheck;
    private TextEdit nameEdit;
    private CheckEdit replaceOriginalCheck;
    private CheckEdit singleTakeCheck;

    public ExternalEditorForm(string path, bool effectedEvent)
    {
      InitializeComponent();
      closeButton.Image = ImageIndex.Collection.Images[ImageIndex.Close];
      Text = System.IO.Path.GetFileName(path);
      nameEdit.Text = System.IO.Path.GetFileNameWithoutExtension(Text);
      // Taken from the shown file name, so it keeps its leading dot; FileName reattaches it
      // whatever name the user types.
      extension = System.IO.Path.GetExtension(Text);
      folder = System.IO.Path.GetDirectoryName(path);
      // Changes made below go into this options object; they are saved only in closeButton_Click.
      options = ExtensionMain.GetOptions<ExternalEditorsOptions>();
      // When effectedEvent is true, take-based actions are not offered. The new-take box is
      // disabled, and a stored NewTake or SingleTake becomes NewTrack.
      if (effectedEvent)
      {
        newTakeCheck.Enabled = false;
        if (options.AfterAction == ExternalEditorAfterAction.NewTake || options.AfterAction == ExternalEditorAfterAction.SingleTake)
        {
          options.AfterAction = ExternalEditorAfterAction.NewTrack;
        }
      }
      // Every case, the default included, returns, so code added after the switch never runs. An
      // unlisted action leaves every box as the designer set it.
      switch (options.AfterAction)
      {
        default:
          return;
        case ExternalEditorAfterAction.DoNothing:
          doNothingCheck.Checked = true;
          return;
        case ExternalEditorAfterAction.NewTake:
          newTakeCheck.Checked = true;
          singleTakeCheck.Checked = false;
          return;
        case ExternalEditorAfterAction.SingleTake:
          newTakeCheck.Checked = true;
          singleTakeCheck.Checked = true;
          return;
        case ExternalEditorAfterAction.NewTrack:
          newTrackCheck.Checked = true;
          return;
        case ExternalEditorAfterAction.ProjectMedia:
          projectMediaCheck.Checked = true;
          return;
        case ExternalEditorAfterAction.WindowsExplorer:
          explorerCheck.Checked = true;
          return;
        case ExternalEditorAfterAction.ReplaceOriginal:
          replaceOriginalCheck.Checked = true;
          return;
      }
    }

    /// <summary>
    /// The edited file under the name given, in the folder of the original.
    /// </summary>
    public string FileName
    {
      // Example: for an original at C:\clips\take.wav with the name edited to take2, this gives
      // C:\clips\take2.wav.
      get { return System.IO.Path.Combine(folder, nameEdit.Text + extension); }
    }

    public ExternalEditorAfterAction AfterAction
    {
      // Holds the loaded, possibly remapped value until closeButton_Click stores the user's
      // choice.
      get { return options.AfterAction; }
    }

    /// <summary>
    /// The checked action is kept for the next edit; a new take with the single-take box checked
    /// is stored as SingleTake.
    /// </summary>
    private void closeButton_Click(object sender, System.EventArgs e)
    {
      // If no box is checked, the previous action is kept; it is saved either way.
      if (doNothingCheck.Checked)
        options.AfterAction = ExternalEditorAfterAction.DoNothing;
      else if (newTakeCheck.Checked)
        options.AfterAction = singleTakeCheck.Checked ? ExternalEditorAfterAction.SingleTake : ExternalEditorAfterAction.NewTake;
      else if (newTrackCheck.Checked)
        options.AfterAction = ExternalEditorAfterAction.NewTrack;
      else if (projectMediaCheck.Checked)
        options.AfterAction = ExternalEditorAfterAction.ProjectMedia;
      else if (explorerCheck.Checked)
        options.AfterAction = ExternalEditorAfterAction.WindowsExplorer;
      else if (replaceOriginalCheck.Checked)
        options.AfterAction = ExternalEditorAfterAction.ReplaceOriginal;
      options.SaveToOwner();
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
  }
}
