/*
 * Four Int32 edges in left, top, right, bottom order; FileInfo2 embeds it.
 */
using System;

namespace App.Interop.Ranges {

	internal struct RectBounds
	{

		public Int32 Left;
		public Int32 Top;
		public Int32 Right;
		public Int32 Bottom;

	}

}
