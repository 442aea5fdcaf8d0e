/*
 * Export modes Single and Multiple are numbered from 1, so default(ExportMode), zero, has no name.
 */
using System;

namespace App.Export.Modes {

	internal enum ExportMode
	{

		Single = 1,
		Multiple = 2

	}

}
