/*
 * Declares the state of a Windows Forms window that also implements AuditNew.Interfaces.Itest. It
 * holds ADO.NET command, reader and adapter fields for database work, string and flag fields a
 * caller can set before showing the window, and a large set of controls. Most text boxes come in
 * rows of three named stem_r, stem_a and stem_diff, while the sch1_5 rows use five boxes each with
 * pa, pr, ta, tr and diff endings. A DataGridView in its own panel, with a context menu and
 * private total boxes, sits beside them, and Power Packs line and rectangle shapes draw the
 * ruling. Apart from the mbAddFlag initializer, nothing here runs code, so every value holds only
 * what other members or outside callers write into it.
 */
using System.Drawing;

using System.Data.SqlClient;
using System.Windows.Forms;


namespace AuditNew
{
    public partial class frmSch1New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// These ADO.NET objects are kept as fields, so they outlive a single method. A
        /// SqlDataReader ties up its connection until it is closed, and other commands on that
        /// connection fail while it is open unless multiple active result sets are enabled.
        /// </summary>
        SqlCommand Cmd;
        /// <summary>
        /// Rows come from a reader one at a time. Read moves to the next row and returns false once
        /// past the last, so a loop on Read handles an empty result by never entering its body.
        /// Reading a column before the first Read, or after Read returns false, throws
        /// InvalidOperationException.
        /// </summary>
        SqlDataReader Dr;
        /// <summary>
        /// Fill on a SqlDataAdapter opens its command's connection if it is closed and closes it
        /// again afterwards, but leaves an already open connection open. Update writes changes back
        /// only through the insert, update and delete commands the adapter has been given.
        /// </summary>
        SqlDataAdapter Da;

        /// <summary>
        /// This is instance state, so it starts false for each new form and is not shared between
        /// open copies of the form.
        /// </summary>
        bool m_IsLoaded;
        /// <summary>
        /// mGUID is private text that starts null, not empty. Code that compares or concatenates it
        /// before it is assigned must allow for null, and string.IsNullOrEmpty covers both cases.
        /// </summary>
        string mGUID;

        /// <summary>
        /// The period bounds are plain strings, so no date format is enforced when they are
        /// assigned. Any parsing or comparison depends on the caller using a consistent text
        /// format.
        /// </summary>
        public string strfromdate;
        /// <summary>
        /// strtodate is set independently of strfromdate, so nothing stops a to-date earlier than
        /// the from-date. Comparing the two as strings orders them by characters, not by date: with
        /// day-first text, a value starting "02/" sorts before one starting "15/" whatever their
        /// months and years.
        /// </summary>
        public string strtodate;
        /// <summary>
        /// StrName is public and null until assigned. Reading its Length or calling a method on it
        /// before then throws NullReferenceException.
        /// </summary>
        public string StrName;

        /// <summary>
        /// These flags are public fields, so the caller can set them before showing the form and
        /// read them after it closes. Assigning one raises no event and runs no check.
        /// </summary>
        public bool m_Cancel;
        /// <summary>
        /// mbSaveFlag starts false on each new instance and changes only when code assigns it.
        /// Closing the form does not reset it, so a caller holding the reference can still read it
        /// afterwards.
        /// </summary>
        public bool mbSaveFlag;
        /// <summary>
        /// This is the only flag given an explicit initial value. The other bools start false by
        /// language default, so the result is the same.
        /// </summary>
        public bool mbAddFlag = false;
        /// <summary>
        /// mbShowNavi starts false and stays false unless set. It is not linked to any control, so
        /// setting it after the form is visible changes nothing until some code reads it again.
        /// </summary>
        public bool mbShowNavi;
        /// <summary>
        /// bdeleteOld also defaults to false. Like the other public flags it is a field, not a
        /// property, so there is no hook to react when a caller changes it.
        /// </summary>
        public bool bdeleteOld;
        /// <summary>
        /// Label55 is public and declared apart from the other labels, so code outside the class
        /// can reach it directly.
        /// </summary>
        public System.Windows.Forms.Label Label55;
        /// <summary>
        /// Criteria is public text that starts null. No default of an empty string is set here, so
        /// code that reads it should treat null and empty alike.
        /// </summary>
        public string Criteria;
        /// <summary>
        /// The drag positions are System.Drawing.Point values, a value type. Each assignment stores
        /// a copy, and changing one field never moves the form or the cursor by itself.
        /// </summary>
        private Point dragCursorPoint;
        /// <summary>
        /// Both drag points start at Point.Empty, which is (0, 0), until assigned. Point.Add and
        /// Point.Subtract take a Size as their second argument, so a cursor offset held as a Point
        /// has to be converted, for example with new Size(p), before it is added.
        /// </summary>
        private Point dragFormPoint;

