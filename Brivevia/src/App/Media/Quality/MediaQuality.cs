namespace App.Media.Quality {
	/// <summary>
	/// Ordered from lowest to highest, so comparing numbers such as Best &gt; Low ranks quality.
	/// </summary>
	internal enum MediaQuality
	{

		Low = 0,
		Medium = 1,
		High = 2,
		Best = 3,
		// The host's color themes.
		Native = 4,
		Light = 5,
		ModerateDark = 6,
		Dark = 7

	}

}
