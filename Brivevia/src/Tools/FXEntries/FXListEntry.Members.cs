using System;

namespace Tools.FXEntries
{
    partial class FXListEntry
    {
        public Brivevia.Effects.FXModuleKind ModuleKind { get { return _moduleKind; } set { _moduleKind = value; } }

        public string DisplayName { get { return _nameString; } set { _nameString = value; } }

        public string Id { get { return _idString; } set { _idString = value; } }

        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; } }

        public Type ControlType { get { return _type; } set { _type = value; } }

        /// <summary>
        /// The tool's panel, made for the given host on first use and kept while that host shows it.
        /// </summary>
        public Tools.Base.ToolUserControl GetControl(Brivevia.DockableBases.DockableBase host)
        {
            if (_control == null || _control.IsDisposed || _control.Host != host)
                _control = (Tools.Base.ToolUserControl)Core.CoreLibrary.CreateInstance(_type, new object[] { host });
            return _control;
        }
    }
}
