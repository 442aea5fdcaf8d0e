namespace App.Rendering.Flags {

	/// <summary>
	/// The values are not consecutive, so code must not step through them by adding one.
	/// </summary>
	internal enum RenderFlags
	{

		Minimum = 1,
		Low = 4,
		High = 256,
		Maximum = 1024

	}

}
