/*
 * Gives clips value equality on name and start time, with a hash code taken from the formatted key
 * string, while each instance also carries a change event.
 */
using System;
using System.Globalization;
using du;

namespace Models
{
	internal partial class Clip
	{
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, StringTable.clip_KeyFormat(), Name, Start.TotalMilliseconds);
		}

		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null) {
				return false;
			}

			Clip other = obj as Clip;
			if (other == null) {
				return false;
			}

			return Name == other.Name && Start == other.Start;
		}

		internal event EventHandler Changed;

		/// <summary>
		/// New for each instance, so two equal clips still differ by id.
		/// </summary>
		private readonly Guid id = Guid.NewGuid();
		private string name = string.Empty;
		private TimeSpan start = TimeSpan.FromSeconds(0d);
	}
}
