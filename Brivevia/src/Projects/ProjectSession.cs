/*
 * Ties a project file path to a clip collection, a rendered image and a modified flag.
 */
namespace Projects
{
	using System;
	using Collections;
	using du;
	using hj;
	using Imaging;

	internal class ProjectSession
	{
		private readonly string filePath;
		private ClipCollection clips;
		private RenderedImage image;
		private bool isModified;

		private ProjectSession() { }

		private ProjectSession(string path)
		{
			// Rejects null, empty or nonexistent paths before storing.
			if (string.IsNullOrEmpty(path) || !FileHelper.Exists(path)) {
				throw new ArgumentException(StringTable.err_InvalidProjectPath(), StringTable.param_Path());
			}

			filePath = path;
		}
	}
}
