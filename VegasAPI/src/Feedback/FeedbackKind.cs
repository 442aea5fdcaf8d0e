using System.ComponentModel;

namespace Feedback
{
	/// <summary>
	/// Categories offered in the feedback form. The Description text is what the user sees.
	/// </summary>
	internal enum FeedbackKind
	{
		[Description("Technical support request")]
		TechnicalSupportRequest = 0,
		[Description("Bug report")]
		BugReport = 1,
		[Description("Presale question")]
		PresaleQuestion = 2,
		[Description("Feature request")]
		FeatureRequest = 3,
		[Description("Testimonial")]
		Testimonial = 4,
		[Description("Other")]
		OtherFeedback = 5
	}
}
