/*
 * Component that holds an ImageCollection. The container constructor adds it to that container, so
 * disposing the container disposes it, and Dispose releases its own designer components.
 */
using System.ComponentModel;
using DevExpress.Utils;

namespace Components
{
	[ToolboxItem(false)]
	internal partial class ImageHost : Component
	{
		private IContainer components;

		public ImageCollection ImageList;

		public ImageHost()
		{
			InitializeComponent();
		}

		public ImageHost(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
