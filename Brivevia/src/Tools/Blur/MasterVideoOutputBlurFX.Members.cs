namespace Tools.Blur
{
    partial class MasterVideoOutputBlurFX
    {
        /// <summary>
        /// Shows the picked preset; the blur options need the host's blur plug-in.
        /// </summary>
        private void UpdateBlurLayout()
        {
            _buttonEdit1.Text = _selectedInformation != null ? _selectedInformation.PresetName : string.Empty;
            _groupControl2.Enabled = _fxPlugInNode != null;
        }
    }
}
