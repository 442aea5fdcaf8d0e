/*
 * Lists three extend choices, implicitly numbered 0 to 2, each with a Description label.
 */
using System.ComponentModel;

namespace App.Extending {

	internal enum ExtendMode {

		[Description("Do Nothing")]       
		DoNothing,
		[Description("Extend Events Anyway")]  
		ExtendEventsAnyway,
		[Description("Extend for Available Media")]
		ExtendForAvailableMedia
	
	}

}
