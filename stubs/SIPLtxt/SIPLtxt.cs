// Stand-in for sontext.SIPLtxt (a third-party data-entry TextBox): d_text is the value saved to
// and shown from the record's column of the same Name, Data_Bind/Data_Bind_Clear bind it to a
// DataSet, Mode_C/ValidationMode filter what may be typed, and FocusColor colours it while focused.
// A new instance is named "SIPLtxt": Function/mainFun skip controls whose Name starts "SIPL".
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sontext
{
    public class SIPLtxt : TextBox
    {
        public enum caseSel { Default, Normal, Case_Caps, Numeric, Upper_case }

        public enum ValidationModes { Default, None, Int, Numeric, Double_Quote_Off }

        private caseSel mode = caseSel.Default;
        private int maxLen;
        private Color normalBack;

        public SIPLtxt()
        {
            Name = "SIPLtxt";
        }

        /// <summary>The value read and written for the record (the text typed).</summary>
        public string d_text
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool Required { get; set; }

        public int Decimal_pos { get; set; }

        public Color FocusColor { get; set; } = Color.Empty;

        public ValidationModes ValidationMode { get; set; } = ValidationModes.Default;

        public caseSel Mode_C
        {
            get { return mode; }
            set
            {
                mode = value;
                CharacterCasing = value == caseSel.Upper_case ? CharacterCasing.Upper : CharacterCasing.Normal;
            }
        }

        /// <summary>Longest text allowed; 0 leaves MaxLength as it is.</summary>
        public int Max_len
        {
            get { return maxLen; }
            set
            {
                maxLen = value;
                if (value > 0)
                    MaxLength = value;
            }
        }

        public bool Multi_line
        {
            get { return Multiline; }
            set { Multiline = value; }
        }

        public bool Read_only
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        /// <summary>Binds the text to column of ds.Tables[table]; nothing is bound if there is no such column.</summary>
        public void Data_Bind(DataSet ds, string table, string column)
        {
            DataTable dt = ds?.Tables[table];
            if (dt == null || !dt.Columns.Contains(column))
                return;
            DataBindings.Add("Text", dt, column);
        }

        public void Data_Bind_Clear()
        {
            DataBindings.Clear();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!char.IsControl(ch))
            {
                bool number = ValidationMode == ValidationModes.Numeric || mode == caseSel.Numeric;
                if (ValidationMode == ValidationModes.Int && !(char.IsDigit(ch) || ch == '-'))
                    e.Handled = true;
                else if (number && !(char.IsDigit(ch) || ch == '.' || ch == '-'))
                    e.Handled = true;
                else if (ValidationMode == ValidationModes.Double_Quote_Off && ch == '"')
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!FocusColor.IsEmpty)
            {
                normalBack = BackColor;
                BackColor = FocusColor;
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!FocusColor.IsEmpty && !normalBack.IsEmpty)
                BackColor = normalBack;
            if (mode == caseSel.Case_Caps && !ReadOnly && Capitalise(Text) != Text)
                Text = Capitalise(Text);
            base.OnLeave(e);
        }

        // Case_Caps: the first letter of every word in capitals.
        private static string Capitalise(string s)
        {
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++)
                if (i == 0 || char.IsWhiteSpace(c[i - 1]))
                    c[i] = char.ToUpper(c[i]);
            return new string(c);
        }
    }
}
