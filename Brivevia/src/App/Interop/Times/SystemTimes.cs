/*
 * Struct of int date and time parts, three bias values and a reserved int, followed by a COM
 * FILETIME.
 */
namespace App.Interop.Times {

	internal struct SystemTimes
	{

		public int Year;
		public int Month;
		public int DayOfWeek;
		public int Day;

		public int Hour;
		public int Minute;

		public int Second;
		public int Millisecond;
		public int Bias;
		public int StandardBias;
		public int DaylightBias;
		public int Reserved;
		public System.Runtime.InteropServices.ComTypes.FILETIME FileTime;

	}

}
