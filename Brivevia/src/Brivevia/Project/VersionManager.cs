/*
 * Containers for named project properties. Each ProjectProperty has a name, a type, a value and an
 * optional file name, and ProjectProperties is a list of them with a password hash field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using App.Images;
using Attributes;

namespace Brivevia.Project
{
	#region Containers

	[Serializable]
	internal class ProjectProperty
	{
		[PresetField]
		public string Name;

		public ProjectPropertyType Type;

		[PresetField]
		public object Value;

		[DefaultValue(null)]
		public string FileName;

		/// <summary>
		/// Maps a property type to an index in ImageIndex. Any type without a listed case,
		/// including values outside the enum, returns -1.
		/// </summary>
		internal static int GetTypeImageIndex(ProjectPropertyType pptType)
		{
			switch (pptType)
			{
				case ProjectPropertyType.Text:
					return ImageIndex.NodeProjectPropertyTextIcon;
				case ProjectPropertyType.MultiLineText:
					return ImageIndex.NodeProjectPropertyMultiLineTextIcon;
				case ProjectPropertyType.Image:
					return ImageIndex.GenericGraphicsImageIcon;
				case ProjectPropertyType.Sound:
					return ImageIndex.GenericAudioFileIcon;
				case ProjectPropertyType.URL:
					return ImageIndex.NodeProjectPropertyUrlIcon;
				case ProjectPropertyType.File:
					return ImageIndex.NodeProjectPropertyFileIcon;
				default:
					return -1;
			}
		}
	}

	[Serializable]
	internal class ProjectProperties : List<ProjectProperty>
	{
		[DefaultValue(null)]
		public string PasswordHash;
	}
	#endregion
}
