// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.TimeEdit): a time picker. Its time
// keeps the date it was given (any date); the picker shows and edits the time of day.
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

        private DateTime date;

        public DateTime Time
        {
            get { return DateTime.SpecifyKind(date + Value.TimeOfDay, date.Kind); }
            set { date = value.Date; Value = DateTime.Today + value.TimeOfDay; }
        }
    }
}
