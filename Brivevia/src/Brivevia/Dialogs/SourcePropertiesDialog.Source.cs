using System;
using Brivevia.Transcoder;

namespace Brivevia.Dialogs {
	internal sealed partial class SourcePropertiesDialog {
		/// <summary>
		/// Shows the values of prop; null (a source that inherits the job defaults) shows the
		/// defaults.
		/// </summary>
		private void LoadSource(SourceProperties prop) {
			_prop = prop ?? new SourceProperties();
			cmbFlipping.EditValue = _prop.Flip;
			cmbCompositeMode.EditValue = _prop.CompositeMode;
			cmbScaling.EditValue = _prop.ResampleMode;
			cmbAudioChannels.EditValue = _prop.ChannelRemmaping;
			_isLoaded = true;
		}

		/// <summary>
		/// The flipping and composite mode chosen go into the edited properties.
		/// </summary>
		private void CompositeChanged(object sender, EventArgs e) {
			if(!_isLoaded)
				return;
			_prop.Flip = (VegasAPI.FlipMode)cmbFlipping.EditValue;
			_prop.CompositeMode = (VegasAPI.VideoCompositeMode)cmbCompositeMode.EditValue;
		}

		/// <summary>
		/// Checked, the source keeps the edited properties as its own; unchecked, it inherits the
		/// job defaults again.
		/// </summary>
		private void OverrideChanged(object sender, EventArgs e) {
			tabSource.Enabled = chkOverrideSourceProperties.Checked;
			if(_isLoaded && _source != null)
				_source.Properties = chkOverrideSourceProperties.Checked ? _prop : null;
		}
	}
}
