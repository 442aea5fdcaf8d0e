using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using Attributes;
using au;
using ay;
using Drawing;
using du;
using hj;
using hk;
using Messaging;
using NameRegistry;
using Brivevia.Commands;
using VegasHost;

namespace Brivevia.Tools
{
    /// <summary>
    /// Specifies an external editor application to open media files in.
    /// </summary>
    [Serializable]
    public class ExternalEditor
    {
        /// <summary>
        /// The name of the editor. This setting is required.
        /// </summary>
        [PresetField]
        [DefaultValue(null)]
        public string Name;
        /// <summary>
        /// The path to the editor's executable file.
        /// </summary>
        [PresetField]
        [DefaultValue(null)]
        public string Path;
        /// <summary>
        /// Specifies an image file which will source for the icon displayed at the toolbar buttons and/or menu.
        /// If this setting is omitted, the icon will be created using the Windows Shell icon extraction functions based on the <see cref="Path"/> property.
        /// </summary>
        [DefaultValue(null)]
        public string Image;
        /// <summary>
        /// A case-insensitive filter representing types of files the editor can open. This setting is required.
        /// </summary>
        [DefaultValue(null)]
        [PresetField]
        public string FileExtensions;
        /// <summary>
        /// <see langword="true"/> to save the selected media to a file and open the copy in the editor; otherwise, <see langword="false"/>.
        /// </summary>
        [PresetField]
        [DefaultValue(false)]
        public bool OpenCopy;
        /// <summary>
        /// <see langword="true"/> to extract the media's audio to a file; otherwise, <see langword="false"/>.
        /// </summary>
        [PresetField]
        [DefaultValue(false)]
        public bool ExtractAudio;
        /// <summary>
        /// <see langword="true"/> to extract the media's image to a file; otherwise, <see langword="false"/>.
        /// </summary>
        [PresetField]
        [DefaultValue(false)]
        public bool ExtractImage;
        /// <summary>
        /// <see langword="true"/> to not track changes made to the file that is being opened in the editor; otherwise, <see langword="false"/>.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly;
        /// <summary>
        /// Additional command-line arguments to pass to the editor.
        /// </summary>
        /// <remarks>
        /// <para>The following string will be replaced by the full path of the opened file at runtime:</para>
        /// <para>{input} - Opened file</para>
        /// </remarks>
        [DefaultValue("\"{input}\"")]
        public string Arguments;

        /// <summary>
        /// Not a field with a preset attribute, so it is left out of preset handling.
        /// </summary>
        internal bool IconGenerated;

        /// <summary>
        /// Matches {input} in any letter case when it is not set off by an odd number of extra
        /// braces, and replaces the doubled braces around it along with it. With the default
        /// arguments "{input}" in quotes and a file C:\a.wav, the result is the path in quotes.
        /// </summary>
        private static readonly Regex _expandArgumentsRegex = new Regex(
            @"(?<!{)(?:{{)*(?<name>{input})(?:}})*(?!})",
            RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalEditor"/> class.
        /// </summary>
        public ExternalEditor()
        {
            // Both constructors start from the same default arguments so a new editor passes the
            // opened file as its only argument.
            this.Arguments = StringTable.ExternalEditor_DefaultArguments();
        }

        public ExternalEditor(string name, string path, string extensions, bool copy, bool extractAudio = false, bool extractImage = false, bool readOnly = false)
        {
            this.Arguments = StringTable.ExternalEditor_DefaultArguments();
            this.Name = name;
            this.Path = path;
            this.FileExtensions = extensions;
            this.OpenCopy = copy;
            this.ExtractAudio = extractAudio;
            this.ExtractImage = extractImage;
            this.ReadOnly = readOnly;
        }

        /// <summary>
        /// tempFile is true only when an icon was extracted from the executable and written as a
        /// PNG; Image then points at that file, so later calls load it instead of extracting again.
        /// </summary>
        internal Image ResolveIcon(out bool tempFile)
        {
            tempFile = false;
            // An explicit image wins when its file exists; otherwise the executable's shell icon
            // is used.
            if (Image != null && FileHelper.FileExists(Image))
                return ColorNameCache.LoadImage(Image);
            if (FileHelper.FileExists(Path))
            {
                try
                {
                    var icon = IdentityChecker.ExtractIcon(Path, false);
                    // A zero handle means no icon was extracted, which yields null like a missing
                    // file does.
                    if (icon != null && icon.Handle != IntPtr.Zero)
                    {
                        var name = System.IO.Path.GetFileNameWithoutExtension(Path);
                        if (!String.IsNullOrEmpty(name))
                        {
                            Image = System.IO.Path.Combine(DockCommand.IconFolder, System.IO.Path.ChangeExtension(name, ".png"));
                            var bmp = icon.ToBitmap();
                            bmp.Save(Image, System.Drawing.Imaging.ImageFormat.Png);
                            icon.Dispose();
                            tempFile = true;
                            return bmp;
                        }
                    }
                }
                catch {}
            }

            return null;
        }

        /// <summary>
        /// Returns true once the process start was attempted, even if starting or waiting then
        /// failed; false only when building the command line or start info threw.
        /// </summary>
        internal bool Launch(string fileName)
        {
            // Read-only editors are launched without tracking, so changes to the file are not
            // picked up.
            if (!ReadOnly)
                EditorTracker.Track(fileName);

            // If a window of that class exists it is brought forward; otherwise the host's main
            // window is minimized so the editor is not hidden behind it.
            var hwnd = NativeMethods.FindWindowEx(IntPtr.Zero, IntPtr.Zero, StringTable.Various_VegasPro(), null);
            if (hwnd != IntPtr.Zero)
                IdentityChecker.ActivateWindow(hwnd);
            else
                NativeMethods.ShowWindow(VegasState.Vegas.MainWindow.Handle, ShowWindowCommand.Minimize);

            try
            {
                string args = _expandArgumentsRegex.Replace(this.Arguments, fileName);
                ProcessStartInfo info = FileHelper.CreateStartInfo(this.Path, args, null);
                // EnableRaisingEvents is required for Exited to fire at all.
                Process p = new Process {StartInfo = info, EnableRaisingEvents = true};
                try
                {
                    p.Exited += OnExited;
                    p.Start();

                    // Waits up to 10 seconds (10 * 1000 ms) for the editor to accept input before
                    // focusing its main window; the handle is read after Refresh because it is
                    // cached.
                    if (p.WaitForInputIdle(10 * 1000))
                    {
                        p.Refresh();
                        if (p.MainWindowHandle != IntPtr.Zero)
                            IdentityChecker.ActivateWindow(p.MainWindowHandle);
                    }
                }
                catch (Exception ex2)
                {
                    // Start and wait errors are only logged, so the caller still gets true.
                    ErrorLogger.Log(ex2, StringTable.ExternalEditor_Fatal_StartError());
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBus.ShowError(VegasState.Vegas.MainWindow, StringTable.ExternalEditor_Fatal_CommandFormat(), ex);
            }

            return false;
        }

        /// <summary>
        /// Removes itself before closing the process so the handler runs once per launch; the host
        /// is brought back only after a zero exit code.
        /// </summary>
        private static void OnExited(object sender, EventArgs e)
        {
            Process p = (Process) sender;
            p.Exited -= OnExited;
            if (p.ExitCode == 0)
                IdentityChecker.ActivateWindow(VegasState.Vegas.MainWindow.Handle);
            p.Close();
        }
    }
}
