namespace App.Components
{
    partial class ComponentHost
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Images = new DevExpress.Utils.ImageCollection(this.components);
        }
    }
}
