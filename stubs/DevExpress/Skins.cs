// Stand-in for DevExpress WinForms controls (DevExpress.Skins, DevExpress.Skins.XtraForm,
// DevExpress.LookAndFeel): called members only. Skins and look-and-feel are plain state; form skins
// decide the help button of an XtraForm's border.
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace DevExpress.Skins
{
    public interface ISkinProvider { }

    /// <summary>Whether XtraForm borders are drawn by the skin's form painter.</summary>
    public partial class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins() { AllowFormSkins = true; }

        public static void DisableFormSkins() { AllowFormSkins = false; }
    }
}

namespace DevExpress.Skins.XtraForm
{
    /// <summary>The skinned border of an XtraForm while form skins are on; it decides the help button.</summary>
    public partial class FormPainter
    {
        private readonly Control owner;

        public FormPainter(Control owner, ISkinProvider provider) { this.owner = owner; }

        /// <summary>As Windows does: a help button only on forms without minimize and maximize boxes.</summary>
        protected virtual bool ShouldAddHelpButton(Form form) { return form.HelpButton && !form.MinimizeBox && !form.MaximizeBox; }

        internal bool AddsHelpButton() { return owner is Form && ShouldAddHelpButton((Form)owner); }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Skin
    }

    /// <summary>The skin a control (or, by default, the whole application) is drawn with.</summary>
    public partial class UserLookAndFeel : ISkinProvider
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public string SkinName { get; set; }

        /// <summary>A control's own look and feel is active once it names a skin; until then the default one is.</summary>
        public UserLookAndFeel ActiveLookAndFeel { get { return SkinName == null ? Default : this; } }
    }

    public static partial class LookAndFeelHelper
    {
        /// <summary>Re-applies the form skin setting to every open XtraForm.</summary>
        public static void ForceDefaultLookAndFeelChanged()
        {
            foreach (Form form in Application.OpenForms)
            {
                XtraForm xtraForm = form as XtraForm;
                if (xtraForm != null) xtraForm.UpdateFormSkin();
            }
        }
    }
}
