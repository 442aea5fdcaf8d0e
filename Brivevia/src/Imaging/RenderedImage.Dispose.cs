namespace Imaging
{
	internal partial class RenderedImage
	{
		/// <summary>
		/// Releases the image and the stream it was read from, once.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposed) {
				return;
			}
			if (disposing) {
				if (image != null) {
					image.Dispose();
				}
				if (imageStream != null) {
					imageStream.Dispose();
				}
			}
			image = null;
			imageStream = null;
			disposed = true;
		}
	}
}
