/*
 * Access modes: Read is 0, ReadWrite is 1.
 */
namespace App.Io.Access {

	internal enum AccessMode
	{

		Read = 0,
		ReadWrite = 1

	}

}
