namespace BinNameEditing {
	internal partial class BinNameDialog {
		/// <summary>
		/// Writes the five names back to the options the dialog was opened with.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e) {
			this.sender.VideoBin = this.tbVideo.Text;
			this.sender.AudioBin = this.tbAudio.Text;
			this.sender.ImagesBin = this.tbImages.Text;
			this.sender.ImageSequencesBin = this.tbSequences.Text;
			this.sender.ProjectsBin = this.tbProjects.Text;
		}
	}
}
