/*
 * Edits one external editor's settings: path, display name, file extensions and four flags. One
 * constructor takes the values directly; the other copies them from an existing editor and also
 * shows the delete box. Apply writes the control values back to an editor, and DeleteChecked tells
 * the caller to remove it instead.
 */
using App.Images;
using Base;
using DevExpress.XtraEditors;
using Brivevia.Tools;

// ReSharper disable once CheckNamespace
namespace App.RenameDialogs
{
  internal partial class EditorPropertiesForm : DialogBase
  {
    private System.ComponentModel.IContainer components;
    private LabelControl nameLabel;
    private TextEdit nameEdit;
    private LabelControl extensionsLabel;
    private MemoEdit extensionsMemo;
    private SimpleButton closeButton;
    private SimpleButton okButton;
    private CheckEdit deleteCheck;
    private ButtonEdit pathEdit;
    private LabelControl pathLabel;
    private CheckEdit openCopyCheck;
    private CheckEdit extractAudioCheck;
    private CheckEdit extractImageCheck;
    private CheckEdit readOnlyCheck;

    public EditorPropertiesForm(string path, string name, string extensions, bool openCopy, bool extractAudio, bool extractImage, bool readOnly)
    {
      InitializeComponent();
      closeButton.Image = ImageIndex.Collection.Images[ImageIndex.Close];
      okButton.Image = ImageIndex.Collection.Images[ImageIndex.Apply];
      pathEdit.Text = path;
      nameEdit.Text = name;
      extensionsMemo.Text = extensions;
      openCopyCheck.Checked = openCopy;
      extractAudioCheck.Checked = extractAudio;
      extractImageCheck.Checked = extractImage;
      readOnlyCheck.Checked = readOnly;
    }

    /// <summary>
    /// externalEditor must not be null, since its members are read before this constructor's body
    /// runs.
    /// </summary>
    public EditorPropertiesForm(ExternalEditor externalEditor)
      : this(externalEditor.Path, externalEditor.Name, externalEditor.FileExtensions, externalEditor.OpenCopy, externalEditor.ExtractAudio, externalEditor.ExtractImage, externalEditor.ReadOnly)
    {
      // Only this constructor makes the delete box visible; the value-based one leaves it as the
      // designer set it.
      deleteCheck.Visible = true;
    }

    public bool DeleteChecked
    {
      get { return deleteCheck.Checked; }
    }

    /// <summary>
    /// Copies the values in the controls to the editor.
    /// </summary>
    public void Apply(ExternalEditor editor)
    {
      // Text is copied as typed, with no trimming or checking, so a blank path or name passes
      // straight through.
      editor.Path = pathEdit.Text;
      editor.Name = nameEdit.Text;
      editor.FileExtensions = extensionsMemo.Text;
      editor.OpenCopy = openCopyCheck.Checked;
      editor.ExtractAudio = extractAudioCheck.Checked;
      editor.ExtractImage = extractImageCheck.Checked;
      editor.ReadOnly = readOnlyCheck.Checked;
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
