using System;
using System.Drawing;
using System.IO;

namespace bt
{
	/// <summary>
	/// An image file opened for saving again: LoadedInstance is a copy that holds no lock on the
	/// file, so it can be saved over it; the dates set here are given to the file when the job is
	/// disposed.
	/// </summary>
	internal sealed class ImageSaveJob : IDisposable
	{
		private readonly string fileName;

		public ImageSaveJob(string fileName, bool readOnly)
		{
			this.fileName = fileName;
			try
			{
				using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName))))
					LoadedInstance = new Bitmap(image);
			}
			catch (Exception)
			{
				LoadedInstance = null;
			}
		}

		public Image LoadedInstance { get; private set; }
		public DateTime? CreationDate { get; set; }
		public DateTime? ModificationDate { get; set; }
		public DateTime? LastAccessDate { get; set; }

		public void Dispose()
		{
			if (LoadedInstance != null)
			{
				LoadedInstance.Dispose();
				LoadedInstance = null;
			}
			if (File.Exists(fileName))
			{
				if (CreationDate.HasValue) File.SetCreationTime(fileName, CreationDate.Value);
				if (ModificationDate.HasValue) File.SetLastWriteTime(fileName, ModificationDate.Value);
				if (LastAccessDate.HasValue) File.SetLastAccessTime(fileName, LastAccessDate.Value);
			}
		}
	}
}
