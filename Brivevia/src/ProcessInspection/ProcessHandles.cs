using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using App.Interop.Packed;

namespace ProcessInspection
{
    /// <summary>
    /// The files a process holds open, read from the system's list of the process's open file
    /// descriptors (/proc/PID/fd); where the system has no such list, none.
    /// </summary>
    internal static class ProcessHandles
    {
        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// Each open file's path with the handles (descriptor numbers in Index) that hold it.
        /// </summary>
        internal static Dictionary<string, List<PackedHeader>> GetOpenFiles(Process process)
        {
            var files = new Dictionary<string, List<PackedHeader>>();
            string folder = "/proc/" + process.Id + "/fd";
            if (!Directory.Exists(folder))
            {
                return files;
            }
            var buffer = new byte[4096];
            foreach (string link in Directory.GetFileSystemEntries(folder))
            {
                int length = readlink(link, buffer, buffer.Length);
                int handle;
                if (length <= 0 || !int.TryParse(Path.GetFileName(link), out handle))
                {
                    continue;
                }
                string target = Encoding.UTF8.GetString(buffer, 0, length);
                if (!File.Exists(target))
                {
                    continue;
                }
                List<PackedHeader> headers;
                if (!files.TryGetValue(target, out headers))
                {
                    files.Add(target, headers = new List<PackedHeader>());
                }
                headers.Add(new PackedHeader { Index = handle });
            }
            return files;
        }
    }
}
