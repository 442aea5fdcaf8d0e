/*
 * Holds state for pattern-based text replacement. The constructor builds thirty-nine regular
 * expressions from string-table patterns into readonly fields. The other fields hold a current
 * text, a number, thirty-eight flags and a ruler format. ReplacementKey turns one regex match into
 * a start position, an end, a step and a changeable next value, and takes the numbers from named
 * groups.
 */
using System;
using System.Text.RegularExpressions;
using ScriptPortal.Vegas;

namespace TextFormatting
{
	internal partial class TextReplacer
	{
		/// <summary>
		/// Patterns are built in four groups. In each of the first three groups of eleven, only the
		/// first pattern passes false to CreateRegex, and the rest take its default for that
		/// argument. Assignment follows string-table order, not field numbering, so pattern01 is
		/// followed by pattern08 and then pattern10.
		/// </summary>
		public TextReplacer()
		{
			pattern01 = CreateRegex((string)du.StringTable.achl(), false);
			pattern08 = CreateRegex((string)du.StringTable.achm());
			pattern10 = CreateRegex((string)du.StringTable.achn());
			pattern11 = CreateRegex((string)du.StringTable.acho());
			pattern09 = CreateRegex((string)du.StringTable.achp());
			pattern07 = CreateRegex((string)du.StringTable.achq());
			pattern03 = CreateRegex((string)du.StringTable.achr());
			pattern05 = CreateRegex((string)du.StringTable.achs());
			pattern06 = CreateRegex((string)du.StringTable.acht());
			pattern04 = CreateRegex((string)du.StringTable.achu());
			pattern02 = CreateRegex((string)du.StringTable.achv());

			pattern12 = CreateRegex((string)du.StringTable.achw(), false);
			pattern19 = CreateRegex((string)du.StringTable.achx());
			pattern21 = CreateRegex((string)du.StringTable.achy());
			pattern22 = CreateRegex((string)du.StringTable.achz());
			pattern20 = CreateRegex((string)du.StringTable.acia());
			pattern18 = CreateRegex((string)du.StringTable.acib());
			pattern14 = CreateRegex((string)du.StringTable.acic());
			pattern16 = CreateRegex((string)du.StringTable.acid());
			pattern17 = CreateRegex((string)du.StringTable.acie());
			pattern15 = CreateRegex((string)du.StringTable.acif());
			pattern13 = CreateRegex((string)du.StringTable.acig());

			pattern23 = CreateRegex((string)du.StringTable.acih(), false);
			pattern30 = CreateRegex((string)du.StringTable.acii());
			pattern32 = CreateRegex((string)du.StringTable.acij());
			pattern33 = CreateRegex((string)du.StringTable.acik());
			pattern31 = CreateRegex((string)du.StringTable.acil());
			pattern29 = CreateRegex((string)du.StringTable.acim());
			pattern25 = CreateRegex((string)du.StringTable.acin());
			pattern27 = CreateRegex((string)du.StringTable.acio());
			pattern28 = CreateRegex((string)du.StringTable.acip());
			pattern26 = CreateRegex((string)du.StringTable.aciq());
			pattern24 = CreateRegex((string)du.StringTable.acir());

			// In this last group of six, three patterns pass false to CreateRegex. pattern35 and
			// pattern39 skip CreateRegex and are built with plain default options.
			pattern38 = CreateRegex((string)du.StringTable.acis(), false);
			pattern34 = CreateRegex((string)du.StringTable.acit(), false);
			pattern36 = CreateRegex((string)du.StringTable.aciu());
			pattern35 = new Regex((string)du.StringTable.aciv());
			pattern37 = CreateRegex((string)du.StringTable.aciw(), false);
			pattern39 = new Regex((string)du.StringTable.abmy());
		}

		/// <summary>
		/// Only NextValue can change after construction; start, end and Step are readonly.
		/// </summary>
		private class ReplacementKey
		{
			readonly int start;
			readonly int end;
			public readonly int Step;
			public int NextValue;

			public ReplacementKey(Match m)
			{
				start = m.Index;
				// All three numbers default to 1, so a match with neither named group gives end,
				// NextValue and Step of 1.
				NextValue = end = Step = 1;
				var countGroup = m.Groups[(string)du.StringTable.aayj()];
				var offsetGroup = m.Groups[(string)du.StringTable.aayk()];
				if (countGroup.Success)
				{
					// int.Parse throws FormatException or OverflowException when the captured text
					// is not a whole number that fits in an int; the same holds for the step
					// group.
					NextValue = end = int.Parse(countGroup.Value);
				}
				if (offsetGroup.Success)
				{
					Step = int.Parse(offsetGroup.Value);
				}
			}

			/// <summary>
			/// Joins the three numbers with no separator: start 12, end 3 and step 1 give "1231".
			/// </summary>
			public override string ToString()
			{
				return start.ToString() + end.ToString() + Step.ToString();
			}
		}

		readonly Regex pattern01;
		readonly Regex pattern02;
		readonly Regex pattern03;
		readonly Regex pattern04;
		readonly Regex pattern05;
		readonly Regex pattern06;
		readonly Regex pattern07;
		readonly Regex pattern08;
		readonly Regex pattern09;
		readonly Regex pattern10;
		readonly Regex pattern11;
		readonly Regex pattern12;
		readonly Regex pattern13;
		readonly Regex pattern14;
		readonly Regex pattern15;
		readonly Regex pattern16;
		readonly Regex pattern17;
		readonly Regex pattern18;
		readonly Regex pattern19;
		readonly Regex pattern20;
		readonly Regex pattern21;
		readonly Regex pattern22;
		readonly Regex pattern23;
		readonly Regex pattern24;
		readonly Regex pattern25;
		readonly Regex pattern26;
		readonly Regex pattern27;
		readonly Regex pattern28;
		readonly Regex pattern29;
		readonly Regex pattern30;
		readonly Regex pattern31;
		readonly Regex pattern32;
		readonly Regex pattern33;
		readonly Regex pattern34;
		readonly Regex pattern35;
		readonly Regex pattern36;
		readonly Regex pattern37;
		readonly Regex pattern38;
		readonly Regex pattern39;

		/// <summary>
		/// The constructor does not set these, so they start as null, zero, false and the ruler
		/// format's default value.
		/// </summary>
		string currentText;
		long currentNumber;

		bool flag01;
		bool flag02;
		bool flag03;
		bool flag04;
		bool flag05;
		bool flag06;
		bool flag07;
		bool flag08;
		bool flag09;
		bool flag10;
		bool flag11;
		bool flag12;
		bool flag13;
		bool flag14;
		bool flag15;
		bool flag16;
		bool flag17;
		bool flag18;
		bool flag19;
		bool flag20;
		bool flag21;
		bool flag22;
		bool flag23;
		bool flag24;
		bool flag25;
		bool flag26;
		bool flag27;
		bool flag28;
		bool flag29;
		bool flag30;
		bool flag31;
		bool flag32;
		bool flag33;
		bool flag34;
		bool flag35;
		bool flag36;
		bool flag37;
		bool flag38;

		RulerFormat rulerFormat;
	}
}
