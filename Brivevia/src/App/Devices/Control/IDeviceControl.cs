/*
 * Sets an int value, with or without a flag, and tries reading one back.
 */
namespace App.Devices.Control {

	internal interface IDeviceControl
	{

		void SetValue(int value, bool flag);
		void SetValue(int Type);

		bool TryGetValue(out int Type);

	}

}
