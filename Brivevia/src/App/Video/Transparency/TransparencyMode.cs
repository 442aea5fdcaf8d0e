/*
 * Three transparency levels, implicitly 0 to 2, from Opaque to Transparent, each labeled.
 */
using System.ComponentModel;

namespace App.Video.Transparency {

	internal enum TransparencyMode
	{

		[Description("Opaque")]         
		Opaque,
		[Description("SemiTransparent")]
		SemiTransparent,
		[Description("Transparent")]    
		Transparent
	}

}
