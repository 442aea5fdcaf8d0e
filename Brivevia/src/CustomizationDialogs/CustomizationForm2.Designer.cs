namespace CustomizationDialogs {
    using System.Drawing;

    sealed partial class CustomizationForm2 {
        private void InitializeComponent() {
            this.SuspendLayout();
            this.Name = "CustomizationForm2";
            this.ResumeLayout(false);
        }
    }
}
