// Stand-in for DevExpress WinForms controls (DevExpress.Skins.CommonSkins, Skin, CommonColors):
// called members only. A skin's colours are the system colours of the matching role.
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public static partial class CommonColors
    {
        public const string DisabledText = "DisabledText";
    }

    public partial class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public partial class SkinColors
    {
        public Color this[string name]
        {
            get { return name == CommonColors.DisabledText ? SystemColors.GrayText : SystemColors.ControlText; }
        }
    }

    public static partial class CommonSkins
    {
        public static Skin GetSkin(ISkinProvider provider) { return new Skin(); }
    }
}
