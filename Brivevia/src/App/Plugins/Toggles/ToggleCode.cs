/*
 * Int-backed toggle states: Off is 0, On is 1.
 */
namespace App.Plugins.Toggles {

	public enum ToggleCode : int
	{

		Off = 0,
		On = 1
	}

}
