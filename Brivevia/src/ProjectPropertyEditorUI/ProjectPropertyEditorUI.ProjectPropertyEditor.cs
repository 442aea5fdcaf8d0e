/*
 * Sets up the editor for a single project property. The caller's ProjectPropertiesOptions supplies
 * the names offered in the MRU name box. The type combo lists six value kinds, from text to file,
 * each with its own icon. Tab headers are hidden, so the visible page is not chosen by clicking
 * tabs.
 */
using System.ComponentModel;
using App.Images;
using AlertPresets;
using Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using du;
using Brivevia.Project;
using wb;

namespace ProjectPropertyEditorUI
{
	internal partial class ProjectPropertyEditor : DialogBase
	{
		private ProjectPropertiesOptions options;
		private SettingsBinder binder;
		private IContainer components;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private ImageComboBoxEdit editor5;
		private GroupControl groupControl1;
		private XtraTabControl tabPageControl1;
		private XtraTabPage xtraTabPage1;
		private XtraTabPage xtraTabPage2;
		private MemoEdit memoEdit1;
		private PictureEdit pictureEdit1;
		private SimpleButton simpleButton10;
		private SimpleButton simpleButton8;
		private SimpleButton simpleButton9;
		private DXErrorProvider errorProvider1;
		private XtraTabPage xtraTabPage3;
		private TextEdit textEdit1;
		private XtraTabPage xtraTabPage4;
		private XtraTabPage xtraTabPage5;
		private XtraTabPage xtraTabPage6;
		private TextEdit textEdit2;
		private SimpleButton simpleButton7;
		private TextEdit textEdit3;
		private SimpleButton simpleButton21;
		private TextEdit textEdit4;
		private MRUEdit editor6;

		/// <summary>
		/// Throws NullReferenceException if options or its PropertyNames list is null, because both
		/// are read without checks. An empty list leaves the name box with no items.
		/// </summary>
		public ProjectPropertyEditor(ProjectPropertiesOptions options)
		{
			this.InitializeComponent();
			this.options = options;

			// configure UI
			foreach (string item in this.options.PropertyNames)
			{
				this.editor6.Properties.Items.Add(item);
			}
			this.tabPageControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.simpleButton10.ImageList = this.simpleButton21.ImageList =
				this.editor5.Properties.SmallImages = ImageIndex.Collection;
			this.simpleButton21.ImageIndex = ImageIndex.Browse16;
			SetIcon(ImageIndex.Properties16);

			// initialize UI
			AlertPresetHelpers.AddImageItem<ProjectPropertyType>(this.editor5, StringTable.acky(), ProjectPropertyType.Text, ImageIndex.String16);
			AlertPresetHelpers.AddImageItem<ProjectPropertyType>(this.editor5, StringTable.agdu(), ProjectPropertyType.MultiLineText, ImageIndex.MultiString16);
			AlertPresetHelpers.AddImageItem<ProjectPropertyType>(this.editor5, StringTable.agcy(), ProjectPropertyType.Image, ImageIndex.OpenGraph16);
			AlertPresetHelpers.AddImageItem<ProjectPropertyType>(this.editor5, StringTable.aegx(), ProjectPropertyType.Sound, ImageIndex.Audio16);
			AlertPresetHelpers.AddImageItem<ProjectPropertyType>(this.editor5, StringTable.aais(), ProjectPropertyType.URL, ImageIndex.Link16);
			AlertPresetHelpers.AddImageItem<ProjectPropertyType>(this.editor5, StringTable.abek(), ProjectPropertyType.File, ImageIndex.Attachment16);
			// Text is selected before OnValueTypeChanged is attached on the next line, so this
			// initial choice does not fire the handler. Swapping the two lines would run the
			// handler during construction.
			AlertPresetHelpers.SelectItem<ProjectPropertyType>(this.editor5, ProjectPropertyType.Text);
			this.editor5.SelectedIndexChanged += this.OnValueTypeChanged;
			this.simpleButton7.Image = ImageIndex.Collection.Images[ImageIndex.Options16];
			this.simpleButton8.Image = ImageIndex.Collection.Images[ImageIndex.Open16];
			this.simpleButton9.Image = ImageIndex.Collection.Images[ImageIndex.Save16];
		}

		/// <summary>
		/// Clears the picture image and the options reference before disposing the designer
		/// components. The options object came from the caller and is only dereferenced here, never
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// free references
			this.pictureEdit1.Image = null;
			this.options = null;
			if (disposing && components != null) components.Dispose();

			// relinquish memory
			base.Dispose(disposing);
		}
	}
}
