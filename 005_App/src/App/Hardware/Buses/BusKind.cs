namespace App.Hardware.Buses {
	/// <summary>
	/// Default is 0, so an uninitialized field means Default.
	/// </summary>
	internal enum BusKind
	{

		Default = 0,
		Primary = 1,
		Secondary = 2

	}

}
