/*
 * Stores a video format (size, field order, frame rate, pixel aspect, rotation) as a preset,
 * either empty or copied from project video properties, and labels unnamed templates by their
 * format.
 */
using System;
using System.Xml.Serialization;
using VegasHost;
using du;
using ado;

namespace Brivevia.Helpers
{
	using VegasAPI = ScriptPortal.Vegas;

	[Serializable]
	public class VideoTemplate : SettingsPresetBase
	{
		public int Width;
		public int Height;
		public VegasAPI.VideoFieldOrder FieldOrder;
		public double FrameRate;
		public double PixelAspectRatio;
		public VegasAPI.VideoOutputRotation OutputRotation;

		public override string ToString()
		{
			string s=base.ToString();
			// With no name, the label is formatted from width, height, the frame rate rounded to
			// three places (29.97002997 becomes 29.97) and field-order text. Any order other than
			// upper or lower first gets the progressive text.
			if (StringHelper.IsNullOrEmpty(s))
			{
				string fp = StringTable.Progressive();
				if (FieldOrder==VegasAPI.VideoFieldOrder.UpperFieldFirst)
					fp = StringTable.UpperField();
				else if (FieldOrder==VegasAPI.VideoFieldOrder.LowerFieldFirst)
					fp = StringTable.LowerField();

				s = string.Format(StringTable.TemplateFormatter(), Width, Height, Math.Round(FrameRate,3), fp);
			}
			return s;
		}


		public VideoTemplate()
		{
		}

		/// <summary>
		/// True copies the open project's video settings; false passes null, which leaves every
		/// field at its zero default.
		/// </summary>
		internal VideoTemplate(bool CurrentProject)
			: this(CurrentProject ? VegasState.Vegas.Project.Video : null)
		{
		}

		internal VideoTemplate(VegasAPI.ProjectVideoProperties v)
		{
			if (v != null)
			{
				Width = v.Width;
				Height = v.Height;
				FieldOrder = v.FieldOrder;
				FrameRate = v.FrameRate;
				PixelAspectRatio = v.PixelAspectRatio;
				OutputRotation = v.OutputRotation;
			}
		}

		/// <summary>
		/// Binary deserialization skips field initializers and the base's Visible field is
		/// NonSerialized, so this sets Visible back to true.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		private void SetVisibleOnDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			Visible = true;
		}
	}
}
