/*
 * Builds a dialog with one button per external editor for a given file, plus a last button for the
 * "open with" entry, stacked below the file label. Each button carries its editor in Tag, shows a
 * scaled icon and has an HTML tooltip with the editor's path and open mode. Clicking an editor
 * button stores that editor, which callers read through yjf once the dialog returns OK. yjg
 * reports whether resolving any icon set its out flag, and WndProc may send the form a system
 * command depending on the window under the cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using App.Images;
using Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Drawing;
using du;
using au;
using ay;
using ado;
using Brivevia.Tools;
using WindowHooks;
using fi;
using SimpleButton = DevExpress.XtraEditors.SimpleButton;

namespace App.EditorChooser
{

  internal partial class EditorListForm : DialogBase
  {

    private ExternalEditor selectedEditor;
    private bool hasMissingIcon;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl fileLabel;

    public EditorListForm(string text, List<ExternalEditor> list)
    {
      InitializeComponent();
      SetIcon(ImageIndex.ExternalEditor);
      fileLabel.Text = text;
      // num is the top of the next button. It starts 10 pixels below the label and grows by 56 per
      // button (46 high plus a 10-pixel gap). width leaves a 10-pixel margin on each side.
      var num = fileLabel.Bottom + 10;
      var width = base.ClientSize.Width - 10 - 10;
      var num1 = 0;
      SuspendLayout();
      // Decides whether an editor that points at this executable gets the extra
      // current-application line.
      bool flag = MediaHooks.IsHostFile(text);

      // The caller's list is changed here: a null is appended and becomes the last button, the
      // "open with" entry.
      list.Add(null);
      foreach (var externalEditor in list)
      {
        var stringBuilder = new StringBuilder();
        if (externalEditor != null)
        {
          stringBuilder.AppendLine(externalEditor.Path);
          stringBuilder.AppendLine();
          stringBuilder.AppendFormat((string)StringTable.EditorFileFormat(), externalEditor.OpenCopy ? StringTable.CachedCopyText() : StringTable.FileText());
          if (externalEditor.ExtractAudio)
          {
            stringBuilder.Append((string)StringTable.ExtractAudioText());
          }
          else if (externalEditor.ExtractImage)
          {
            stringBuilder.Append((string)StringTable.ExtractImageText());
          }
          stringBuilder.AppendLine();
          if (flag && StringHelper.AreEqual(externalEditor.Path, System.Windows.Forms.Application.ExecutablePath))
          {
            stringBuilder.AppendLine();
            stringBuilder.AppendLine((string)StringTable.CurrentApplicationText());
          }
        }
        else
        {
          stringBuilder.AppendLine((string)StringTable.OpenWithDescription());
        }
        SimpleButton dialogResult = new DevExpress.XtraEditors.SimpleButton();
        // Every button, the null entry included, closes the dialog with OK. Only editor buttons
        // set selectedEditor, so the null entry returns OK with yjf still null.
        dialogResult.DialogResult = System.Windows.Forms.DialogResult.OK;
        dialogResult.Location = new System.Drawing.Point(10, num);
        dialogResult.Size = new System.Drawing.Size(width, 46);
        // Names count from 1 while TabIndex counts from 0.
        dialogResult.Name = (string)StringTable.CommandPrefix() + (num1 + 1).ToString();
        dialogResult.TabIndex = num1;
        SimpleButton simpleButton = dialogResult;
        object obj;
        if (externalEditor != null)
        {
          // A blank editor name falls back to the file name of the editor's path.
          if (StringHelper.IsNullOrWhiteSpace(externalEditor.Name))
          {
            obj = System.IO.Path.GetFileName(externalEditor.Path);
          }
          else
          {
            obj = externalEditor.Name;
          }
        }
        else
        {
          obj = StringTable.OpenWithText();
        }
        simpleButton.Text = (string)obj;
        simpleButton.AllowHtmlTextInToolTip = DefaultBoolean.True;
        simpleButton.ToolTip = stringBuilder.ToString();
        simpleButton.Tag = externalEditor;
        SimpleButton simpleButton1 = simpleButton;
        bool flag1 = false;
        if (externalEditor != null && externalEditor.Path != null)
        {
          Image image;
          bool flag3;
          image = externalEditor.ResolveIcon(out flag3);
          flag1 = flag3;
          // Icons taller than the button minus 16 pixels are scaled by that ratio, rounding both
          // sides up. Example: the button is 46 high, so the limit is 30; a 48 by 64 image gets
          // the ratio 30/64 and becomes 23 by 30, since 22.5 rounds up.
          if (image.Height > simpleButton1.Height - 16)
          {
            double height = (double)(simpleButton1.Height - 16) / (double)(image.Height);
            int num2 = System.Convert.ToInt32(System.Math.Ceiling((double)(image.Width) * height));
            int height1 = System.Convert.ToInt32(System.Math.Ceiling((double)(image.Height) * height));
            simpleButton1.Image = ColorNameCache.Resize(image, num2, height1, false);
          }
          else
          {
            simpleButton1.Image = image;
          }
        }
        base.Controls.Add(simpleButton1);
        if (externalEditor != null)
        {
          simpleButton1.Click += new System.EventHandler(OnEditorClick);
        }
        num1++;
        num = num + 56;
        if (flag1)
        {
          HasMissingIcon = true;
        }
      }
      // After the loop, num is the bottom of the last button plus 10, so the client area fits
      // every button with a bottom margin.
      base.ClientSize = new System.Drawing.Size(base.ClientSize.Width, num);
      base.ResumeLayout(false);
    }

    /// <summary>
    /// The editor whose button was clicked; null for the "open with" entry or when none was.
    /// </summary>
    public ExternalEditor yjf
    {
      get { return selectedEditor; }
    }

    /// <summary>
    /// True when an editor's icon was extracted to a file, so its Image changed and the options
    /// should be saved.
    /// </summary>
    public bool yjg
    {
      get { return hasMissingIcon; }
    }

    private bool HasMissingIcon
    {
      get { return hasMissingIcon; }
      set { hasMissingIcon = value; }
    }

    private void OnEditorClick(object sender, EventArgs e)
    {
      selectedEditor = (ExternalEditor)((Control)sender).Tag;
    }

    // ReSharper disable InconsistentNaming
    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
      Point point;
      // Only message 134 with a zero WParam and a readable cursor position is checked; every
      // message still reaches base.WndProc afterwards.
      if (m.Msg == 134 && m.WParam == IntPtr.Zero && NativeMethods.GetCursorPos(out point))
      {
        IntPtr windowFromPoint = NativeMethods.WindowFromPoint(point);
        if (windowFromPoint != IntPtr.Zero && IdentityChecker.IsForeignWindow(windowFromPoint))
        {
          // Sent synchronously to this form's own handle, before the base handler runs.
          NativeMethods.SendMessage(Handle, WindowMessage.SysCommand, new System.IntPtr(61536), System.IntPtr.Zero);
        }
      }
      base.WndProc(ref m);
    }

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
