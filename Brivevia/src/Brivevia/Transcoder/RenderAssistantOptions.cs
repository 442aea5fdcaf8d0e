using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.Transcoder
{
	/// <summary>
	/// Contains options for RenderAssistant.
	/// </summary>
	[XmlRoot("RenderAssistant")]
	public class RenderAssistantOptions : AddInOptions
	{
		/// <summary>
		/// True to run this plugin.
		/// </summary>
		[DefaultValue(true)]
		public bool Active = true;
		
		/// <summary>
		/// Length of time to show notification popup messages.
		/// </summary>
		[DefaultValue(15 * 1000)]
		public int BalloonTimeout = 15 * 1000;

		/// <summary>
		/// Time to wait for a RunProgram program to exit.
		/// </summary>
		[DefaultValue(5 * 60 * 1000)]
		public int RunProgramWaitTimeout = 5 * 60 * 1000;

		/// <summary>
		/// Time to wait for playing a sound til it times out.
		/// </summary>
		[DefaultValue(10 * 1000)]
		public int PlaySoundWaitTimeout = 10 * 1000;

		/// <summary>
		/// True to block S3 sleep.
		/// </summary>
		[DefaultValue(false)]
		public bool DisableWakeEvents;
		
		#region Body
		
		[XmlArray]
		[XmlArrayItem("Preset")]
		public List<RenderAssistantPreset> Presets = new List<RenderAssistantPreset>();

		[XmlIgnore]
		public bool PresetsSpecified
		{
			// An empty or null list is not written to XML.
			get { return Presets != null && Presets.Count > 0; }
		}
		
		#endregion Body

		protected internal override bool HasCustomSettings()
		{
			// Must mirror the field initializers. Any difference from them marks the options as
			// customized.
			return !Active
				|| PresetsSpecified
				|| BalloonTimeout != 15 * 1000
				|| RunProgramWaitTimeout != 5 * 60 * 1000
				|| PlaySoundWaitTimeout != 10 * 1000
				|| DisableWakeEvents;
		}

		/// <summary>
		/// Returns the default preset, creating it when missing.
		/// </summary>
		/// <returns>Always returns a preset.</returns>
		internal RenderAssistantPreset GetOrCreateDefaultPreset()
		{
			// Looks up the default preset by its fixed name. The final argument differs from the
			// one used in FindPreset.
			RenderAssistantPreset preset = global::SettingsPresets.PresetComparers2.dkb<RenderAssistantPreset>(Presets, (string)du.StringTable.zwn(), false);
			if (preset == null)
			{
				// The default preset is hidden from the list and added on first use, so later
				// calls find it.
				preset = new RenderAssistantPreset { Name = (string)du.StringTable.zwn(), Visible = false };
				Presets.Add(preset);
			}
			return preset;
		}

		/// <summary>
		/// Finds a preset by name, falling back to the default preset.
		/// </summary>
		internal RenderAssistantPreset FindPreset(string name)
		{
			RenderAssistantPreset preset = null;
			// A name rejected by qqa skips the lookup and goes straight to the default.
			if (!ado.StringHelper.IsNullOrWhiteSpace(name))
			{
				preset = global::SettingsPresets.PresetComparers2.dkb<RenderAssistantPreset>(Presets, name, true);
			}
			// An unknown name falls back to the default preset, which is created if missing.
			return preset ?? GetOrCreateDefaultPreset();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public RenderAssistantOptions()
		{

		}
	}
}
