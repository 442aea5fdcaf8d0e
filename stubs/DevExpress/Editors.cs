// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors and its Repository and
// DXErrorProvider namespaces): called members only, each editor built on the matching Windows
// Forms control.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
        private const int WS_EX_CONTEXTHELP = 0x400;
        private FormPainter borderPainter;

        protected virtual FormPainter CreateFormBorderPainter() { return new FormPainter(this, UserLookAndFeel.Default.ActiveLookAndFeel); }

        /// <summary>While form skins are on, the border painter decides whether the caption has a help button.</summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (SkinManager.AllowFormSkins)
                {
                    if (borderPainter == null) borderPainter = CreateFormBorderPainter();
                    if (borderPainter.AddsHelpButton()) cp.ExStyle |= WS_EX_CONTEXTHELP;
                }
                return cp;
            }
        }

        internal void UpdateFormSkin()
        {
            UpdateStyles();
            Invalidate(true);
        }
    }

    public partial class SimpleButton : Button { }

    public partial class LabelControl : Label { }

    public partial class GroupControl : GroupBox { }

    public partial class PanelControl : Panel { }

    public partial class PictureEdit : PictureBox { }

    public partial class XtraScrollableControl : ScrollableControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public XtraScrollableControl() { AutoScroll = true; }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public partial class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties;

        public CheckEdit() { properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get { return properties; } }
    }

    public partial class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties;

        public ComboBoxEdit() { properties = new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get { return properties; } }

        /// <summary>The selected item, or the typed text when no item is selected.</summary>
        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : Text; }
            set
            {
                SelectedIndex = value == null ? -1 : Items.IndexOf(value);
                if (SelectedIndex < 0) Text = Convert.ToString(value);
            }
        }

        /// <summary>A text that is not the selected item's leaves no item selected.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (SelectedIndex >= 0 && Text != GetItemText(SelectedItem))
            {
                // Unselecting clears the text; putting it back raises the change.
                string text = Text;
                SelectedIndex = -1;
                Text = text;
                SelectionStart = text.Length;
                return;
            }
            base.OnTextChanged(e);
        }
    }

    /// <summary>A number editor; with MinValue equal to MaxValue (as at first) the value has no limits.</summary>
    public partial class SpinEdit : NumericUpDown
    {
        private readonly RepositoryItemSpinEdit properties;

        public SpinEdit()
        {
            properties = new RepositoryItemSpinEdit(this);
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public RepositoryItemSpinEdit Properties { get { return properties; } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit { }

    public partial class RepositoryItemCheckEdit
    {
        private readonly CheckEdit owner;

        internal RepositoryItemCheckEdit(CheckEdit owner) { this.owner = owner; }

        public string Caption { get { return owner.Text; } set { owner.Text = value; } }

        /// <summary>The settings of a check cell in a tree list, on an editor of its own.</summary>
        public RepositoryItemCheckEdit() : this(new CheckEdit()) { }
    }

    public partial class RepositoryItemComboBox
    {
        private readonly ComboBoxEdit owner;

        internal RepositoryItemComboBox(ComboBoxEdit owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
    }

    public partial class RepositoryItemSpinEdit
    {
        private readonly SpinEdit owner;
        private decimal minValue, maxValue;

        internal RepositoryItemSpinEdit(SpinEdit owner) { this.owner = owner; }

        public decimal MinValue { get { return minValue; } set { minValue = value; ApplyLimits(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; ApplyLimits(); } }

        private void ApplyLimits()
        {
            bool unlimited = minValue == maxValue;
            owner.Maximum = unlimited ? decimal.MaxValue : maxValue;
            owner.Minimum = unlimited ? decimal.MinValue : minValue;
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public partial class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }

        public DXErrorProvider(IContainer container) : base(container) { }
    }
}
