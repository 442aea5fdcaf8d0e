/*
 * Wraps a single jn.NativeHeader value in its own struct.
 */
namespace App.Interop.Wrappers {

	internal struct StorageWrapper
	{

		public jn.NativeHeader Value;

	}

}
