using System.ComponentModel;
using System.Xml.Serialization;
using ado;
using Brivevia.AddIns;

namespace Brivevia.Project
{
	/// <summary>
	/// Settings for the Project Sweeper dialog.
	/// </summary>
	[XmlRoot("ProjectSweeper")]
	public class ProjectSweeperOptions : AddInOptions
	{
		#region Public fields & properties

		/// <summary>
		/// Indicates if subfolders should be examined for invalid files.
		/// </summary>
		[DefaultValue(true)]
		public bool IncludeSubfolders = true;

		/// <summary>
		/// Indicates if .sfap0 files should be swept.
		/// </summary>
		[DefaultValue(true)]
		public bool Sfap0 = true;

		/// <summary>
		/// Indicates if .sfvp0 files should be swept.
		/// </summary>
		[DefaultValue(true), XmlElement("Sfvp0")]
		public bool SweepVideoProxies = true;

		/// <summary>
		/// Indicates if .sfk files should be swept.
		/// </summary>
		[DefaultValue(true), XmlElement("Sfk")]
		public bool SweepKeepFiles = true;

		/// <summary>
		/// Indicates if .sfl files should be swept.
		/// </summary>
		[DefaultValue(true), XmlElement("Sfl")]
		public bool SweepLinkedFiles = true;

		/// <summary>
		/// Indicates if .bak files should be swept.
		/// </summary>
		[DefaultValue(true), XmlElement("Bak")]
		public bool SweepBackups = true;

		/// <summary>
		/// Indicates if other files should be swept.
		/// </summary>
		[DefaultValue(true)]
		public bool Other = true;

		/// <summary>
		/// Indicates if autoplay should be enabled.
		/// </summary>
		[DefaultValue(false)]
		public bool AutoPlay;

		/// <summary>
		/// Indicates if files should be deleted from hard drive.
		/// </summary>
		[DefaultValue(false)]
		public bool DeleteFromHardDrive;
		
		/// <summary>
		/// Indicates if only lost files should be swept.
		/// </summary>
		[DefaultValue(false)]
		public bool OnlyLost;

		/// <summary>
		/// The user's last sweep folder.
		/// </summary>
		[DefaultValue(null)]
		public string SweepFolder;

		protected internal override bool HasCustomSettings()
		{
			// Each term compares a field with its DefaultValue, so any change from the defaults,
			// or a set folder, counts as a custom setting.
			return
				this.AutoPlay ||
				this.DeleteFromHardDrive ||
				!this.IncludeSubfolders ||
				this.OnlyLost ||
				!this.Sfap0 ||
				!this.SweepVideoProxies ||
				!this.SweepKeepFiles ||
				!this.SweepLinkedFiles ||
				!this.SweepBackups ||
				!this.Other ||
				!StringHelper.IsNullOrEmpty(this.SweepFolder);
		}

		#endregion
	}
}
