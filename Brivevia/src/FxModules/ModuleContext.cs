using System.Collections.Generic;
using App.Images;
using Brivevia.Effects;
using du;
using Tools.FXEntries;

namespace FxModules
{
    /// <summary>
    /// The tools an FX module window lists: the entries of its kind.
    /// </summary>
    internal sealed class ModuleContext
    {
        private static readonly FXListEntry[] AllEntries =
        {
            new FXListEntry(FXModuleKind.Tweener, StringTable.RefreshEnvelopesName(), StringTable.RefreshEnvelopesId(), ImageIndex.MenuButton, typeof(Tools.Envelopes.RefreshEnvelopes)),
            new FXListEntry(FXModuleKind.StrobeLight, StringTable.RulerName(), StringTable.RulerId(), ImageIndex.MenuButton, typeof(Ui.RulerSettings.RulerDialog)),
            new FXListEntry(FXModuleKind.ApplyRemoveFX, StringTable.EventRangeName(), StringTable.EventRangeId(), ImageIndex.MenuButton, typeof(Ui.EventRangeSettings.EventRangeDialog)),
            new FXListEntry(FXModuleKind.ApplyRemoveFX, StringTable.MediaFxName(), StringTable.MediaFxId(), ImageIndex.MenuButton, typeof(Ui.MediaFxSettings.MediaFxDialog)),
            new FXListEntry(FXModuleKind.BatchStabilizer, StringTable.StabilizerName(), StringTable.StabilizerId(), ImageIndex.MenuButton, typeof(Ui.StabilizerSettings.StabilizerDialog)),
            new FXListEntry(FXModuleKind.RocketSpeed, StringTable.CurveName(), StringTable.CurveId(), ImageIndex.MenuButton, typeof(Ui.CurveSettings.CurveDialog)),
            new FXListEntry(FXModuleKind.RocketSpeed, StringTable.TimecodePresetName(), StringTable.TimecodePresetId(), ImageIndex.MenuButton, typeof(Brivevia.Timecodes.TimecodePresetForm)),
            new FXListEntry(FXModuleKind.RocketSpeed, StringTable.EasingName(), StringTable.EasingId(), ImageIndex.MenuButton, typeof(Tools.Easing.EasingFX)),
            new FXListEntry(FXModuleKind.HandheldCamera, StringTable.MovementName(), StringTable.MovementId(), ImageIndex.MenuButton, typeof(Tools.Movement.MovementFX)),
            new FXListEntry(FXModuleKind.SplitScreen, StringTable.ResizeName(), StringTable.ResizeId(), ImageIndex.MenuButton, typeof(Tools.Resize.ResizeFX)),
            new FXListEntry(FXModuleKind.PhotoSnapshot, StringTable.BlurName(), StringTable.BlurId(), ImageIndex.MenuButton, typeof(Tools.Blur.MasterVideoOutputBlurFX)),
            new FXListEntry(FXModuleKind.Stereoscopic3D, StringTable.FixedFeatureName(), StringTable.FixedFeatureId(), ImageIndex.MenuButton, typeof(Tools.FixedFeature.FixedFeatureConfiguration)),
            new FXListEntry(FXModuleKind.ApplyRemoveFX, StringTable.FXLibraryName(), StringTable.FXLibraryId(), ImageIndex.MenuButton, typeof(Tools.FXLibrary.FXLibraryWindow)),
        };

        public readonly List<FXListEntry> Entries = new List<FXListEntry>();

        public ModuleContext(FXModuleKind kind)
        {
            foreach (FXListEntry entry in AllEntries)
                if (entry.ModuleKind == kind)
                    Entries.Add(entry);
        }
    }
}
