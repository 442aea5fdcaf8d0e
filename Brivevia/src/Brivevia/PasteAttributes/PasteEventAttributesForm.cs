/*
 * Edits a PasteEventAttributesOptions object in place. The constructor copies each flag into a
 * check box, and the OK handler copies the boxes back and closes the dialog with OK. Nothing is
 * written before OK, so cancelling leaves the options unchanged. The fade box is used only when
 * pVegas13 is true; otherwise it is disabled and FadeInOut is never changed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Images;
using Base;
using Brivevia;
using Brivevia.Controls;
using Brivevia.Edit;

namespace Brivevia.PasteAttributes
{
  /// <summary>Dialog for configuring the copy and paste event attributes command.</summary>
  internal partial class PasteEventAttributesForm : DialogBase
  {
    /// <summary>
    /// The same object the caller passed in, so changes made on OK show up in the caller's options.
    /// </summary>
    private PasteEventAttributesOptions mOptions;
    private readonly IContainer components;
    private CheckEdit mEffects;
    private CheckEdit mSwitches;
    private CheckEdit mPlaybackRate;
    private CheckEdit mUndersampleRate;
    private CheckEdit mPanCrop;
    private CheckEdit mVelocity;
    private SimpleButton mOK;
    private SimpleButton mCancel;
    private LabelControl mLabel;
    private HyperLinkEdit mLink1;
    private HyperLinkEdit mLink2;
    private CheckEdit mValue;

    public PasteEventAttributesForm(PasteEventAttributesOptions options, bool pVegas13)
    {
      InitializeComponent();
      SetIcon(ImageIndex.PasteAttributes);
      mOK.Image     = ImageIndex.Collection.Images[ImageIndex.Ok];
      mCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
      
      mOptions = options;
      mEffects.Checked       = options.Effects;
      mSwitches.Checked      = options.Switches;
      mPlaybackRate.Checked  = options.PlaybackRate;
      mUndersampleRate.Checked = options.UndersampleRate;
      mPanCrop.Checked       = options.PanCrop;
      mVelocity.Checked      = options.Velocity;

      // When pVegas13 is false the box is disabled and keeps its designer state rather than the
      // option value.
      if (pVegas13) mValue.Checked = options.FadeInOut;
      else mValue.Enabled = false;
    }

    /// <summary>OK writes the checked attributes back to the options.</summary>
    private void mOK_Click(object sender, System.EventArgs e)
    {
      mOptions.Effects         = mEffects.Checked;
      mOptions.Switches        = mSwitches.Checked;
      mOptions.PlaybackRate    = mPlaybackRate.Checked;
      mOptions.UndersampleRate = mUndersampleRate.Checked;
      mOptions.PanCrop         = mPanCrop.Checked;
      mOptions.Velocity        = mVelocity.Checked;
      // Disabled means the box was never loaded from the options, so FadeInOut keeps its stored
      // value.
      if (mValue.Enabled) mOptions.FadeInOut = mValue.Checked;
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Drops the reference to the caller's options when the form is disposed.
        mOptions = null;
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
