using DevExpress.LookAndFeel;

namespace Options
{
    partial class OptionsForm
    {
        /// <summary>
        /// A skin can be chosen only while the skin style is selected.
        /// </summary>
        void UpdateControls()
        {
            if (loading) return;
            skinCombo.Enabled = styleCombo.SelectedItem is LookAndFeelStyle && (LookAndFeelStyle)styleCombo.SelectedItem == LookAndFeelStyle.Skin;
        }
    }
}
