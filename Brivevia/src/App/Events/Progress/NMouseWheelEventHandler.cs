/*
 * Delegate called with a FileSystemEntry argument, returning nothing.
 */
using Files;

namespace App.Events.Progress {

	internal delegate void ProgressHandler(FileSystemEntry e);
}
