// Stand-in for the host API (ScriptPortal.Vegas): what kind of media it is. Image sequences are not
// made (generated media: Media.Generated.cs); a sound file's media has no video stream.
using System;

namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public bool IsImageSequence() { return false; }

        /// <summary>Whether the file, by its extension, holds sound only.</summary>
        static bool IsAudioFile(string path)
        {
            foreach (string extension in new[] { ".wav", ".w64", ".mp3", ".aif", ".aiff", ".flac", ".ogg", ".wma", ".m4a", ".aac" })
                if (path != null && path.EndsWith(extension, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }
    }
}
