/*
 * Int-backed slider codes numbered contiguously 0 to 15, sixteen in all, each named by its value.
 */
namespace App.Plugins.Sliders {

	public enum SliderCode : int
	{

		Slider0 = 0,
		Slider1 = 1,
		Slider2 = 2,
		Slider3 = 3,
		Slider4 = 4,
		Slider5 = 5,
		Slider6 = 6,
		Slider7 = 7,
		Slider8 = 8,
		Slider9 = 9,
		Slider10 = 10,
		Slider11 = 11,
		Slider12 = 12,
		Slider13 = 13,
		Slider14 = 14,
		Slider15 = 15

	}

}
