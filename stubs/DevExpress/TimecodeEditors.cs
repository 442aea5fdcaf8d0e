// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors popup editors and their
// Repository, Registrator, Mask, Controls and Popup namespaces, and the tag of a bar item): the
// members the timecode editor, its popup list and its dialog call. A popup edit is a text box: F4
// or Alt+Down opens its popup form, the Up and Down keys and the mouse wheel spin it, and leaving
// it hands the typed text to EditValue.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.XtraBars
{
    public abstract partial class BarItem
    {
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TrackBarControl : TrackBar { }

    public partial class PopupBaseEdit : TextBox
    {
        protected object fEditValue, fOldEditValue;
        private RepositoryItemPopupBase properties;
        private PopupBaseForm popupForm;

        public virtual string EditorTypeName { get { return "PopupBaseEdit"; } }

        /// <summary>The settings item registered for EditorTypeName, made on first use.</summary>
        [Browsable(false)]
        public RepositoryItemPopupBase Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName) as RepositoryItemPopupBase ?? new RepositoryItemPopupBase();
                    properties.OwnerEdit = this;
                }
                return properties;
            }
        }

        public virtual object EditValue
        {
            get { return fEditValue; }
            set
            {
                fOldEditValue = fEditValue;
                fEditValue = value;
                Text = DisplayTextOf(value);
            }
        }

        /// <summary>The text shown for a value.</summary>
        protected virtual string DisplayTextOf(object value) { return Properties.GetDisplayText(value); }

        [Browsable(false)]
        public PopupBaseForm PopupForm { get { return popupForm; } }

        protected virtual bool CanShowPopup { get { return Enabled && !ReadOnly; } }

        protected virtual PopupBaseForm CreatePopupForm() { return new PopupBaseForm(this); }

        public void ShowPopup()
        {
            if (!CanShowPopup) return;
            if (popupForm == null) popupForm = CreatePopupForm();
            popupForm.ShowPopupForm();
        }

        /// <summary>Hides the popup form and takes its result as the new value.</summary>
        public virtual void ClosePopup()
        {
            if (popupForm == null || !popupForm.Visible) return;
            object result = popupForm.ResultValue;
            popupForm.Hide();
            EditValue = result;
        }

        protected virtual void OnSpin(SpinEventArgs e) { }

        /// <summary>Shows the value in the current settings.</summary>
        public override void Refresh()
        {
            Text = DisplayTextOf(EditValue);
            base.Refresh();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Text = DisplayTextOf(EditValue);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt))
            {
                ShowPopup();
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None)
            {
                SpinEventArgs spin = new SpinEventArgs(e.KeyCode == Keys.Up);
                OnSpin(spin);
                e.Handled = spin.Handled;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e.Delta != 0) OnSpin(new SpinEventArgs(e.Delta > 0));
        }

        /// <summary>Typed text that differs from the shown value becomes the new value.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Text != DisplayTextOf(EditValue)) EditValue = Text;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }

        public bool IsSpinUp { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>A borderless form shown under its edit; Enter, Escape or leaving it closes it.</summary>
    public partial class PopupBaseForm : Form
    {
        private readonly PopupBaseEdit ownerEdit;

        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            this.ownerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            KeyPreview = true;
        }

        public PopupBaseEdit OwnerEdit { get { return ownerEdit; } }

        public virtual object ResultValue { get { return ownerEdit.EditValue; } }

        protected virtual Size CalcFormSizeCore() { return Size; }

        public virtual void ShowPopupForm()
        {
            Size = CalcFormSizeCore();
            Location = ownerEdit.PointToScreen(new Point(0, ownerEdit.Height));
            Show(ownerEdit.FindForm());
        }

        public void FocusFormControl(Control control) { control.Focus(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                ownerEdit.ClosePopup();
                e.Handled = true;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            ownerEdit.ClosePopup();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor; a change made between BeginUpdate and EndUpdate redraws the editor once.</summary>
    public partial class RepositoryItem : Component
    {
        private int updateCount;

        public virtual string EditorTypeName { get { return GetType().Name; } }

        [Browsable(false)]
        public Control OwnerEdit { get; internal set; }

        public virtual void Assign(RepositoryItem item) { }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (--updateCount == 0 && OwnerEdit != null) OwnerEdit.Refresh();
        }

        public virtual string GetDisplayText(object editValue) { return Convert.ToString(editValue); }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        protected TextEditStyles fTextEditStyle;
        private MaskProperties mask;

        public DefaultBoolean AllowNullInput { get; set; }

        public virtual TextEditStyles TextEditStyle { get { return fTextEditStyle; } set { fTextEditStyle = value; } }

        public MaskProperties Mask { get { return mask ?? (mask = CreateMaskProperties()); } }

        protected virtual MaskProperties CreateMaskProperties() { return new MaskProperties(); }

        protected virtual bool AllowFormatEditValue { get { return true; } }

        protected virtual bool AllowParseEditValue { get { return true; } }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemTextEdit { }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Names the static method that registers a custom repository item.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }

        public string RegisterMethodName { get; private set; }
    }

    public partial class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
        }

        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
    }

    public partial class EditorClassInfoCollection : KeyedCollection<string, EditorClassInfo>
    {
        protected override string GetKeyForItem(EditorClassInfo item) { return item.Name; }
    }

    /// <summary>The registered editors; an editor's settings item is made from its entry.</summary>
    public partial class EditorRegistrationInfo
    {
        public static readonly EditorRegistrationInfo Default = new EditorRegistrationInfo();

        private readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

        public EditorClassInfoCollection Editors { get { return editors; } }

        internal RepositoryItem CreateRepositoryItem(string editorTypeName)
        {
            return editorTypeName != null && editors.Contains(editorTypeName) ? (RepositoryItem)Activator.CreateInstance(editors[editorTypeName].PropertiesType) : null;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>The input mask of a text editor.</summary>
    public partial class MaskProperties
    {
        protected AutoCompleteType fAutoComplete;
        protected MaskType fMaskType;
        protected bool fShowPlaceHolders, fIgnoreMaskBlank, fSaveLiteral, fBeepOnError;

        public string EditMask { get; set; }
        public virtual AutoCompleteType AutoComplete { get { return fAutoComplete; } set { fAutoComplete = value; } }
        public virtual MaskType MaskType { get { return fMaskType; } set { fMaskType = value; } }
        public virtual bool SaveLiteral { get { return fSaveLiteral; } set { fSaveLiteral = value; } }
        public virtual bool ShowPlaceHolders { get { return fShowPlaceHolders; } set { fShowPlaceHolders = value; } }
        public virtual bool IgnoreMaskBlank { get { return fIgnoreMaskBlank; } set { fIgnoreMaskBlank = value; } }
        public virtual bool BeepOnError { get { return fBeepOnError; } set { fBeepOnError = value; } }
    }
}
