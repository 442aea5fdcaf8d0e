using System.ComponentModel;
using ScriptPortal.Vegas;

/// <summary>
/// Handles DirectionPicker.FilterMedia; setting Cancel leaves the media out of the list.
/// </summary>
delegate void MediaFilterHandler(object sender, MediaFilterEventArgs e);

/// <summary>
/// The media a DirectionPicker is about to list.
/// </summary>
class MediaFilterEventArgs : CancelEventArgs
{
    public readonly Media Media;

    public MediaFilterEventArgs(Media media)
    {
        Media = media;
    }
}
