using System.IO;
using DevExpress.XtraTreeList.Nodes;
using hj;

namespace ProjectSweeperUI
{
	internal partial class ProjectSweeperDialog
	{
		/// <summary>
		/// Lists, checked, the leftover files of the checked kinds in the sweep folder (and its
		/// subfolders when asked); with only lost files on, a file whose source (its name without
		/// the last extension) still exists is skipped.
		/// </summary>
		private void UpdateTotals()
		{
			this.checkedTree1.ClearNodes();
			this.counting = 0;
			string folder = this.folderEdit.Text;
			if (!FileHelper.DirectoryExists(folder))
				return;
			SearchOption scope = this.checkSubfolders.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
			foreach (string file in Directory.GetFiles(folder, "*", scope))
			{
				if (!IsSwept(Path.GetExtension(file).ToLowerInvariant()))
					continue;
				if (this.checkOnlyLost.Checked && File.Exists(Path.ChangeExtension(file, null)))
					continue;
				TreeListNode node = this.checkedTree1.AppendNode(new object[] { file }, null);
				node.Checked = true;
				this.counting++;
			}
			this.allInit = true;
		}

		private bool IsSwept(string extension)
		{
			switch (extension)
			{
				case ".sfk": return this.checkKeepFiles.Checked;
				case ".sfl": return this.checkLinkedFiles.Checked;
				case ".sfap0": return this.checkAudioPeaks.Checked;
				case ".sfvp0": return this.checkVideoProxies.Checked;
				case ".bak": return this.checkBackups.Checked;
				default: return false;
			}
		}
	}
}
