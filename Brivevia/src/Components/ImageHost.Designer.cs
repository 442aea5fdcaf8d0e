namespace Components
{
	partial class ImageHost
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ImageList = new DevExpress.Utils.ImageCollection(this.components);
		}
	}
}
