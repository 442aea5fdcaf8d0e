/*
 * Dialog built around source and target VegasPresets, a folder, a name, several option check boxes
 * and an overwrite mode read from stored settings. The constructor sets up the controls and starts
 * loadWorker last. LoadRenderTemplates gathers every valid template from the host's renderers into
 * the templates map, keyed by template GUID. Nested loader classes look up a plug-in's presets or
 * a package's name by ID, and RendererMatcher serves as a predicate over VegasRenderer objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Helpers;
using ScriptPortal.Vegas;
using Brivevia.Tools;
using File = System.IO.File;
using VegasAPI;
using App.Extension;
using App.Images;
using Base;
using VegasHost;
using AlertPresets;
using PlugInNodes;
using PlugInKind = VegasAPI.PlugInKind;

namespace RenderDialogs
{
	internal partial class RenderPresetsDialog : DialogBase
	{
		// ***********************************************************************
		private VegasPresets sourcePresets;
		private VegasPresets targetPresets;
		private RowCheckStates currentStates;
		private RowCheckStates savedStates;
		private OverwriteMode overwriteMode;
		private string folderPath;
		private bool cancelled;
		/// <summary>
		/// Keyed by TemplateGuid, so a later template with the same GUID replaces the earlier
		/// entry.
		/// </summary>
		private Dictionary<Guid, VegasRenderer> templates = new Dictionary<Guid, VegasRenderer>();
		/// <summary>
		/// Keyed by string; each value holds a name, a plug-in kind and a list of names, the same
		/// shape that PlugInPresetLoader fills.
		/// </summary>
		private readonly Dictionary<string, Triples.Triple<string, PlugInKind, List<string>>> plugInPresets;

		private readonly System.ComponentModel.Container
			components; // Required designer variable.

		private GroupControl sourceGroup;
		private ButtonEdit folderEdit;
		private GroupControl optionsGroup;
		private CheckEdit firstCheck;
		private CheckEdit secondCheck;
		private SimpleButton clearButton;
		private SimpleButton browseButton;
		private GroupControl presetsGroup;
		private SimpleButton selectButton;
		private CheckEdit thirdCheck;
		private CheckEdit fourthCheck;
		private CheckEdit fifthCheck;
		private SimpleButton actionButton1;
		private SimpleButton actionButton2;
		private SimpleButton actionButton3;
		private CheckEdit sixthCheck;
		private BackgroundWorker loadWorker;
		private LabelControl infoLabel;
		private PictureEdit optionsPicture;
		private SimpleButton optionsButton;
		private CheckEdit seventhCheck;
		private LabelControl overwriteLabel;
		private ComboBoxEdit overwriteCombo;
		private TextEdit nameEdit;

		// ***********************************************************************
		public RenderPresetsDialog()
		{
			foc();
			browseButton.Image = ImageIndex.Collection.Images[ImageIndex.ckf];
			clearButton.Image = ImageIndex.Collection.Images[ImageIndex.cmz];
			optionsPicture.Image = ImageIndex.Collection.Images[ImageIndex.cnc];
			dyu(ImageIndex.clp);
			// Rename and the agts string are passed to cty as the defaults for the overwrite mode
			// and the name.
			AlertPresetHelpers.dhn(overwriteCombo, ExtensionMain.ydd.cty<OverwriteMode>(du.StringTable.ajxl(), OverwriteMode.Rename));
			nameEdit.Text = ExtensionMain.ydd.cty<string>(du.StringTable.ajxm(), du.StringTable.agts());

			// The dictionary is created before RunWorkerAsync, the last step of construction, so
			// everything the background work may touch already exists.
			plugInPresets = new Dictionary<string, Triples.Triple<string, PlugInKind, List<string>>>();
			loadWorker.RunWorkerAsync();
		}

		// ***********************************************************************
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		// ***********************************************************************
		private void LoadRenderTemplates()
		{
			try
			{
				foreach (Renderer renderer in VegasState.Vegas.Renderers)
				{
					// Checked once per renderer, so a cancel takes effect before the next renderer
					// rather than partway through one renderer's templates.
					if (loadWorker.CancellationPending)
						return;

					VegasState.orz(renderer.Templates);
					// Renderers that support video are tagged VideoFileFormat, and all others
					// AudioFileFormat.
					var plugInKind = renderer.SupportsVideo ? PlugInKind.VideoFileFormat : PlugInKind.AudioFileFormat;
					var name = renderer.Name;
					var guid = renderer.ClassID;
					// A failure while enumerating one renderer's templates is logged and the loop
					// moves on to the next renderer; only a failure outside this inner block ends
					// the whole load.
					try
					{
						foreach (RenderTemplate template in renderer.Templates)
							if (template.IsValid())
								templates[template.TemplateGuid] = new VegasRenderer(VegasFileTypes.File, plugInKind, template.Name, name, guid);
					}
					catch (Exception e)
					{
						hk.ErrorLogger.Log(e, du.StringTable.ajva());
					}
				}
			}
			catch (Exception e)
			{
				hk.ErrorLogger.Log(e, du.StringTable.ajvb());
			}
		}

		// ***********************************************************************
		private class RowCheckStates
		{
			/// <summary>
			/// Snapshot of five option rows, each with an enabled flag and a check state; the first
			/// also carries a caption. currentStates and savedStates hold two such snapshots.
			/// </summary>
			public string Option1Text;
			public bool Option1Enabled;
			public System.Windows.Forms.CheckState Option1State;
			public bool Option2Enabled;
			public System.Windows.Forms.CheckState Option2State;
			public bool Option3Enabled;
			public System.Windows.Forms.CheckState Option3State;
			public bool Option4Enabled;
			public System.Windows.Forms.CheckState Option4State;
			public bool Option5Enabled;
			public System.Windows.Forms.CheckState Option5State;
		}

		private sealed class PlugInPresetLoader
		{
			public string PlugInName;
			public PlugInKind PlugInKind;
			public string DisplayName;
			public List<string> PresetNames;

			// ***********************************************************************
			public void Load()
			{
				// FindNode takes the kind by reference and may update it. The node is used only
				// when its UniqueID equals PlugInName; DisplayName is then set and every preset
				// name is appended to PresetNames, which must already hold a list.
				var getPlugInNode = PlugInNodeHelpers.FindNode(PlugInName, false, ref PlugInKind);
				if (getPlugInNode != null && ado.StringHelper.AreEqual(getPlugInNode.UniqueID, PlugInName))
				{
					DisplayName = getPlugInNode.Name;
					foreach (EffectPreset preset in getPlugInNode.Presets)
						PresetNames.Add(preset.Name);
				}
			}
		}

		private sealed class PackageLoader
		{
			public Guid PackageId;
			public string PackageName;
			public bool IsAudio;

			// ***********************************************************************
			public void Load()
			{
				// Only a node that is a package updates the name and the audio flag; otherwise
				// both keep their previous values.
				var getPlugInNode = PlugInNodeHelpers.FindNode(PackageId);
				if (getPlugInNode != null && getPlugInNode.IsPackage)
				{
					PackageName = getPlugInNode.Name;
					IsAudio = getPlugInNode.IsAudio;
				}
			}
		}

		private sealed class RendererMatcher
		{
			public VegasRenderer Target;

			// ***********************************************************************
			public bool MatchesTarget(VegasRenderer renderer)
			{
				// Matches on ClassGuid alone, and Target must be set before the matcher is used.
				return renderer.ClassGuid == Target.ClassGuid;
			}
		}
	}
}
