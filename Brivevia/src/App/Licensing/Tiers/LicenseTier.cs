/*
 * License tiers ordered by value, Free (0) through Ultimate (3).
 */
namespace App.Licensing.Tiers {

	internal enum LicenseTier
	{

		Free = 0,
		Standard = 1,
		Professional = 2,
		Ultimate = 3

	}

}
