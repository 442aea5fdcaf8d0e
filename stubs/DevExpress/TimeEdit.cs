// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.TimeEdit): a time picker.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }

        public DateTime Time { get { return Value; } set { Value = value; } }
    }
}
