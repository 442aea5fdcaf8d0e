namespace App.Audio.Filters {
	/// <summary>
	/// None is 0, so an uninitialized field means no filter.
	/// </summary>
	internal enum AudioFilter
	{

		None = 0,
		Filter1 = 1,
		Filter2 = 2,
		Filter3 = 3,
		Filter4 = 4,
		Filter5 = 5,
		Filter6 = 6,
		Filter7 = 7,
		Filter8 = 8

	}

}
