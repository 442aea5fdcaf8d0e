/*
 * Holds the look-and-feel choices (style, skin, bars style, menu animation, form borders, theme)
 * as public fields serialized by XmlSerializer. The DefaultValue attributes, the constructor and
 * HasCustomSettings all encode the same defaults and must change together. ApplyLookAndFeel pushes
 * the fields into the DevExpress default look and feel, the bar controller and the skin manager.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using AlertPresets;
using App.Media.Quality;
using Messaging;
using VegasHost;
using Brivevia.AddIns;

namespace Brivevia
{
	[Serializable]
	[XmlRoot("UI")]
	public class UISettings : AddInOptions
	{
		[DefaultValue(LookAndFeelStyle.Skin)]
		public LookAndFeelStyle Style;

		[DefaultValue("Default")]
		public string BarsStyleName;

		[DefaultValue("Black")]
		public string SkinName;

		[DefaultValue(AnimationType.Unfold)]
		public AnimationType MenuAnimation;

		[DefaultValue(false)]
		public bool UseWindowsFormBorders;

		[DefaultValue(false)]
		public bool UseWindowsTheme;

		[DefaultValue(true)]
		public bool AutoStyle;

		protected internal override bool HasCustomSettings()
		{
			// AutoStyle defaults to true, so only false counts as custom; any other field that
			// differs from its default makes the options savable.
			return Style != LookAndFeelStyle.Skin || BarsStyleName != "Default" || SkinName != "Black" || MenuAnimation != AnimationType.Unfold || UseWindowsTheme || UseWindowsFormBorders || !AutoStyle;
		}

		internal void ApplyLookAndFeel()
		{
			try
			{
				bool useWindowsTheme = UseWindowsTheme;
				bool useWindowsFormBorders = UseWindowsFormBorders;
				LookAndFeelStyle style = Style;
				string skinName = SkinName;
				string barsStyleName = BarsStyleName;
				AlertPresetHelpers.ApplyBarAndDockingSettings(useWindowsTheme, style, skinName);
				AlertPresetHelpers.ApplyDefaultLookAndFeel(useWindowsTheme, style, skinName, barsStyleName);
				BarAndDockingController.Default.PropertiesBar.MenuAnimationType = MenuAnimation;
				// Form skins are switched only when their current state differs from the setting,
				// and then a default look-and-feel change is forced so the switch takes effect.
				if (useWindowsFormBorders)
				{
					if (DevExpress.Skins.SkinManager.AllowFormSkins)
					{
						DevExpress.Skins.SkinManager.DisableFormSkins();
						LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
					}
				}
				else if (!DevExpress.Skins.SkinManager.AllowFormSkins)
				{
					DevExpress.Skins.SkinManager.EnableFormSkins();
					LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
				}
			}
			catch(Exception ex)
			{
				MessageBus.ShowError(VegasState.Vegas.MainWindow, "Brivevia", ex);
			}
		}

		/// <summary>
		/// The skin depends on the host theme, so a reset can yield "Vegas Dark" or "Vegas Light"
		/// rather than the constructor's "Black". MenuAnimation and AutoStyle are left as they are.
		/// </summary>
		internal void ResetToDefaults()
		{
			Style = LookAndFeelStyle.Skin;
			BarsStyleName = "Default";
			UseWindowsTheme = UseWindowsFormBorders = false;
			switch(VegasState.GetTheme())
			{
				case MediaQuality.Dark:
					SkinName = "Vegas Dark";
					break;
				case MediaQuality.Native:
					SkinName = "Black";
					break;
				default:
					SkinName = "Vegas Light";
					break;
			}
		}

		public UISettings()
		{
			Style = LookAndFeelStyle.Skin;
			BarsStyleName = "Default";
			SkinName = "Black";
			MenuAnimation = AnimationType.Unfold;
			AutoStyle = true;
		}
	}
}
