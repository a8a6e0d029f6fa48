// Stand-in for SonCombo.SIPLCombo and SonCombo.DALVAZOCombo (a third-party data-bound ComboBox):
// Selected_values is the ValueMember value of the chosen row as text (null when nothing is chosen
// or the list has no data source), Selected_Indexs the chosen index, data_source fills the list
// from a DataSet table, data_bind/data_bind_Clear bind the chosen value to a record's column.
// New instances are named "SIPLCombo" / "DALVAZOCombo": Function/mainFun skip those names.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SonCombo
{
    public class SIPLCombo : ComboBox
    {
        private Color normalBack;

        public SIPLCombo()
        {
            Name = "SIPLCombo";
        }

        /// <summary>The ValueMember value of the chosen item; setting it chooses the item with that value.</summary>
        public string Selected_values
        {
            get { return SelectedIndex == -1 ? null : SelectedValue?.ToString(); }
            set
            {
                if (value == null)
                {
                    Selected_Indexs = -1;
                    return;
                }
                // Compared as text, so "13" finds an integer key 13 whatever the column's type.
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == value)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                Selected_Indexs = -1;
            }
        }

        public int Selected_Indexs
        {
            get { return SelectedIndex; }
            set
            {
                SelectedIndex = value;
                if (value == -1)
                {
                    // A bound list can re-select its first row; clearing twice keeps it empty.
                    SelectedIndex = -1;
                    if (Text != "")
                        Text = "";
                }
            }
        }

        public object Selected_Item
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        /// <summary>The text shown, which is empty when nothing has been chosen or typed.</summary>
        public string d_text
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool Required { get; set; }

        public bool ItemHasData { get; set; }

        /// <summary>Opens the list when the box gets the focus.</summary>
        public bool ShowDropDown { get; set; }

        public Color FocusColor { get; set; } = Color.Empty;

        /// <summary>Lists the rows of ds.Tables[table], showing displayMember and keeping valueMember.</summary>
        public void data_source(DataSet ds, string table, string valueMember, string displayMember)
        {
            DataSource = null;
            DisplayMember = displayMember;
            ValueMember = valueMember;
            DataSource = ds.Tables[table];
        }

        /// <summary>Binds the chosen value to column of ds.Tables[table]; nothing is bound if there is no such column.</summary>
        public void data_bind(DataSet ds, string table, string column)
        {
            DataTable dt = ds?.Tables[table];
            if (dt == null || !dt.Columns.Contains(column))
                return;
            Binding b = new Binding("Selected_values", dt, column);
            b.Format += (s, e) => e.Value = e.Value == null || e.Value is DBNull ? null : Convert.ToString(e.Value);
            b.Parse += (s, e) => e.Value = e.Value ?? DBNull.Value;
            DataBindings.Add(b);
        }

        public void data_bind_Clear()
        {
            DataBindings.Clear();
        }

        public void Items_Clear()
        {
            DataSource = null;
            Items.Clear();
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!FocusColor.IsEmpty)
            {
                normalBack = BackColor;
                BackColor = FocusColor;
            }
            base.OnEnter(e);
            if (ShowDropDown && Items.Count > 0)
                DroppedDown = true;
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!FocusColor.IsEmpty && !normalBack.IsEmpty)
                BackColor = normalBack;
            base.OnLeave(e);
        }
    }

    public class DALVAZOCombo : SIPLCombo
    {
        public DALVAZOCombo()
        {
            Name = "DALVAZOCombo";
        }
    }
}
