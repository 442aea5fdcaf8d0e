/*
 * Two-state switch: Off is 0, On is 1.
 */
namespace App.Rendering.Switches {

	internal enum SwitchState
	{

		Off = 0,
		On = 1

	}

}
