/*
 * Five connection statuses, numbered 0 through 4 without gaps.
 */
namespace App.Network.Statuses {

	internal enum ConnectionStatus
	{

		Status0 = 0x0,
		Status1 = 0x1,
		Status2 = 0x2,
		Status3 = 0x3,
		Status4 = 0x4

	}

}
