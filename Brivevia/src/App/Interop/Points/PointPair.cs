/*
 * Holds two native-sized integers and an int tag.
 */
namespace App.Interop.Points {

	internal struct PointPair
	{

		public nint First;
		public nint Second;
		public int Tag;

	}

}
