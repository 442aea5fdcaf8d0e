namespace Tools.FXLibrary
{
    partial class FXLibraryWindow
    {
        /// <summary>
        /// Lists the places FX can go, each by its description, and picks the video selection.
        /// </summary>
        private void VideoSelectionControlUpdate()
        {
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_targetCombo, _videoSelection);
        }
    }
}