        /// <summary>
        /// label1 and panel1 are private, so only this class can change their text, position or
        /// visibility, unlike the public labels further down.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// A child control placed in this GroupBox has its Location measured from the group box's
        /// client area, not from the form. It moves, hides and is disabled together with the group
        /// box.
        /// </summary>
        public System.Windows.Forms.GroupBox fraMain;
        /// <summary>
        /// The figure boxes below are public, so other classes can read or write their Text
        /// directly. Most share a stem and differ only in an _r, _a or _diff suffix, so adding a
        /// line means declaring all three to keep the rows aligned.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6b_h_a;
        /// <summary>
        /// A text box's Text is never null, because assigning null stores an empty string.
        /// decimal.Parse("") throws FormatException, while decimal.TryParse returns false and
        /// yields 0, so any code reading a blank figure box has to pick one of these behaviours
        /// explicitly.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6b_h_r;
        /// <summary>
        /// The _diff box is a plain TextBox like its _r and _a partners. No binding or expression
        /// in these declarations makes it recompute when either of them changes.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6b_h_diff;
        /// <summary>
        /// otherDeduction carries no suffix and is distinct from otherDeduction_r, _a, _diff and
        /// _diff1 declared further down, which makes five separate otherDeduction boxes in all.
        /// </summary>
        public System.Windows.Forms.TextBox otherDeduction;
        /// <summary>
        /// purchase is likewise separate from the purchaseEC, purchaseUS3, purchaseTransit and
        /// purchaseLabour rows, and each of those four rows has its own _r, _a and _diff boxes.
        /// </summary>
        public System.Windows.Forms.TextBox purchase;
        public System.Windows.Forms.TextBox sch1_3n_r;
        public System.Windows.Forms.TextBox sch1_3n_a;
        /// <summary>
        /// Declaration order does not group a row: sch1_3c_a is declared here while sch1_3c_diff
        /// and sch1_3c_r come far below. Across all declarations, each sch1_3 row from a to o has
        /// exactly one _r, one _a and one _diff box, fifteen rows in all.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_3c_a;
        public System.Windows.Forms.TextBox sch1_3b_a;
        /// <summary>
        /// The rows numbered 1 mix their stems. Some start with sch1_1 and a letter (1b, 1c, 1e,
        /// 1i, 1l), while others use a descriptive stem ending in the number and letter, such as
        /// GTOBooks_1a, VATGR_1d, salesBT_1f, salesus81_1g, salesus5_1h and
        /// labourchargesplusnotliable_1j.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_1l_a;
        public System.Windows.Forms.TextBox sch1_1c_a;
        /// <summary>
        /// sch1_6b_g_a and sch1_6b_g_r are declared here and sch1_6b_g_diff much later. The three
        /// form one row by name only, since nothing in their type links them.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6b_g_a;
        public System.Windows.Forms.TextBox sch1_6b_g_r;
        public System.Windows.Forms.TextBox sch1_3d_diff;
        public System.Windows.Forms.TextBox sch1_3d_a;
        public System.Windows.Forms.TextBox sch1_3d_r;
        /// <summary>
        /// These key boxes hold identifiers as text like the figures around them. Nothing in their
        /// declaration restricts them to numbers or prevents editing.
        /// </summary>
        public System.Windows.Forms.TextBox schedule1id;
        /// <summary>
        /// int.Parse on the text of yearid or the other key boxes throws FormatException for a
        /// blank box or any non-digit character. It throws OverflowException for a value beyond the
        /// Int32 range, such as 3000000000.
        /// </summary>
        public System.Windows.Forms.TextBox yearid;
        public System.Windows.Forms.TextBox customercode;
        public System.Windows.Forms.TextBox auditid;
        /// <summary>
        /// The sch1_5 rows use five endings, pa, pr, ta, tr and diff, instead of _r, _a and _diff.
        /// Each of the five rows, 5a, 5b_1, 5b_2, 5c and 5e, has all five boxes, twenty-five in
        /// total.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_5b_1pa;
        /// <summary>
        /// In the numbered sub-rows the ending joins without an underscore, giving sch1_5b_2pa and
        /// sch1_5b_2diff, while row 5a uses sch1_5a_pa and sch1_5a_diff. Code that refers to these
        /// boxes must use these exact spellings.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_5b_2pa;
        public System.Windows.Forms.TextBox sch1_5c_pa;
        public System.Windows.Forms.TextBox sch1_5e_pa;
        public System.Windows.Forms.TextBox sch1_5a_pa;
        /// <summary>
        /// _cmd_0 and _cmd_1 are declared separately from btnOk and btnCancel, so the form holds
        /// four button fields in total.
        /// </summary>
        public System.Windows.Forms.Button _cmd_1;
        /// <summary>
        /// The four sch1_6c rows, a to d, each have _r, _a and _diff boxes, but their declarations
        /// are scattered through this block rather than grouped by row.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6c_b_diff;
        public System.Windows.Forms.TextBox sch1_6c_b_a;
        /// <summary>
        /// sch1_2Taxable and sch1_2Tax break the suffix pattern and have no _r, _a or _diff
        /// partners.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_2Taxable;
        public System.Windows.Forms.TextBox sch1_2Tax;
        /// <summary>
        /// sch1_2Taxable1 and sch1_2Tax1 are different fields from sch1_2Taxable and sch1_2Tax
        /// because of the trailing 1. A value written to one pair does not reach the other.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_2Taxable1;
        public System.Windows.Forms.TextBox sch1_2Tax1;
        public System.Windows.Forms.TextBox sch1_6c_a_diff;
        public System.Windows.Forms.TextBox sch1_6c_a_a;
        public System.Windows.Forms.TextBox sch1_6c_b_r;
        public System.Windows.Forms.TextBox sch1_6c_a_r;
        public System.Windows.Forms.TextBox sch1_6c_d_a;
        public System.Windows.Forms.TextBox sch1_6c_d_r;
        public System.Windows.Forms.TextBox sch1_6b_g_diff;
        public System.Windows.Forms.TextBox sch1_6b_e_diff;
        public System.Windows.Forms.TextBox sch1_6c_c_diff;
        public System.Windows.Forms.TextBox sch1_6c_d_diff;
        public System.Windows.Forms.TextBox sch1_6b_f_diff;
        public System.Windows.Forms.TextBox sch1_6c_c_r;
        public System.Windows.Forms.TextBox sch1_6c_c_a;
        public System.Windows.Forms.TextBox sch1_6b_f_r;
        public System.Windows.Forms.TextBox sch1_6b_e_r;
        public System.Windows.Forms.TextBox sch1_6b_f_a;
        public System.Windows.Forms.TextBox sch1_6b_e_a;
        /// <summary>
        /// The sales rows use descriptive stems rather than sch1 numbers but keep the three-box
        /// pattern: salesUS3, medicineSale and salesTransit each have _r, _a and _diff boxes.
        /// </summary>
        public System.Windows.Forms.TextBox salesUS3_r;
        public System.Windows.Forms.TextBox medicineSale_r;
        public System.Windows.Forms.TextBox salesTransit_r;
        public System.Windows.Forms.TextBox purchaseEC_r;
        public System.Windows.Forms.TextBox salesUS3_a;
        public System.Windows.Forms.TextBox medicineSale_a;
        public System.Windows.Forms.TextBox salesTransit_a;
        public System.Windows.Forms.TextBox purchaseEC_a;
        public System.Windows.Forms.TextBox salesUS3_diff;
        public System.Windows.Forms.TextBox medicineSale_diff;
        public System.Windows.Forms.TextBox salesTransit_diff;
        public System.Windows.Forms.TextBox purchaseEC_diff;
        public System.Windows.Forms.TextBox purchaseUS3_r;
        public System.Windows.Forms.TextBox purchaseTransit_r;
        public System.Windows.Forms.TextBox purchaseLabour_r;
        public System.Windows.Forms.TextBox purchaseUS3_a;
        public System.Windows.Forms.TextBox purchaseTransit_a;
        public System.Windows.Forms.TextBox purchaseLabour_a;
        public System.Windows.Forms.TextBox purchaseUS3_diff;
        public System.Windows.Forms.TextBox purchaseTransit_diff;
        public System.Windows.Forms.TextBox purchaseLabour_diff;
        /// <summary>
        /// _cmd_0 is public like _cmd_1, so outside code can change its Text, Enabled or Visible
        /// state or call PerformClick on it, whereas btnOk and btnCancel further down are private.
        /// </summary>
        public System.Windows.Forms.Button _cmd_0;
        /// <summary>
        /// The sch1_6b rows a to h each have the usual three boxes. The a1 row and the h1 to h3
        /// rows are declared near the end of the class.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6b_c_diff;
        public System.Windows.Forms.TextBox sch1_6b_d_diff;
        public System.Windows.Forms.TextBox sch1_6b_a_diff;
        public System.Windows.Forms.TextBox sch1_6b_b_diff;
        public System.Windows.Forms.TextBox sch1_6b_c_a;
        public System.Windows.Forms.TextBox sch1_6b_d_a;
        public System.Windows.Forms.TextBox sch1_6b_a_a;
        public System.Windows.Forms.TextBox sch1_6b_b_a;
        public System.Windows.Forms.TextBox sch1_6b_c_r;
        public System.Windows.Forms.TextBox sch1_6b_d_r;
        public System.Windows.Forms.TextBox sch1_6b_a_r;
        public System.Windows.Forms.TextBox sch1_6b_b_r;
        /// <summary>
        /// The sch1_6a rows here are a, b, c, d, e, f_1 and g. Rows f_2, f_3 and f_4 follow later
        /// with the same _r, _a and _diff endings.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6a_c_diff;
        public System.Windows.Forms.TextBox sch1_6a_d_diff;
        public System.Windows.Forms.TextBox sch1_6a_e_diff;
        public System.Windows.Forms.TextBox sch1_6a_f_1_diff;
        public System.Windows.Forms.TextBox sch1_6a_g_diff;
        public System.Windows.Forms.TextBox sch1_6a_a_diff;
        public System.Windows.Forms.TextBox sch1_6a_b_diff;
        public System.Windows.Forms.TextBox sch1_6a_c_a;
        public System.Windows.Forms.TextBox sch1_6a_d_a;
        public System.Windows.Forms.TextBox sch1_6a_e_a;
        public System.Windows.Forms.TextBox sch1_6a_f_1_a;
        public System.Windows.Forms.TextBox sch1_6a_g_a;
        public System.Windows.Forms.TextBox sch1_6a_a_a;
        public System.Windows.Forms.TextBox sch1_6a_b_a;
        public System.Windows.Forms.TextBox sch1_6a_c_r;
        public System.Windows.Forms.TextBox sch1_6a_d_r;
        public System.Windows.Forms.TextBox sch1_6a_e_r;
        public System.Windows.Forms.TextBox sch1_6a_f_1_r;
        public System.Windows.Forms.TextBox sch1_6a_g_r;
        public System.Windows.Forms.TextBox sch1_6a_a_r;
        public System.Windows.Forms.TextBox sch1_6a_b_r;
        /// <summary>
        /// The tr and ta boxes of the sch1_5 rows are interleaved with the pr boxes in no row
        /// order, so gathering a row's five boxes means searching by stem rather than by position.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_5a_tr;
        public System.Windows.Forms.TextBox sch1_5a_pr;
        public System.Windows.Forms.TextBox sch1_5e_pr;
        public System.Windows.Forms.TextBox sch1_5c_pr;
        public System.Windows.Forms.TextBox sch1_5b_2pr;
        public System.Windows.Forms.TextBox sch1_5b_1pr;
        public System.Windows.Forms.TextBox sch1_5b_1ta;
        public System.Windows.Forms.TextBox sch1_5a_ta;
        public System.Windows.Forms.TextBox sch1_5e_ta;
        public System.Windows.Forms.TextBox sch1_5e_tr;
        public System.Windows.Forms.TextBox sch1_5c_tr;
        public System.Windows.Forms.TextBox sch1_5b_2tr;
        public System.Windows.Forms.TextBox sch1_5b_1tr;
        public System.Windows.Forms.TextBox sch1_5b_1diff;
        public System.Windows.Forms.TextBox sch1_5a_diff;
        public System.Windows.Forms.TextBox sch1_5e_diff;
        public System.Windows.Forms.TextBox sch1_5c_diff;
        public System.Windows.Forms.TextBox sch1_5c_ta;
        public System.Windows.Forms.TextBox sch1_5b_2diff;
        public System.Windows.Forms.TextBox sch1_5b_2ta;
        public System.Windows.Forms.TextBox sch1_3k_diff;
        public System.Windows.Forms.TextBox sch1_3l_diff;
        public System.Windows.Forms.TextBox sch1_3b_diff;
        public System.Windows.Forms.TextBox sch1_3c_diff;
        public System.Windows.Forms.TextBox sch1_3e_diff;
        public System.Windows.Forms.TextBox sch1_3f_diff;
        public System.Windows.Forms.TextBox sch1_3m_diff;
        public System.Windows.Forms.TextBox sch1_3n_diff;
        public System.Windows.Forms.TextBox sch1_3o_diff;
        public System.Windows.Forms.TextBox sch1_3h_diff;
        public System.Windows.Forms.TextBox sch1_3g_diff;
        public System.Windows.Forms.TextBox sch1_3i_diff;
        public System.Windows.Forms.TextBox sch1_3j_diff;
        public System.Windows.Forms.TextBox sch1_3a_diff;
        public System.Windows.Forms.TextBox sch1_3k_a;
        public System.Windows.Forms.TextBox sch1_3l_a;
        public System.Windows.Forms.TextBox sch1_3e_a;
        public System.Windows.Forms.TextBox sch1_3f_a;
        public System.Windows.Forms.TextBox sch1_3m_a;
        public System.Windows.Forms.TextBox sch1_3o_a;
        public System.Windows.Forms.TextBox sch1_3h_a;
        public System.Windows.Forms.TextBox sch1_3g_a;
        public System.Windows.Forms.TextBox sch1_3i_a;
        public System.Windows.Forms.TextBox sch1_3j_a;
        public System.Windows.Forms.TextBox sch1_3a_a;
        public System.Windows.Forms.TextBox sch1_3k_r;
        public System.Windows.Forms.TextBox sch1_3l_r;
        public System.Windows.Forms.TextBox sch1_3b_r;
        public System.Windows.Forms.TextBox sch1_3c_r;
        public System.Windows.Forms.TextBox sch1_3e_r;
        public System.Windows.Forms.TextBox sch1_3f_r;
        public System.Windows.Forms.TextBox sch1_3m_r;
        public System.Windows.Forms.TextBox sch1_3o_r;
        public System.Windows.Forms.TextBox sch1_3h_r;
        public System.Windows.Forms.TextBox sch1_3g_r;
        public System.Windows.Forms.TextBox sch1_3i_r;
        public System.Windows.Forms.TextBox sch1_3j_r;
        public System.Windows.Forms.TextBox sch1_3a_r;
        /// <summary>
        /// sch1_2a follows the _r, _a and _diff pattern, unlike the sch1_2Tax and sch1_2Taxable
        /// boxes above, which stand alone.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_2a_a;
        public System.Windows.Forms.TextBox sch1_2a_r;
        public System.Windows.Forms.TextBox sch1_2a_diff;
        /// <summary>
        /// GTOBooks_1a_r starts a run of _r and _diff boxes for the rows numbered 1. Their _a boxes
        /// are declared after _dbtxt_47.
        /// </summary>
        public System.Windows.Forms.TextBox GTOBooks_1a_r;
        public System.Windows.Forms.TextBox sch1_1i_r;
        public System.Windows.Forms.TextBox salesus81_1g_r;
        public System.Windows.Forms.TextBox salesus5_1h_r;
        public System.Windows.Forms.TextBox sch1_1l_diff;
        /// <summary>
        /// By name, otherDeduction_diff belongs with otherDeduction_r and otherDeduction_a, while
        /// otherDeduction_diff1 further down is another box.
        /// </summary>
        public System.Windows.Forms.TextBox otherDeduction_diff;
        public System.Windows.Forms.TextBox labourchargesplusnotliable_1j_diff;
        public System.Windows.Forms.TextBox salesBT_1f_diff;
        public System.Windows.Forms.TextBox sch1_1e_diff;
        public System.Windows.Forms.TextBox VATGR_1d_diff;
        public System.Windows.Forms.TextBox sch1_1c_diff;
        public System.Windows.Forms.TextBox sch1_1b_diff;
        public System.Windows.Forms.TextBox GTOBooks_1a_diff;
        public System.Windows.Forms.TextBox salesus5_1h_diff;
        public System.Windows.Forms.TextBox salesus81_1g_diff;
        public System.Windows.Forms.TextBox sch1_1i_diff;
        /// <summary>
        /// _dbtxt_46 and _dbtxt_47 follow the same public TextBox pattern but use no sch1 stem. Use
        /// them by these exact names.
        /// </summary>
        public System.Windows.Forms.TextBox _dbtxt_47;
        /// <summary>
        /// labourchargesplusnotliable_1j has _r and _diff boxes under the same long stem. Because
        /// these are fields, a misspelt reference fails at compile time rather than at run time.
        /// </summary>
        public System.Windows.Forms.TextBox labourchargesplusnotliable_1j_a;
        public System.Windows.Forms.TextBox salesBT_1f_a;
        public System.Windows.Forms.TextBox sch1_1e_a;
        public System.Windows.Forms.TextBox VATGR_1d_a;
        public System.Windows.Forms.TextBox sch1_1b_a;
        public System.Windows.Forms.TextBox GTOBooks_1a_a;
        public System.Windows.Forms.TextBox salesus5_1h_a;
        public System.Windows.Forms.TextBox salesus81_1g_a;
        public System.Windows.Forms.TextBox sch1_1i_a;
        public System.Windows.Forms.TextBox sch1_1l_r;
        /// <summary>
        /// _dbtxt_46 sits between sch1_1l_r and the row-1 _r boxes in declaration order, but
        /// nothing in its name ties it to either.
        /// </summary>
        public System.Windows.Forms.TextBox _dbtxt_46;
        public System.Windows.Forms.TextBox labourchargesplusnotliable_1j_r;
        public System.Windows.Forms.TextBox salesBT_1f_r;
        public System.Windows.Forms.TextBox sch1_1e_r;
        public System.Windows.Forms.TextBox VATGR_1d_r;
        public System.Windows.Forms.TextBox sch1_1c_r;
        public System.Windows.Forms.TextBox sch1_1b_r;
        /// <summary>
        /// sch1_6a_f_4 has no suffix, yet it sits beside sch1_6a_f_4_r, _a and _diff. It is a
        /// separate control and must not be confused with any of the three.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6a_f_4;
        /// <summary>
        /// sch1_6a_f_2, f_3 and f_4 each have their own _r, _a and _diff boxes, so the f part of
        /// sch1_6a has four rows, f_1 to f_4.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6a_f_3_r;
        public System.Windows.Forms.TextBox sch1_6a_f_3_a;
        public System.Windows.Forms.TextBox sch1_6a_f_3_diff;
        public System.Windows.Forms.TextBox sch1_6a_f_2_r;
        public System.Windows.Forms.TextBox sch1_6a_f_2_a;
        public System.Windows.Forms.TextBox sch1_6a_f_2_diff;
        public System.Windows.Forms.TextBox sch1_6a_f_4_diff;
        public System.Windows.Forms.TextBox sch1_6a_f_4_a;
        public System.Windows.Forms.TextBox sch1_6a_f_4_r;
        /// <summary>
        /// otherDeduction_diff1 and otherDeduction_diff are two distinct boxes. Writing to one does
        /// not update the other.
        /// </summary>
        public System.Windows.Forms.TextBox otherDeduction_diff1;
        public System.Windows.Forms.TextBox otherDeduction_a;
        public System.Windows.Forms.TextBox otherDeduction_r;
        /// <summary>
        /// Label8 to Label19 are public and capitalised, while label1 to label7 and label20 onward
        /// are lower-case. C# names are case-sensitive, so label8 and Label8 would be two
        /// identifiers, and from 8 to 19 only the capitalised form is declared.
        /// </summary>
        public System.Windows.Forms.Label Label19;
        public System.Windows.Forms.Label Label18;
        public System.Windows.Forms.Label Label17;
        public System.Windows.Forms.Label Label16;
        public System.Windows.Forms.Label Label15;
        /// <summary>
        /// The _Label7_ numbers are neither consecutive nor in order: _Label7_885 comes first,
        /// values such as 211, 0 and 868 follow, and _Label7_31 is declared last, after _lbl_15. A
        /// label's number says nothing about its place in the declarations.
        /// </summary>
        public System.Windows.Forms.Label _Label7_885;
        public System.Windows.Forms.Label _Label7_674;
        public System.Windows.Forms.Label _Label7_211;
        public System.Windows.Forms.Label _Label7_447;
        /// <summary>
        /// Each _Label7_ field, including _Label7_0, is an ordinary field and not an array element,
        /// so none of them can be reached by index or by a loop over the numbers.
        /// </summary>
        public System.Windows.Forms.Label _Label7_0;
        public System.Windows.Forms.Label _Label7_868;
        public System.Windows.Forms.Label _Label7_872;
        public System.Windows.Forms.Label _Label7_875;
        public System.Windows.Forms.Label _Label7_876;
        public System.Windows.Forms.Label _Label7_877;
        public System.Windows.Forms.Label _Label7_878;
        public System.Windows.Forms.Label _Label7_882;
        public System.Windows.Forms.Label _Label7_883;
        public System.Windows.Forms.Label _Label7_865;
        public System.Windows.Forms.Label _Label7_864;
        public System.Windows.Forms.Label _Label7_861;
        public System.Windows.Forms.Label _Label7_860;
        public System.Windows.Forms.Label _Label7_579;
        public System.Windows.Forms.Label _Label7_248;
        public System.Windows.Forms.Label _Label7_183;
        public System.Windows.Forms.Label _Label7_179;
        public System.Windows.Forms.Label _Label7_178;
        public System.Windows.Forms.Label _Label7_177;
        public System.Windows.Forms.Label _Label7_176;
        public System.Windows.Forms.Label _Label7_175;
        public System.Windows.Forms.Label _Label7_174;
        public System.Windows.Forms.Label _Label7_173;
        public System.Windows.Forms.Label _Label7_172;
        public System.Windows.Forms.Label _Label7_171;
        public System.Windows.Forms.Label _Label7_170;
        public System.Windows.Forms.Label _Label7_169;
        public System.Windows.Forms.Label _Label7_168;
        public System.Windows.Forms.Label _Label7_167;
        public System.Windows.Forms.Label _Label7_166;
        public System.Windows.Forms.Label _Label7_165;
        public System.Windows.Forms.Label _Label7_164;
        public System.Windows.Forms.Label _Label7_187;
        public System.Windows.Forms.Label _Label7_185;
        public System.Windows.Forms.Label _Label7_188;
        public System.Windows.Forms.Label _Label7_190;
        public System.Windows.Forms.Label _Label7_192;
        public System.Windows.Forms.Label _Label7_194;
        public System.Windows.Forms.Label _Label7_196;
        public System.Windows.Forms.Label _Label7_198;
        public System.Windows.Forms.Label _Label7_162;
        public System.Windows.Forms.Label _Label7_161;
        public System.Windows.Forms.Label _Label7_160;
        public System.Windows.Forms.Label _Label7_151;
        public System.Windows.Forms.Label _Label7_150;
        public System.Windows.Forms.Label _Label7_149;
        public System.Windows.Forms.Label _Label7_143;
        public System.Windows.Forms.Label _Label7_142;
        public System.Windows.Forms.Label _Label7_140;
        public System.Windows.Forms.Label _Label7_139;
        public System.Windows.Forms.Label _Label7_133;
        public System.Windows.Forms.Label _Label7_134;
        public System.Windows.Forms.Label _Label7_136;
        public System.Windows.Forms.Label _Label7_138;
        public System.Windows.Forms.Label _Label7_152;
        public System.Windows.Forms.Label _Label7_130;
        public System.Windows.Forms.Label _Label7_129;
        public System.Windows.Forms.Label _Label7_128;
        public System.Windows.Forms.Label _Label7_127;
        public System.Windows.Forms.Label _Label7_126;
        public System.Windows.Forms.Label _Label7_125;
        public System.Windows.Forms.Label _Label7_124;
        public System.Windows.Forms.Label _Label7_123;
        public System.Windows.Forms.Label _Label7_122;
        public System.Windows.Forms.Label _Label7_121;
        public System.Windows.Forms.Label _Label7_115;
        public System.Windows.Forms.Label _Label7_113;
        public System.Windows.Forms.Label _Label7_111;
        public System.Windows.Forms.Label _Label7_110;
        public System.Windows.Forms.Label _Label7_109;
        public System.Windows.Forms.Label _Label7_108;
        public System.Windows.Forms.Label _Label7_107;
        public System.Windows.Forms.Label _Label7_106;
        public System.Windows.Forms.Label _Label7_105;
        public System.Windows.Forms.Label _Label7_104;
        public System.Windows.Forms.Label _Label7_103;
        public System.Windows.Forms.Label _Label7_94;
        public System.Windows.Forms.Label _Label7_93;
        public System.Windows.Forms.Label _Label7_92;
        public System.Windows.Forms.Label _Label7_91;
        public System.Windows.Forms.Label _Label7_89;
        public System.Windows.Forms.Label _Label7_88;
        public System.Windows.Forms.Label _Label7_87;
        public System.Windows.Forms.Label _Label7_86;
        public System.Windows.Forms.Label _Label7_85;
        public System.Windows.Forms.Label _Label7_84;
        public System.Windows.Forms.Label _Label7_83;
        public System.Windows.Forms.Label _Label7_82;
        public System.Windows.Forms.Label _Label7_81;
        public System.Windows.Forms.Label _Label7_112;
        public System.Windows.Forms.Label _Label7_114;
        public System.Windows.Forms.Label _Label7_116;
        public System.Windows.Forms.Label _Label7_118;
        public System.Windows.Forms.Label _Label7_120;
        public System.Windows.Forms.Label _Label7_117;
        public System.Windows.Forms.Label _Label7_119;
        public System.Windows.Forms.Label _Label7_79;
        public System.Windows.Forms.Label _Label7_78;
        public System.Windows.Forms.Label _Label7_77;
        public System.Windows.Forms.Label _Label7_90;
        public System.Windows.Forms.Label _Label7_95;
        public System.Windows.Forms.Label _Label7_38;
        public System.Windows.Forms.Label _Label7_54;
        public System.Windows.Forms.Label _Label7_53;
        public System.Windows.Forms.Label _Label7_52;
        public System.Windows.Forms.Label _Label7_51;
        public System.Windows.Forms.Label _Label7_50;
        public System.Windows.Forms.Label _Label7_49;
        public System.Windows.Forms.Label _Label7_48;
        public System.Windows.Forms.Label _Label7_29;
        public System.Windows.Forms.Label _Label7_28;
        public System.Windows.Forms.Label _Label7_27;
        public System.Windows.Forms.Label _Label7_3;
        public System.Windows.Forms.Label _Label7_4;
        public System.Windows.Forms.Label _Label7_5;
        public System.Windows.Forms.Label _Label7_6;
        public System.Windows.Forms.Label _Label7_7;
        public System.Windows.Forms.Label _Label7_8;
        public System.Windows.Forms.Label _Label7_9;
        public System.Windows.Forms.Label _Label7_10;
        public System.Windows.Forms.Label _Label7_11;
        public System.Windows.Forms.Label _Label7_12;
        public System.Windows.Forms.Label _Label7_13;
        public System.Windows.Forms.Label _Label7_14;
        public System.Windows.Forms.Label _Label7_15;
        public System.Windows.Forms.Label _Label7_16;
        public System.Windows.Forms.Label _Label7_17;
        public System.Windows.Forms.Label _Label7_18;
        public System.Windows.Forms.Label _Label7_19;
        public System.Windows.Forms.Label _Label7_20;
        public System.Windows.Forms.Label _Label7_21;
        public System.Windows.Forms.Label _Label7_22;
        public System.Windows.Forms.Label _Label7_23;
        public System.Windows.Forms.Label _Label7_24;
        public System.Windows.Forms.Label _Label7_25;
        public System.Windows.Forms.Label _Label7_26;
        public System.Windows.Forms.Label _Label7_1;
        public System.Windows.Forms.Label _Label7_2;
        public System.Windows.Forms.Label _Label7_30;
        public System.Windows.Forms.Label _Label7_32;
        public System.Windows.Forms.Label _Label7_33;
        public System.Windows.Forms.Label _Label7_34;
        public System.Windows.Forms.Label _Label7_35;
        public System.Windows.Forms.Label _Label7_36;
        public System.Windows.Forms.Label _Label7_37;
        /// <summary>
        /// label2 to label7 are public, unlike label1, so code outside the class can set their
        /// Text.
        /// </summary>
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label9;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label Label14;
        /// <summary>
        /// _lbl_17 to _lbl_15 are declared in descending order. Field order in a class has no
        /// effect on layout or tab order.
        /// </summary>
        public System.Windows.Forms.Label _lbl_17;
        public System.Windows.Forms.Label _lbl_16;
        public System.Windows.Forms.Label _lbl_15;
        /// <summary>
        /// _Label7_31 is declared apart from the other _Label7_ fields but is an ordinary public
        /// Label like them.
        /// </summary>
        public System.Windows.Forms.Label _Label7_31;
        /// <summary>
        /// Power Packs line and rectangle shapes are not Windows Forms controls. They are drawn
        /// only when placed in a ShapeContainer, so every LineShape and RectangleShape below must
        /// belong to this container to appear.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        /// <summary>
        /// Each LineShape is drawn between its X1, Y1 and X2, Y2 points, measured in the
        /// coordinates of the ShapeContainer that holds it, so moving the container moves every
        /// line with it.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape Line22;
        /// <summary>
        /// _Shape2_5 is the only RectangleShape field, and every other shape field is a LineShape.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape2_5;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line23;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line21;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line58;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line56;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line8;
        /// <summary>
        /// The _Line1_, _Line2_ and other numbered line names are separate fields, not array
        /// elements, and their numbers do not follow declaration order.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line3_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_356;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_355;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_104;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line47_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line48_1;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_45;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_83;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_79;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_80;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_81;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_82;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_44;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_43;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_42;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_65;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_72;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_73;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_74;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_75;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_76;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_77;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_78;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_41;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_40;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_39;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_26;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_38;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_37;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_36;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_64;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_62;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_66;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_67;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_68;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_69;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_70;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_35;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_59;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_52;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_53;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_54;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_56;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_51;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_38;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_40;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_41;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_42;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_43;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_44;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_33;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_32;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_31;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_45;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_46;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_47;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_48;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_49;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_50;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_30;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_37;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_39;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_35;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_23;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_22;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_21;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_14;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_13;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_12;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_11;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_10;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_9;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_8;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_7;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_6;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_5;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_4;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_22;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_21;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_20;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_19;
        /// <summary>
        /// The run Line4 to Line20 skips Line8, which is declared above together with Line21 to
        /// Line23, Line56 and Line58.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape Line4;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line5;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line6;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line7;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line9;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line10;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line11;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line12;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line13;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line14;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line15;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line16;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line17;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line18;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line19;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line20;
        /// <summary>
        /// The entry grid sits in its own panel, so moving or hiding the panel affects the grid
        /// with it.
        /// </summary>
        private System.Windows.Forms.Panel Panel;
        /// <summary>
        /// With AllowUserToAddRows at its default of true, a DataGridView shows an extra empty row
        /// for new input, so Rows.Count is one more than the filled rows: three entered rows give a
        /// count of four. A loop that totals cells should skip the row whose IsNewRow is true, and
        /// a cell's Value may be null or DBNull.
        /// </summary>
        private System.Windows.Forms.DataGridView Datagrid;
        private System.Windows.Forms.Label label86;
        /// <summary>
        /// lblHeding is private, so the heading can be changed only from inside the class.
        /// </summary>
        private System.Windows.Forms.Label lblHeding;
        /// <summary>
        /// If a button's DialogResult is set to anything other than None, clicking it in a form
        /// shown with ShowDialog closes the form and returns that value. Otherwise only its Click
        /// handlers run.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// The context menu carries the add-row and delete-row commands for the grid. It takes
        /// effect only once it is assigned as a control's ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip Strip;
        /// <summary>
        /// A ToolStripMenuItem does nothing on its own. Whatever it does depends entirely on the
        /// handlers attached to its Click event.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
        /// <summary>
        /// Removing a row from a DataGridView that is bound to a data source changes the source as
        /// well. The uncommitted new row cannot be removed, and Rows.RemoveAt on it throws
        /// InvalidOperationException.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        /// <summary>
        /// The total boxes are private, unlike the figure boxes. Only this class can fill them, so
        /// any other code needs a member of this class to read or set the totals.
        /// </summary>
        private System.Windows.Forms.TextBox txtAmountTotal;
        /// <summary>
        /// label20 through label28 are private, so their captions can be set only inside the class.
        /// </summary>
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// txtAmountTotal1 and txtInterestTotal1 are separate controls from txtAmountTotal and
        /// txtInterestTotal. Each pair must be updated on its own.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalAmountTotal;
        /// <summary>
        /// A total written with decimal.ToString("N2") groups thousands by the current culture, so
        /// 12500.5 shows as 12,500.50 under en-US. decimal.Parse reads that text back because its
        /// default style allows thousands separators.
        /// </summary>
        private System.Windows.Forms.TextBox txtInterestTotal1;
        private System.Windows.Forms.TextBox txtAmountTotal1;
        private System.Windows.Forms.TextBox txtInterestTotal;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// The a1 row is declared after the other sch1_6b rows but follows the same public _r, _a
        /// and _diff pattern.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6b_a1_diff;
        /// <summary>
        /// Like the other public figure boxes, the a1 row's boxes can be written from outside the
        /// class, whereas their private h1 to h3 neighbours below cannot.
        /// </summary>
        public System.Windows.Forms.TextBox sch1_6b_a1_a;
        public System.Windows.Forms.TextBox sch1_6b_a1_r;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// These two shapes also rely on the ShapeContainer to be drawn, the same as the lines
        /// declared earlier.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape lineShape2;
        /// <summary>
        /// lineShape1 and lineShape2 use lower-case names, unlike Line4 to Line58, but they are
        /// ordinary LineShape fields like the rest.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// The h1 to h3 rows are private, unlike the other sch1_6b boxes. Code outside this class
        /// cannot reach them, and any value they hold must be set from inside the form.
        /// </summary>
        private System.Windows.Forms.TextBox sch1_6b_h3_diff;
        private System.Windows.Forms.TextBox sch1_6b_h2_diff;
        /// <summary>
        /// The h1, h2 and h3 rows each have their own _r, _a and _diff boxes, nine private boxes in
        /// all, beside the public sch1_6b_h row declared earlier.
        /// </summary>
        private System.Windows.Forms.TextBox sch1_6b_h1_diff;
        private System.Windows.Forms.TextBox sch1_6b_h3_a;
        private System.Windows.Forms.TextBox sch1_6b_h2_a;
        private System.Windows.Forms.TextBox sch1_6b_h1_a;
        private System.Windows.Forms.TextBox sch1_6b_h3_r;
        private System.Windows.Forms.TextBox sch1_6b_h2_r;
        private System.Windows.Forms.TextBox sch1_6b_h1_r;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// sch1_6b_h3 has no suffix and is a separate control from sch1_6b_h3_r, _a and _diff.
        /// </summary>
        private System.Windows.Forms.TextBox sch1_6b_h3;
    }
}
