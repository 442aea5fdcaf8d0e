// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.DateEdit, MemoExEdit, TimeSpanEdit):
// called members only. A date and time picker, a multi-line text box, a time-span box.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd HH:mm:ss";
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = (DateTime)value; }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    public partial class MemoExEdit : MemoEdit { }

    public partial class TimeSpanEdit : TextBox
    {
        public object EditValue
        {
            get { return TimeSpan.Parse(Text); }
            set { Text = ((TimeSpan)value).ToString(); }
        }
    }
}
