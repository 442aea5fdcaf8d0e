using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Brivevia.Timeline.Snapshots;
using Helpers;
using Helpers.FileSystem;
using VegasHost;

namespace SnapshotExportForms
{
	internal sealed partial class SnapshotExportForm
	{
		/// <summary>
		/// The folder the options name: beside the project, in a folder of the base name beside
		/// it, or the one typed in.
		/// </summary>
		private string GetExportFolder()
		{
			string project = VegasState.Vegas.Project.FilePath;
			string projectFolder = String.IsNullOrEmpty( project ) ? String.Empty : Path.GetDirectoryName( project );
			switch ( FolderType )
			{
				case DestinationFolder.SameFolder:
					return projectFolder;
				case DestinationFolder.SubFolder:
					return Path.Combine( projectFolder, txtBaseName.Text );
				default:
					return cboFolder.Text;
			}
		}

		private DestinationFolder FolderType
		{
			get { return cboFolder.SelectedIndex < 0 ? DestinationFolder.Custom : (DestinationFolder)cboFolder.SelectedIndex; }
		}

		private ExportFormat Format
		{
			get { return cboFileFormat.SelectedItem is ExportFormat ? (ExportFormat)cboFileFormat.SelectedItem : ExportFormat.Original; }
		}

		/// <summary>
		/// A snapshot with a caption keeps it as its name; the others are named by the base name
		/// and their number, the project's name before them when asked.
		/// </summary>
		private string GetFileName( Snapshot snapshot, int number )
		{
			string name = String.IsNullOrEmpty( snapshot.Caption )
				? txtBaseName.Text + number.ToString().PadLeft( (int)nudSeqNoWidth.Value, '0' )
				: snapshot.Caption;
			if ( cbAddProjectName.Checked )
				name = Path.GetFileNameWithoutExtension( VegasState.Vegas.Project.FilePath ?? String.Empty ) + "_" + name;
			string extension = Format == ExportFormat.Original ? Path.GetExtension( snapshot.SnapshotFile ) : "." + Format.ToString().ToLowerInvariant();
			return name + extension;
		}

		private void SetExampleText()
		{
			Snapshot example = Snapshot.CreateEmpty();
			example.SnapshotFile = String.Empty;
			lblFilename.Text = Path.Combine( GetExportFolder(), GetFileName( example, 1 ) );
		}

		private void cmdOK_Click( object sender, EventArgs e )
		{
			_exportFolder = GetExportFolder();
			_isValid = _exportFolder.Length > 0 && txtBaseName.Text.IndexOfAny( Path.GetInvalidFileNameChars() ) < 0;
			dxErrorProvider.SetError( cboFolder, _isValid ? String.Empty : lblFilename.Text );
			if ( !_isValid )
				return;
			_VegasOptions.ExportFolderType = FolderType;
			_VegasOptions.ExportFolder = cboFolder.Text;
			_VegasOptions.ExportFormat = Format;
			_VegasOptions.OverwriteMode = (OverwriteMode)cboOverwrite.SelectedItem;
			_VegasOptions.BaseName = txtBaseName.Text;
			_VegasOptions.SequenceNumberWidth = (int)nudSeqNoWidth.Value;
			_VegasOptions.AddProjectName = cbAddProjectName.Checked;
			Directory.CreateDirectory( _exportFolder );
			for ( int i = 0; i < _selectedItems.Count; i++ )
				Export( (Snapshot)_selectedItems[i].Tag, Path.Combine( _exportFolder, GetFileName( (Snapshot)_selectedItems[i].Tag, i + 1 ) ) );
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Writes the snapshot to the file, as it is or in the chosen format; an existing file is
		/// replaced, kept, or the new one gets the next free number.
		/// </summary>
		private void Export( Snapshot snapshot, string file )
		{
			if ( File.Exists( file ) )
			{
				if ( _VegasOptions.OverwriteMode == OverwriteMode.Skip )
					return;
				if ( _VegasOptions.OverwriteMode == OverwriteMode.Rename )
				{
					string stem = Path.Combine( Path.GetDirectoryName( file ), Path.GetFileNameWithoutExtension( file ) );
					string extension = Path.GetExtension( file );
					for ( int n = 2; File.Exists( file ); n++ )
						file = stem + " (" + n + ")" + extension;
				}
			}
			if ( _VegasOptions.ExportFormat == ExportFormat.Original )
				File.Copy( snapshot.SnapshotFile, file, true );
			else
				using ( System.Drawing.Image image = System.Drawing.Image.FromFile( snapshot.SnapshotFile ) )
					image.Save( file, new ImageFormat[] { null, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Tiff, ImageFormat.Gif }[(int)_VegasOptions.ExportFormat] );
		}
	}
}
