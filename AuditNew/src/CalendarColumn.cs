using System;
using System.Globalization;
using System.Windows.Forms;

namespace Mvat_Computation
{
    /// <summary>
    /// The date column of the annexure grids (invoice, from, to, due, filing and payment dates):
    /// its cells hold DateTime values, show them as dd/MM/yyyy and are edited with a date picker.
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        public CalendarColumn() : base(new CalendarCell())
        {
            DefaultCellStyle.Format = "dd/MM/yyyy";
        }

        public class CalendarCell : DataGridViewTextBoxCell
        {
            public override Type EditType { get { return typeof(CalendarEditingControl); } }

            public override Type ValueType { get { return typeof(DateTime); } }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                // Under Mono the grid hosts the picker itself, and DataGridViewTextBoxCell's set-up
                // would put a text box in its place; .NET needs that set-up to host the picker.
                if (Type.GetType("Mono.Runtime") == null)
                    base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
                // A cell may also hold the dd/MM/yyyy text the forms copy in; an empty cell starts on today.
                object value = GetValue(rowIndex);
                DateTime date;
                if (value is DateTime)
                    ctl.Value = (DateTime)value;
                else if (DateTime.TryParseExact(Convert.ToString(value), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    || DateTime.TryParse(Convert.ToString(value), out date))
                    ctl.Value = date;
                else
                    ctl.Value = DateTime.Today;
            }
        }

        public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
        {
            bool valueChanged;

            public CalendarEditingControl()
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = "dd/MM/yyyy";
            }

            public DataGridView EditingControlDataGridView { get; set; }

            public int EditingControlRowIndex { get; set; }

            public bool EditingControlValueChanged
            {
                get { return valueChanged; }
                set { valueChanged = value; }
            }

            // Handed back in the culture's short form, which the cell parses back into a DateTime.
            public object EditingControlFormattedValue
            {
                get { return Value.ToShortDateString(); }
                set
                {
                    DateTime date;
                    if (value is string && DateTime.TryParse((string)value, out date))
                        Value = date;
                }
            }

            public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
            {
                return EditingControlFormattedValue;
            }

            public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
            {
                Font = dataGridViewCellStyle.Font;
            }

            public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
            {
                switch (key & Keys.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                    case Keys.Down:
                    case Keys.Right:
                    case Keys.Home:
                    case Keys.End:
                    case Keys.PageDown:
                    case Keys.PageUp:
                        return true;
                    default:
                        return !dataGridViewWantsInputKey;
                }
            }

            public void PrepareEditingControlForEdit(bool selectAll)
            {
            }

            public bool RepositionEditingControlOnValueChange { get { return false; } }

            public Cursor EditingPanelCursor { get { return Cursor; } }

            protected override void OnValueChanged(EventArgs eventargs)
            {
                valueChanged = true;
                EditingControlDataGridView?.NotifyCurrentCellDirty(true);
                base.OnValueChanged(eventargs);
            }
        }
    }
}
