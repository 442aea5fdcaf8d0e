using System;

namespace Models
{
	internal partial class Clip
	{
		internal Guid Id
		{
			get { return id; }
		}

		/// <summary>
		/// Setting the name or start raises Changed.
		/// </summary>
		internal string Name
		{
			get { return name; }
			set { name = value; OnChanged(); }
		}

		internal TimeSpan Start
		{
			get { return start; }
			set { start = value; OnChanged(); }
		}

		private void OnChanged()
		{
			if (Changed != null) {
				Changed(this, EventArgs.Empty);
			}
		}
	}
}
