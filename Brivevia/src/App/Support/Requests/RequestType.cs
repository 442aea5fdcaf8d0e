/*
 * Support request categories numbered 0 to 5, each with a Description label, TechnicalSupport
 * first and Other last.
 */
using System.ComponentModel;

namespace App.Support.Requests {

	internal enum RequestType
	{

		[Description("Technical support request")]	        TechnicalSupport = 0,
		[Description("Bug report")]					        BugReport = 1,
		[Description("Presale question")]			        PresaleQuestion = 2,
		[Description("Feature request")]			        FeatureRequest = 3,
		[Description("Testimonial")]				        Testimonial = 4,
		[Description("Other")]						        Other = 5

	}

}
