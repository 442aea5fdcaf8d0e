using App.Images;
using Brivevia.Tools;
using DevExpress.XtraTreeList;
using VegasAPI;

namespace PresetTrees
{
	internal sealed partial class PresetTreeDialog
	{
		// Plug-ins and renderers: the icon of the plug-in kind.
		private void fkk(object sender, CustomDrawNodeCellEventArgs e)
		{
			VegasPlugIn plugIn = e.Node.Tag as VegasPlugIn;
			if (plugIn != null)
				DrawKind(e, AlertPresets.AlertPresetHelpers.GetPlugInIconIndex(plugIn.Kind));
		}

		// Packages: the audio or the video icon.
		private void fkl(object sender, CustomDrawNodeCellEventArgs e)
		{
			VegasPackage package = e.Node.Tag as VegasPackage;
			if (package != null)
				DrawKind(e, package.Kind == PackageKind.Audio ? ImageIndex.AudioFile : ImageIndex.VideoFile);
		}

		private void fkm(object sender, CustomDrawNodeCellEventArgs e)
		{
			if (e.Node.Tag is VegasTitlerPresets)
				DrawKind(e, ImageIndex.GeneratedMedia);
		}

		private void fkn(object sender, CustomDrawNodeCellEventArgs e)
		{
			if (e.Node.Tag is ApplicationPresets)
				DrawKind(e, ImageIndex.Presets);
		}

		// An OFX plug-in's group shows its OFX kind.
		private void fkf(object sender, GetNodeDisplayValueEventArgs e)
		{
			VegasPlugIn plugIn = e.Node.Tag as VegasPlugIn;
			if (e.Column == groupColumn && plugIn != null && plugIn.OFXKind != OFXEffectKind.Unknown)
				e.Value = plugIn.OFXKind;
		}

		// The owner's icon goes before its name; the text is drawn as usual.
		private void DrawKind(CustomDrawNodeCellEventArgs e, int imageIndex)
		{
			if (e.Column == nameColumn)
				e.Graphics.DrawImage(ImageIndex.Collection.Images[imageIndex], e.Bounds.Location);
		}
	}
}
