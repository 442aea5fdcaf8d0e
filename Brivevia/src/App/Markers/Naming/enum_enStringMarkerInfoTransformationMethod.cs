/*
 * Delegate mapping a VegasAPI.MarkerInfo to a string.
 */
namespace App.Markers.Naming {

	internal delegate string MarkerNameProvider (VegasAPI.MarkerInfo markerInfo);
}
