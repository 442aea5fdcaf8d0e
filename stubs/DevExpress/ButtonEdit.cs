// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ButtonEdit and its repository item): a
// text box with buttons at its right edge; its settings' ReadOnly is the text box's, and with a
// regular expression mask the text cannot be left until it matches the whole expression.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ButtonEdit : TextBox
    {
        private readonly RepositoryItemButtonEdit properties;

        public ButtonEdit()
        {
            properties = new RepositoryItemButtonEdit(this);
            properties.Buttons.Add(new EditorButton());
        }

        public RepositoryItemButtonEdit Properties { get { return properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            string mask = properties.Mask.EditMask;
            if (properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.RegEx && !string.IsNullOrEmpty(mask))
                e.Cancel = !Regex.IsMatch(Text, "^(?:" + mask + ")$");
        }

        internal void OnButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; private set; }
    }

    /// <summary>A button of a button editor, shown as a small button docked at the editor's right.</summary>
    public class EditorButton
    {
        internal readonly Button Control = new Button { Text = "...", Width = 22, Dock = DockStyle.Right, Cursor = Cursors.Default };

        public bool Visible { get { return Control.Visible; } set { Control.Visible = value; } }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        private readonly ButtonEdit owner;

        internal EditorButtonCollection(ButtonEdit owner) { this.owner = owner; }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            owner.Controls.Add(item.Control);
            item.Control.Click += (o, e) => owner.OnButtonClick(item);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons;

        internal RepositoryItemButtonEdit(ButtonEdit owner)
        {
            OwnerEdit = owner;
            buttons = new EditorButtonCollection(owner);
        }

        public EditorButtonCollection Buttons { get { return buttons; } }

        public bool ReadOnly { get { return ((TextBox)OwnerEdit).ReadOnly; } set { ((TextBox)OwnerEdit).ReadOnly = value; } }
    }
}
