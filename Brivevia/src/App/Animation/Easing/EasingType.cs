/*
 * Lists the easing curve types from None (0) to Back (12), each carrying a Description attribute
 * whose text can serve as its display label.
 */
using System.ComponentModel;

namespace App.Animation.Easing {

	internal enum EasingType
	{

		[Description("None")]			None = 0,
		[Description("Quadratic")]		Quadratic = 1,
		[Description("Cubic")]			Cubic = 2,
		[Description("Quartic")]		Quartic = 3,
		[Description("Quintic")]		Quintic = 4,
		[Description("Exponential")]	Exponential = 5,
		[Description("Sinusoidal")]		Sinusoidal = 6,
		[Description("Circular")]		Circular = 7,
		[Description("Elastic")]		Elastic = 8,
		/// <summary>
		/// The Weak variants are separate members with their own values, not flags combined with
		/// Elastic or Bounce.
		/// </summary>
		[Description("Elastic Weak")]	ElasticWeak = 9,
		[Description("Bounce")]			Bounce = 10,
		[Description("Bounce Weak")]	BounceWeak = 11,
		[Description("Back")]			Back = 12

	}

}
