namespace Tools.Resize
{
    partial class ResizeFX
    {
        /// <summary>
        /// Each amount is editable while the option before it is checked.
        /// </summary>
        private void UpdateControls()
        {
            if (_applyChanges)
                return;
            _spinEdit8.Enabled = _checkEdit10.Checked;
            _spinEdit9.Enabled = _checkEdit11.Checked;
            _spinEdit10.Enabled = _checkEdit12.Checked;
        }
    }
}
