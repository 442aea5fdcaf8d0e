/*
 * Delegate invoked with an ArgsBase argument and returning nothing.
 */
using wy;

namespace App.Events.Args {

	internal delegate void TrackEventHandler(ArgsBase e);
}
