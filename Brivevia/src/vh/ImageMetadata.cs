namespace vh
{
	/// <summary>
	/// The metadata a rendered image carries; no member of it is used yet.
	/// </summary>
	internal class ImageMetadata
	{
	}
}
