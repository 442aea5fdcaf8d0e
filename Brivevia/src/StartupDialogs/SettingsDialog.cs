/*
 * A dockable panel with one timecode editor and two buttons. After building the controls through
 * hdo, the constructor stops at once if TextHelpers.ray returns true for the panel. Otherwise it
 * sets the editor's yih from ydd.cty, passing a string-table key and the open project's ruler
 * format, sets yij to 60 s and yii to 0, calls hdk when yda is false, and colors the label with
 * the skin's button text color.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Brivevia.Extensions;
using Brivevia.DockableBases;
using aem;

namespace StartupDialogs
{
	using ScriptPortal.Vegas;
	using ScriptPortal.MediaSoftware.Skins;

	internal partial class SettingsDialog : DockableBase
	{
		private System.ComponentModel.IContainer components;
		private TimecodeEditor timecodeEditor1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;

		public SettingsDialog()
		{
			hdo();
			// Returning here leaves the editor values and the label color as the designer set
			// them.
			if (global::Text.TextHelpers.ray(this))
			{
				return;
			}
			// Reads the open project's ruler format, so this line needs a project to be loaded in
			// Vegas.
			timecodeEditor1.yil.yih = App.Extension.ExtensionMain.ydd.cty<RulerFormat>((string)du.StringTable.aiic(), VegasHost.VegasState.Vegas.Project.Ruler.Format);
			timecodeEditor1.yil.yij = Timecode.FromSeconds(60.0);
			timecodeEditor1.yil.yii = Timecode.FromSeconds(0);
			if (!App.Extension.ExtensionMain.yda)
			{
				hdk();
			}
			labelControl1.ForeColor = Skins.Colors.ButtonText;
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
