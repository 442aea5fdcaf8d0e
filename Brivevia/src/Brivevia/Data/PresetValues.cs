/*
 * Holds a private integer and five doubles, left at zero by the constructor.
 */
namespace Brivevia.Data
{
	internal class PresetValues
	{
		private int number;
		private double value1;
		private double value2;
		private double value3;
		private double value4;
		private double value5;

		public PresetValues()
		{
		}
	}
}
