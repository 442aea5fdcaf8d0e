/*
 * Groups a render quality, hint flags, an Int64 timestamp and a label.
 */
using System;

namespace App.Rendering.Entries {

	internal struct RenderEntry
	{

		public App.Rendering.Quality.RenderQuality Quality;
		public App.Rendering.Hints.RenderHints Hints;
		public Int64 Timestamp;
		public string Label;

	}

}
