namespace App.Media.Formats {

	/// <summary>
	/// Values are implicit (0 to 6), so their order is part of what stored numbers mean.
	/// </summary>
	internal enum MediaFormat
	{

		Format0,
		Format1,
		Format2,
		Format3,
		Format4,
		Format5,
		Format6

	}

}
