// Stand-in for DevExpress WinForms (DevExpress.Skins.SkinContainer and the skins a skin manager
// holds): the stand-in draws with the plain Windows Forms look, so no skin is installed.
using System.Collections.Generic;

namespace DevExpress.Skins
{
    public partial class SkinContainer
    {
        public string SkinName { get; set; }
    }

    public partial class SkinManager
    {
        public static readonly SkinManager Default = new SkinManager();

        private readonly List<SkinContainer> skins = new List<SkinContainer>();

        public List<SkinContainer> Skins { get { return skins; } }
    }
}
