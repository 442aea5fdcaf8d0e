/*
 * Describes one FX list entry: its module kind, display name, id string, image index, and a Type
 * stored as ControlType. The constructor sets each one through its property.
 */
using System;

namespace Tools.FXEntries
{
    partial class FXListEntry
    {
        private Brivevia.Effects.FXModuleKind _moduleKind;
        private string _nameString;
        private string _idString;
        private int _imageIndex;
        private Type _type;
        private Tools.Base.ToolUserControl _control;

        public FXListEntry(Brivevia.Effects.FXModuleKind moduleKind, string nameString, string idString, int imageIndex, Type type)
        {
            ModuleKind = moduleKind;
            DisplayName = nameString;
            Id = idString;
            ImageIndex = imageIndex;
            ControlType = type;
        }
    }
}
