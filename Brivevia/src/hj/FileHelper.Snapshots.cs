namespace hj
{
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    internal static partial class FileHelper
    {
        public static bool Exists(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        /// <summary>
        /// Deletes the file; a file that is gone or in use is left as it is.
        /// </summary>
        public static void DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Puts the file on the clipboard as a file, as its image and under the given format name.
        /// </summary>
        public static void CopyToClipboard(string format, string path)
        {
            DataObject data = new DataObject();
            StringCollection files = new StringCollection();
            files.Add(path);
            data.SetFileDropList(files);
            data.SetData(format, path);
            using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
                data.SetImage(new Bitmap(image));
            Clipboard.SetDataObject(data, true);
        }
    }
}
