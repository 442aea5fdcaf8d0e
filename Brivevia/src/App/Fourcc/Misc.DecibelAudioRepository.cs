/*
 * Holds 32 uint constants, Code1 through Code32, in a static class; as compile-time constants they
 * are inlined wherever they are read, and no instance is ever needed.
 */
namespace App.Fourcc {

	internal static class FourCCCodes
	{

		/// <summary>
		/// Because each member is const, changing a value takes effect in another assembly only
		/// after that assembly is recompiled, since the number is copied into the caller.
		/// </summary>
		public const uint Code1 = 1684632949u;
		public const uint Code2 = 1987014509u;
		public const uint Code3 = 1635017845u;
		public const uint Code4 = 1801548404u;
		public const uint Code5 = 1634296941u;
		public const uint Code6 = 1718511981u;
		public const uint Code7 = 1937007717u;
		public const uint Code8 = 1718511972u;
		public const uint Code9 = 1818391667u;
		public const uint Code10 = 2019915373u;
		public const uint Code11 = 1718579053u;
		public const uint Code12 = 1717662324u;
		public const uint Code13 = 1634887277u;
		public const uint Code14 = 1635018093u;
		public const uint Code15 = 1869770857u;
		public const uint Code16 = 1718511987u;
		public const uint Code17 = 1852402022u;
		public const uint Code18 = 1852137840u;
		public const uint Code19 = 1868785005u;
		public const uint Code20 = 1802663027u;
		public const uint Code21 = 1887007846u;
		public const uint Code22 = 1684567661u;
		public const uint Code23 = 1684564852u;
		public const uint Code24 = 1684563053u;
		public const uint Code25 = 1650553955u;
		public const uint Code26 = 1818653296u;
		public const uint Code27 = 1667719540u;
		public const uint Code28 = 1701147238u;
		public const uint Code29 = 1701079415u;
		public const uint Code30 = 1885956979u;
		public const uint Code31 = 1952539757u;
		public const uint Code32 = 1414352200u;

	}

}
