/*
 * Holds an angle conversion factor; 90 degrees times DegreesToRadians gives about 1.5708 radians.
 */
namespace App.Math.Constants {

	internal static partial class AngleConstants
	{
		public const double DegreesToRadians = 0.017453292519943295; // Math.PI / 180.0

	}

}
