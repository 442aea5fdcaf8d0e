/*
 * Enumerates error codes; None is 0 and the other 22 members cover every value from 143441 to
 * 143462 exactly once, listed out of order, so casting any int in that range yields a named
 * member.
 */
namespace App.Errors.Codes {

	internal enum ErrorCode
	{

		None = 0,
		Error143460 = 143460,
		Error143445 = 143445,
		Error143446 = 143446,
		Error143455 = 143455,
		Error143458 = 143458,
		Error143447 = 143447,
		Error143442 = 143442,
		Error143443 = 143443,
		Error143448 = 143448,
		Error143449 = 143449,
		Error143450 = 143450,
		Error143462 = 143462,
		Error143451 = 143451,
		Error143452 = 143452,
		Error143461 = 143461,
		Error143457 = 143457,
		Error143453 = 143453,
		Error143454 = 143454,
		Error143456 = 143456,
		Error143459 = 143459,
		Error143444 = 143444,
		Error143441 = 143441

	}

}
