/*
 * Keeps the derived boxes of a two-column schedule form in step with the boxes a user types into.
 * Every figure is held as text in a TextBox and read back through Fun.setValue. Each formula is
 * worked twice, once over the boxes ending _r and once over those ending _a, and the two columns
 * never mix except in the per-row difference boxes. SettextInfo recomputes every derived box in
 * dependency order, while dbtxt_Change recomputes only the formulas that read the box it is given.
 * Each TextChanged handler runs CheckValidation, then dbtxt_Change, then refreshes its row's
 * difference as the _a value minus the _r value.
 */
using System;
using System.Windows.Forms;
namespace AuditNew
{
	public partial class frmSch1New13 : Form, Interfaces.Itest
	{
		/// <summary>
		/// Recomputes every derived figure in both columns whichever box changed, so it serves as a
		/// full refresh. Statement order matters because each result is written to its box before a
		/// later line reads that box back. So 1c and _dbtxt_46 come before 1l, 3c and 3n before 3o,
		/// 5e before the copy into 6a, and both the 6a and 6b totals before the 6c comparison.
		/// Moving a line above the one that fills its input would make it read that box's previous
		/// text.
		/// </summary>
		private void SettextInfo()
		{
			// An exception from any conversion or assignment stops the run at that line. Boxes
			// already written keep their new text, the rest keep their old text, and the error is
			// passed to Fun.RaiseError with this method's label.
			try
			{
				// 1c is 1a less 1b, so 50000 minus 2000 gives 48000. The result goes negative when
				// 1b exceeds 1a, since nothing clamps it.
				this.sch1_1c_r.Text = (Fun.setValue(this.GTOBooks_1a_r.Text) - Fun.setValue(this.sch1_1b_r.Text)).ToString();
				this.sch1_1c_a.Text = (Fun.setValue(this.GTOBooks_1a_a.Text) - Fun.setValue(this.sch1_1b_a.Text)).ToString();
				// _dbtxt_46 and _dbtxt_47 hold the sum of four sales and purchase boxes for their
				// column, and 1l then subtracts that sum as one more deduction.
				this._dbtxt_46.Text = (Fun.setValue(this.purchaseEC_r.Text) + Fun.setValue(this.salesTransit_r.Text) + Fun.setValue(this.salesUS3_r.Text) + Fun.setValue(this.medicineSale_r.Text)).ToString();
				this._dbtxt_47.Text = (Fun.setValue(this.purchaseEC_a.Text) + Fun.setValue(this.salesTransit_a.Text) + Fun.setValue(this.salesUS3_a.Text) + Fun.setValue(this.medicineSale_a.Text)).ToString();
				// 1l is 1c minus the total of eight deductions, the last being _dbtxt_46 computed
				// just above. For example, a 1c of 48000 with deductions summing 8000 gives 40000.
				this.sch1_1l_r.Text = (Fun.setValue(this.sch1_1c_r.Text) - (Fun.setValue(this.VATGR_1d_r.Text) + Fun.setValue(this.sch1_1e_r.Text) + Fun.setValue(this.salesBT_1f_r.Text) + Fun.setValue(this.salesus81_1g_r.Text) + Fun.setValue(this.salesus5_1h_r.Text) + Fun.setValue(this.sch1_1i_r.Text) + Fun.setValue(this.labourchargesplusnotliable_1j_r.Text) + Fun.setValue(this._dbtxt_46.Text))).ToString();
				this.sch1_1l_a.Text = (Fun.setValue(this.sch1_1c_a.Text) - (Fun.setValue(this.VATGR_1d_a.Text) + Fun.setValue(this.sch1_1e_a.Text) + Fun.setValue(this.salesBT_1f_a.Text) + Fun.setValue(this.salesus81_1g_a.Text) + Fun.setValue(this.salesus5_1h_a.Text) + Fun.setValue(this.sch1_1i_a.Text) + Fun.setValue(this.labourchargesplusnotliable_1j_a.Text) + Fun.setValue(this._dbtxt_47.Text))).ToString();
				// 3c mirrors 1c for the third section: 3a less 3b.
				this.sch1_3c_r.Text = (Fun.setValue(this.sch1_3a_r.Text) - Fun.setValue(this.sch1_3b_r.Text)).ToString();
				this.sch1_3c_a.Text = (Fun.setValue(this.sch1_3a_a.Text) - Fun.setValue(this.sch1_3b_a.Text)).ToString();
				// 3n gathers four purchase and deduction boxes into one figure, which 3o then
				// subtracts along with 3d through 3m.
				this.sch1_3n_r.Text = (Fun.setValue(this.purchaseLabour_r.Text) + Fun.setValue(this.purchaseTransit_r.Text) + Fun.setValue(this.purchaseUS3_r.Text) + Fun.setValue(this.otherDeduction_r.Text)).ToString();
				this.sch1_3n_a.Text = (Fun.setValue(this.purchaseLabour_a.Text) + Fun.setValue(this.purchaseTransit_a.Text) + Fun.setValue(this.purchaseUS3_a.Text) + Fun.setValue(this.otherDeduction_a.Text)).ToString();
				// 3o subtracts eleven boxes, 3d through 3n, from 3c, so both 3c and 3n must
				// already be current when this line runs.
				this.sch1_3o_r.Text = (Fun.setValue(this.sch1_3c_r.Text) - (Fun.setValue(this.sch1_3d_r.Text) + Fun.setValue(this.sch1_3e_r.Text) + Fun.setValue(this.sch1_3f_r.Text) + Fun.setValue(this.sch1_3g_r.Text) + Fun.setValue(this.sch1_3h_r.Text) + Fun.setValue(this.sch1_3i_r.Text) + Fun.setValue(this.sch1_3j_r.Text) + Fun.setValue(this.sch1_3k_r.Text) + Fun.setValue(this.sch1_3l_r.Text) + Fun.setValue(this.sch1_3m_r.Text) + Fun.setValue(this.sch1_3n_r.Text))).ToString();
				this.sch1_3o_a.Text = (Fun.setValue(this.sch1_3c_a.Text) - (Fun.setValue(this.sch1_3d_a.Text) + Fun.setValue(this.sch1_3e_a.Text) + Fun.setValue(this.sch1_3f_a.Text) + Fun.setValue(this.sch1_3g_a.Text) + Fun.setValue(this.sch1_3h_a.Text) + Fun.setValue(this.sch1_3i_a.Text) + Fun.setValue(this.sch1_3j_a.Text) + Fun.setValue(this.sch1_3k_a.Text) + Fun.setValue(this.sch1_3l_a.Text) + Fun.setValue(this.sch1_3m_a.Text) + Fun.setValue(this.sch1_3n_a.Text))).ToString();
				// Section 5 has four columns, pr, tr, pa and ta, and each is reduced the same way:
				// 5e is 5a less the sum of 5b_1, 5b_2 and 5c. So 1000 less 200, 100 and 50 gives
				// 650.
				this.sch1_5e_pr.Text = (Fun.setValue(this.sch1_5a_pr.Text) - (Fun.setValue(this.sch1_5b_1pr.Text) + Fun.setValue(this.sch1_5b_2pr.Text) + Fun.setValue(this.sch1_5c_pr.Text))).ToString();
				this.sch1_5e_tr.Text = (Fun.setValue(this.sch1_5a_tr.Text) - (Fun.setValue(this.sch1_5b_1tr.Text) + Fun.setValue(this.sch1_5b_2tr.Text) + Fun.setValue(this.sch1_5c_tr.Text))).ToString();
				this.sch1_5e_pa.Text = (Fun.setValue(this.sch1_5a_pa.Text) - (Fun.setValue(this.sch1_5b_1pa.Text) + Fun.setValue(this.sch1_5b_2pa.Text) + Fun.setValue(this.sch1_5c_pa.Text))).ToString();
				this.sch1_5e_ta.Text = (Fun.setValue(this.sch1_5a_ta.Text) - (Fun.setValue(this.sch1_5b_1ta.Text) + Fun.setValue(this.sch1_5b_2ta.Text) + Fun.setValue(this.sch1_5c_ta.Text))).ToString();
				// Only the tr and ta results of 5e feed forward, copied as text into the first box
				// of 6a. The pr and pa results go no further in this file.
				this.sch1_6a_a_r.Text = this.sch1_5e_tr.Text;
				this.sch1_6a_a_a.Text = this.sch1_5e_ta.Text;
				// 6a_g totals eight boxes, and among the f rows it takes f_1, f_2 and f_4.
				this.sch1_6a_g_r.Text = (Fun.setValue(this.sch1_6a_a_r.Text) + Fun.setValue(this.sch1_6a_b_r.Text) + Fun.setValue(this.sch1_6a_c_r.Text) + Fun.setValue(this.sch1_6a_d_r.Text) + Fun.setValue(this.sch1_6a_e_r.Text) + Fun.setValue(this.sch1_6a_f_1_r.Text) + Fun.setValue(this.sch1_6a_f_2_r.Text) + Fun.setValue(this.sch1_6a_f_4_r.Text)).ToString();
				this.sch1_6a_g_a.Text = (Fun.setValue(this.sch1_6a_a_a.Text) + Fun.setValue(this.sch1_6a_b_a.Text) + Fun.setValue(this.sch1_6a_c_a.Text) + Fun.setValue(this.sch1_6a_d_a.Text) + Fun.setValue(this.sch1_6a_e_a.Text) + Fun.setValue(this.sch1_6a_f_1_a.Text) + Fun.setValue(this.sch1_6a_f_2_a.Text) + Fun.setValue(this.sch1_6a_f_4_a.Text)).ToString();
				// 6b takes its a box from sch1_2Tax or sch1_2Tax1 and its f box from 2a as plain
				// text copies, so whatever text those section 2 boxes hold appears here unchanged.
				this.sch1_6b_a_r.Text = this.sch1_2Tax.Text;
				this.sch1_6b_a_a.Text = this.sch1_2Tax1.Text;
				this.sch1_6b_f_r.Text = this.sch1_2a_r.Text;
				this.sch1_6b_f_a.Text = this.sch1_2a_a.Text;
				// 6b_g adds eleven boxes, including the a1 and h through h3 rows, and becomes the
				// first side of the 6c comparison.
				this.sch1_6b_g_r.Text = (Fun.setValue(this.sch1_6b_a_r.Text) + Fun.setValue(this.sch1_6b_a1_r.Text) + Fun.setValue(this.sch1_6b_b_r.Text) + Fun.setValue(this.sch1_6b_c_r.Text) + Fun.setValue(this.sch1_6b_d_r.Text) + Fun.setValue(this.sch1_6b_e_r.Text) + Fun.setValue(this.sch1_6b_f_r.Text) + Fun.setValue(this.sch1_6b_h_r.Text) + Fun.setValue(this.sch1_6b_h1_r.Text) + Fun.setValue(this.sch1_6b_h2_r.Text) + Fun.setValue(this.sch1_6b_h3_r.Text)).ToString();
				this.sch1_6b_g_a.Text = (Fun.setValue(this.sch1_6b_a_a.Text) + Fun.setValue(this.sch1_6b_a1_a.Text) + Fun.setValue(this.sch1_6b_b_a.Text) + Fun.setValue(this.sch1_6b_c_a.Text) + Fun.setValue(this.sch1_6b_d_a.Text) + Fun.setValue(this.sch1_6b_e_a.Text) + Fun.setValue(this.sch1_6b_f_a.Text) + Fun.setValue(this.sch1_6b_h_a.Text) + Fun.setValue(this.sch1_6b_h1_a.Text) + Fun.setValue(this.sch1_6b_h2_a.Text) + Fun.setValue(this.sch1_6b_h3_a.Text)).ToString();
				// 6c_a takes the 6b total and 6c_b takes the 6a total, both as copied text, ready
				// for the split below.
				this.sch1_6c_a_r.Text = this.sch1_6b_g_r.Text;
				this.sch1_6c_a_a.Text = this.sch1_6b_g_a.Text;
				this.sch1_6c_b_r.Text = this.sch1_6a_g_r.Text;
				this.sch1_6c_b_a.Text = this.sch1_6a_g_a.Text;
				// Only one of 6c_c and 6c_d is non-zero. When 6c_a exceeds 6c_b, c gets the excess
				// and d is zero, so 1200 against 900 gives c 300. Otherwise d gets b less a and c
				// is zero, so 500 against 800 gives d 300. Equal sides take the else branch and
				// leave both at zero.
				if (Fun.setValue(this.sch1_6c_a_r.Text) > Fun.setValue(this.sch1_6c_b_r.Text))
				{
					this.sch1_6c_c_r.Text = (Fun.setValue(this.sch1_6c_a_r.Text) - Fun.setValue(this.sch1_6c_b_r.Text)).ToString();
					this.sch1_6c_d_r.Text = "0";
				}
				else
				{
					this.sch1_6c_d_r.Text = (Fun.setValue(this.sch1_6c_b_r.Text) - Fun.setValue(this.sch1_6c_a_r.Text)).ToString();
					this.sch1_6c_c_r.Text = "0";
				}
				// The _a column repeats the same split, independently of the _r result.
				if (Fun.setValue(this.sch1_6c_a_a.Text) > Fun.setValue(this.sch1_6c_b_a.Text))
				{
					this.sch1_6c_c_a.Text = (Fun.setValue(this.sch1_6c_a_a.Text) - Fun.setValue(this.sch1_6c_b_a.Text)).ToString();
					this.sch1_6c_d_a.Text = "0";
				}
				else
				{
					this.sch1_6c_d_a.Text = (Fun.setValue(this.sch1_6c_b_a.Text) - Fun.setValue(this.sch1_6c_a_a.Text)).ToString();
					this.sch1_6c_c_a.Text = "0";
				}
			}
			catch (Exception value)
			{
				Fun.RaiseError(value, "settextinfo", "frmSch1New13.cs");
			}
		}
		/// <summary>
		/// Recomputes only the formulas whose inputs include the box passed in, matched by its Name
		/// string, so a name that appears in no list changes no total. Changes do not chain within
		/// one call: a change to 1a updates 1c, but 1l is recomputed only when a call arrives with
		/// 1c, or another 1l input, as the box. Renaming a control without editing these string
		/// lists stops its totals from updating, and no error is raised.
		/// </summary>
		private void dbtxt_Change(TextBox Nmtextbox)
		{
			try
			{
				if (Nmtextbox.Name == "GTOBooks_1a_r" || Nmtextbox.Name == "sch1_1b_r")
				{
					this.sch1_1c_r.Text = (Fun.setValue(this.GTOBooks_1a_r.Text) - Fun.setValue(this.sch1_1b_r.Text)).ToString();
				}
				if (Nmtextbox.Name == "GTOBooks_1a_a" || Nmtextbox.Name == "sch1_1b_a")
				{
					this.sch1_1c_a.Text = (Fun.setValue(this.GTOBooks_1a_a.Text) - Fun.setValue(this.sch1_1b_a.Text)).ToString();
				}
				if (Nmtextbox.Name == "purchaseEC_r" || Nmtextbox.Name == "salesTransit_r" || Nmtextbox.Name == "salesUS3_r" || Nmtextbox.Name == "medicineSale_r")
				{
					this._dbtxt_46.Text = (Fun.setValue(this.purchaseEC_r.Text) + Fun.setValue(this.salesTransit_r.Text) + Fun.setValue(this.salesUS3_r.Text) + Fun.setValue(this.medicineSale_r.Text)).ToString();
				}
				if (Nmtextbox.Name == "purchaseEC_a" || Nmtextbox.Name == "salesTransit_a" || Nmtextbox.Name == "salesUS3_a" || Nmtextbox.Name == "medicineSale_a")
				{
					this._dbtxt_47.Text = (Fun.setValue(this.purchaseEC_a.Text) + Fun.setValue(this.salesTransit_a.Text) + Fun.setValue(this.salesUS3_a.Text) + Fun.setValue(this.medicineSale_a.Text)).ToString();
				}
				// The 1l list includes the derived names sch1_1c_r and _dbtxt_46. This formula
				// therefore runs when one of those boxes is passed in, and not when the raw boxes
				// behind them are.
				if (Nmtextbox.Name == "sch1_1c_r" || Nmtextbox.Name == "VATGR_1d_r" || Nmtextbox.Name == "sch1_1e_r" || Nmtextbox.Name == "salesBT_1f_r" || Nmtextbox.Name == "salesus81_1g_r" || Nmtextbox.Name == "salesus5_1h_r" || Nmtextbox.Name == "sch1_1i_r" || Nmtextbox.Name == "labourchargesplusnotliable_1j_r" || Nmtextbox.Name == "_dbtxt_46")
				{
					this.sch1_1l_r.Text = (Fun.setValue(this.sch1_1c_r.Text) - (Fun.setValue(this.VATGR_1d_r.Text) + Fun.setValue(this.sch1_1e_r.Text) + Fun.setValue(this.salesBT_1f_r.Text) + Fun.setValue(this.salesus81_1g_r.Text) + Fun.setValue(this.salesus5_1h_r.Text) + Fun.setValue(this.sch1_1i_r.Text) + Fun.setValue(this.labourchargesplusnotliable_1j_r.Text) + Fun.setValue(this._dbtxt_46.Text))).ToString();
				}
				if (Nmtextbox.Name == "sch1_1c_a" || Nmtextbox.Name == "VATGR_1d_a" || Nmtextbox.Name == "sch1_1e_a" || Nmtextbox.Name == "salesBT_1f_a" || Nmtextbox.Name == "salesus81_1g_a" || Nmtextbox.Name == "salesus5_1h_a" || Nmtextbox.Name == "sch1_1i_a" || Nmtextbox.Name == "labourchargesplusnotliable_1j_a" || Nmtextbox.Name == "_dbtxt_47")
				{
					this.sch1_1l_a.Text = (Fun.setValue(this.sch1_1c_a.Text) - (Fun.setValue(this.VATGR_1d_a.Text) + Fun.setValue(this.sch1_1e_a.Text) + Fun.setValue(this.salesBT_1f_a.Text) + Fun.setValue(this.salesus81_1g_a.Text) + Fun.setValue(this.salesus5_1h_a.Text) + Fun.setValue(this.sch1_1i_a.Text) + Fun.setValue(this.labourchargesplusnotliable_1j_a.Text) + Fun.setValue(this._dbtxt_47.Text))).ToString();
				}
				if (Nmtextbox.Name == "sch1_3a_r" || Nmtextbox.Name == "sch1_3b_r")
				{
					this.sch1_3c_r.Text = (Fun.setValue(this.sch1_3a_r.Text) - Fun.setValue(this.sch1_3b_r.Text)).ToString();
				}
				if (Nmtextbox.Name == "sch1_3a_a" || Nmtextbox.Name == "sch1_3b_a")
				{
					this.sch1_3c_a.Text = (Fun.setValue(this.sch1_3a_a.Text) - Fun.setValue(this.sch1_3b_a.Text)).ToString();
				}
				if (Nmtextbox.Name == "purchaseLabour_r" || Nmtextbox.Name == "purchaseTransit_r" || Nmtextbox.Name == "purchaseUS3_r" || Nmtextbox.Name == "otherDeduction_r")
				{
					this.sch1_3n_r.Text = (Fun.setValue(this.purchaseLabour_r.Text) + Fun.setValue(this.purchaseTransit_r.Text) + Fun.setValue(this.purchaseUS3_r.Text) + Fun.setValue(this.otherDeduction_r.Text)).ToString();
				}
				if (Nmtextbox.Name == "purchaseLabour_a" || Nmtextbox.Name == "purchaseTransit_a" || Nmtextbox.Name == "purchaseUS3_a" || Nmtextbox.Name == "otherDeduction_a")
				{
					this.sch1_3n_a.Text = (Fun.setValue(this.purchaseLabour_a.Text) + Fun.setValue(this.purchaseTransit_a.Text) + Fun.setValue(this.purchaseUS3_a.Text) + Fun.setValue(this.otherDeduction_a.Text)).ToString();
				}
				// Likewise, 3o responds to 3c and 3n by name, and not to 3a, 3b or the four boxes
				// summed into 3n.
				if (Nmtextbox.Name == "sch1_3c_r" || Nmtextbox.Name == "sch1_3d_r" || Nmtextbox.Name == "sch1_3e_r" || Nmtextbox.Name == "sch1_3f_r" || Nmtextbox.Name == "sch1_3g_r" || Nmtextbox.Name == "sch1_3h_r" || Nmtextbox.Name == "sch1_3i_r" || Nmtextbox.Name == "sch1_3j_r" || Nmtextbox.Name == "sch1_3k_r" || Nmtextbox.Name == "sch1_3l_r" || Nmtextbox.Name == "sch1_3m_r" || Nmtextbox.Name == "sch1_3n_r")
				{
					this.sch1_3o_r.Text = (Fun.setValue(this.sch1_3c_r.Text) - (Fun.setValue(this.sch1_3d_r.Text) + Fun.setValue(this.sch1_3e_r.Text) + Fun.setValue(this.sch1_3f_r.Text) + Fun.setValue(this.sch1_3g_r.Text) + Fun.setValue(this.sch1_3h_r.Text) + Fun.setValue(this.sch1_3i_r.Text) + Fun.setValue(this.sch1_3j_r.Text) + Fun.setValue(this.sch1_3k_r.Text) + Fun.setValue(this.sch1_3l_r.Text) + Fun.setValue(this.sch1_3m_r.Text) + Fun.setValue(this.sch1_3n_r.Text))).ToString();
				}
				if (Nmtextbox.Name == "sch1_3c_a" || Nmtextbox.Name == "sch1_3d_a" || Nmtextbox.Name == "sch1_3e_a" || Nmtextbox.Name == "sch1_3f_a" || Nmtextbox.Name == "sch1_3g_a" || Nmtextbox.Name == "sch1_3h_a" || Nmtextbox.Name == "sch1_3i_a" || Nmtextbox.Name == "sch1_3j_a" || Nmtextbox.Name == "sch1_3k_a" || Nmtextbox.Name == "sch1_3l_a" || Nmtextbox.Name == "sch1_3m_a" || Nmtextbox.Name == "sch1_3n_a")
				{
					this.sch1_3o_a.Text = (Fun.setValue(this.sch1_3c_a.Text) - (Fun.setValue(this.sch1_3d_a.Text) + Fun.setValue(this.sch1_3e_a.Text) + Fun.setValue(this.sch1_3f_a.Text) + Fun.setValue(this.sch1_3g_a.Text) + Fun.setValue(this.sch1_3h_a.Text) + Fun.setValue(this.sch1_3i_a.Text) + Fun.setValue(this.sch1_3j_a.Text) + Fun.setValue(this.sch1_3k_a.Text) + Fun.setValue(this.sch1_3l_a.Text) + Fun.setValue(this.sch1_3m_a.Text) + Fun.setValue(this.sch1_3n_a.Text))).ToString();
				}
				// Each of the four 5e formulas has its own name list, so editing a pr box leaves
				// tr, pa and ta untouched.
				if (Nmtextbox.Name == "sch1_5a_pr" || Nmtextbox.Name == "sch1_5b_1pr" || Nmtextbox.Name == "sch1_5b_2pr" || Nmtextbox.Name == "sch1_5c_pr")
				{
					this.sch1_5e_pr.Text = (Fun.setValue(this.sch1_5a_pr.Text) - (Fun.setValue(this.sch1_5b_1pr.Text) + Fun.setValue(this.sch1_5b_2pr.Text) + Fun.setValue(this.sch1_5c_pr.Text))).ToString();
				}
				if (Nmtextbox.Name == "sch1_5a_tr" || Nmtextbox.Name == "sch1_5b_1tr" || Nmtextbox.Name == "sch1_5b_2tr" || Nmtextbox.Name == "sch1_5c_tr")
				{
					this.sch1_5e_tr.Text = (Fun.setValue(this.sch1_5a_tr.Text) - (Fun.setValue(this.sch1_5b_1tr.Text) + Fun.setValue(this.sch1_5b_2tr.Text) + Fun.setValue(this.sch1_5c_tr.Text))).ToString();
				}
				if (Nmtextbox.Name == "sch1_5a_pa" || Nmtextbox.Name == "sch1_5b_1pa" || Nmtextbox.Name == "sch1_5b_2pa" || Nmtextbox.Name == "sch1_5c_pa")
				{
					this.sch1_5e_pa.Text = (Fun.setValue(this.sch1_5a_pa.Text) - (Fun.setValue(this.sch1_5b_1pa.Text) + Fun.setValue(this.sch1_5b_2pa.Text) + Fun.setValue(this.sch1_5c_pa.Text))).ToString();
				}
				if (Nmtextbox.Name == "sch1_5a_ta" || Nmtextbox.Name == "sch1_5b_1ta" || Nmtextbox.Name == "sch1_5b_2ta" || Nmtextbox.Name == "sch1_5c_ta")
				{
					this.sch1_5e_ta.Text = (Fun.setValue(this.sch1_5a_ta.Text) - (Fun.setValue(this.sch1_5b_1ta.Text) + Fun.setValue(this.sch1_5b_2ta.Text) + Fun.setValue(this.sch1_5c_ta.Text))).ToString();
				}
				// These copies run on every call, whatever box was passed, so the first box of 6a
				// always mirrors 5e. 6a_g below is still recomputed only when the name matches its
				// list, and that list includes sch1_6a_a_r itself.
				this.sch1_6a_a_r.Text = this.sch1_5e_tr.Text;
				this.sch1_6a_a_a.Text = this.sch1_5e_ta.Text;
				if (Nmtextbox.Name == "sch1_6a_a_r" || Nmtextbox.Name == "sch1_6a_b_r" || Nmtextbox.Name == "sch1_6a_c_r" || Nmtextbox.Name == "sch1_6a_d_r" || Nmtextbox.Name == "sch1_6a_e_r" || Nmtextbox.Name == "sch1_6a_f_1_r" || Nmtextbox.Name == "sch1_6a_f_2_r" || Nmtextbox.Name == "sch1_6a_f_4_r")
				{
					this.sch1_6a_g_r.Text = (Fun.setValue(this.sch1_6a_a_r.Text) + Fun.setValue(this.sch1_6a_b_r.Text) + Fun.setValue(this.sch1_6a_c_r.Text) + Fun.setValue(this.sch1_6a_d_r.Text) + Fun.setValue(this.sch1_6a_e_r.Text) + Fun.setValue(this.sch1_6a_f_1_r.Text) + Fun.setValue(this.sch1_6a_f_2_r.Text) + Fun.setValue(this.sch1_6a_f_4_r.Text)).ToString();
				}
				if (Nmtextbox.Name == "sch1_6a_a_a" || Nmtextbox.Name == "sch1_6a_b_a" || Nmtextbox.Name == "sch1_6a_c_a" || Nmtextbox.Name == "sch1_6a_d_a" || Nmtextbox.Name == "sch1_6a_e_a" || Nmtextbox.Name == "sch1_6a_f_1_a" || Nmtextbox.Name == "sch1_6a_f_2_a" || Nmtextbox.Name == "sch1_6a_f_4_a")
				{
					this.sch1_6a_g_a.Text = (Fun.setValue(this.sch1_6a_a_a.Text) + Fun.setValue(this.sch1_6a_b_a.Text) + Fun.setValue(this.sch1_6a_c_a.Text) + Fun.setValue(this.sch1_6a_d_a.Text) + Fun.setValue(this.sch1_6a_e_a.Text) + Fun.setValue(this.sch1_6a_f_1_a.Text) + Fun.setValue(this.sch1_6a_f_2_a.Text) + Fun.setValue(this.sch1_6a_f_4_a.Text)).ToString();
				}
				// Like the 6a copies, the 6b a and f boxes are refreshed from section 2 on every
				// call, before the name test for 6b_g.
				this.sch1_6b_a_r.Text = this.sch1_2Tax.Text;
				this.sch1_6b_a_a.Text = this.sch1_2Tax1.Text;
				this.sch1_6b_f_r.Text = this.sch1_2a_r.Text;
				this.sch1_6b_f_a.Text = this.sch1_2a_a.Text;
				if (Nmtextbox.Name == "sch1_6b_a_r" || Nmtextbox.Name == "sch1_6b_a1_r" || Nmtextbox.Name == "sch1_6b_b_r" || Nmtextbox.Name == "sch1_6b_c_r" || Nmtextbox.Name == "sch1_6b_d_r" || Nmtextbox.Name == "sch1_6b_e_r" || Nmtextbox.Name == "sch1_6b_f_r" || Nmtextbox.Name == "sch1_6b_h_r" || Nmtextbox.Name == "sch1_6b_h1_r" || Nmtextbox.Name == "sch1_6b_h2_r" || Nmtextbox.Name == "sch1_6b_h3_r")
				{
					this.sch1_6b_g_r.Text = (Fun.setValue(this.sch1_6b_a_r.Text) + Fun.setValue(this.sch1_6b_a1_r.Text) + Fun.setValue(this.sch1_6b_b_r.Text) + Fun.setValue(this.sch1_6b_c_r.Text) + Fun.setValue(this.sch1_6b_d_r.Text) + Fun.setValue(this.sch1_6b_e_r.Text) + Fun.setValue(this.sch1_6b_f_r.Text) + Fun.setValue(this.sch1_6b_h_r.Text) + Fun.setValue(this.sch1_6b_h1_r.Text) + Fun.setValue(this.sch1_6b_h2_r.Text) + Fun.setValue(this.sch1_6b_h3_r.Text)).ToString();
				}
				if (Nmtextbox.Name == "sch1_6b_a_a" || Nmtextbox.Name == "sch1_6b_a1_a" || Nmtextbox.Name == "sch1_6b_b_a" || Nmtextbox.Name == "sch1_6b_c_a" || Nmtextbox.Name == "sch1_6b_d_a" || Nmtextbox.Name == "sch1_6b_e_a" || Nmtextbox.Name == "sch1_6b_f_a" || Nmtextbox.Name == "sch1_6b_h_a" || Nmtextbox.Name == "sch1_6b_h1_a" || Nmtextbox.Name == "sch1_6b_h2_a" || Nmtextbox.Name == "sch1_6b_h3_a")
				{
					this.sch1_6b_g_a.Text = (Fun.setValue(this.sch1_6b_a_a.Text) + Fun.setValue(this.sch1_6b_a1_a.Text) + Fun.setValue(this.sch1_6b_b_a.Text) + Fun.setValue(this.sch1_6b_c_a.Text) + Fun.setValue(this.sch1_6b_d_a.Text) + Fun.setValue(this.sch1_6b_e_a.Text) + Fun.setValue(this.sch1_6b_f_a.Text) + Fun.setValue(this.sch1_6b_h_a.Text) + Fun.setValue(this.sch1_6b_h1_a.Text) + Fun.setValue(this.sch1_6b_h2_a.Text) + Fun.setValue(this.sch1_6b_h3_a.Text)).ToString();
				}
				// The 6c inputs are refreshed unconditionally, but the split below is redone only
				// when the passed box is 6c_a or 6c_b of the matching column.
				this.sch1_6c_a_r.Text = this.sch1_6b_g_r.Text;
				this.sch1_6c_a_a.Text = this.sch1_6b_g_a.Text;
				this.sch1_6c_b_r.Text = this.sch1_6a_g_r.Text;
				this.sch1_6c_b_a.Text = this.sch1_6a_g_a.Text;
				// The rule matches SettextInfo: the larger side decides which of c and d gets the
				// difference, and the other is set to zero.
				if (Nmtextbox.Name == "sch1_6c_a_r" || Nmtextbox.Name == "sch1_6c_b_r")
				{
					if (Fun.setValue(this.sch1_6c_a_r.Text) > Fun.setValue(this.sch1_6c_b_r.Text))
					{
						this.sch1_6c_c_r.Text = (Fun.setValue(this.sch1_6c_a_r.Text) - Fun.setValue(this.sch1_6c_b_r.Text)).ToString();
						this.sch1_6c_d_r.Text = "0";
					}
					else
					{
						this.sch1_6c_d_r.Text = (Fun.setValue(this.sch1_6c_b_r.Text) - Fun.setValue(this.sch1_6c_a_r.Text)).ToString();
						this.sch1_6c_c_r.Text = "0";
					}
				}
				if (Nmtextbox.Name == "sch1_6c_a_a" || Nmtextbox.Name == "sch1_6c_b_a")
				{
					if (Fun.setValue(this.sch1_6c_a_a.Text) > Fun.setValue(this.sch1_6c_b_a.Text))
					{
						this.sch1_6c_c_a.Text = (Fun.setValue(this.sch1_6c_a_a.Text) - Fun.setValue(this.sch1_6c_b_a.Text)).ToString();
						this.sch1_6c_d_a.Text = "0";
					}
					else
					{
						this.sch1_6c_d_a.Text = (Fun.setValue(this.sch1_6c_b_a.Text) - Fun.setValue(this.sch1_6c_a_a.Text)).ToString();
						this.sch1_6c_c_a.Text = "0";
					}
				}
			}
			catch (Exception value)
			{
				Fun.RaiseError(value, "dbtxt_change", "frmSch1New13.cs");
			}
		}
		/// <summary>
		/// Handles an edit to the _r box of row 1a. CheckValidation runs on the box, dbtxt_Change
		/// refreshes the dependent totals, and then the row difference is rewritten.
		/// </summary>
		private void GTOBooks_1a_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.GTOBooks_1a_r);
			this.dbtxt_Change(this.GTOBooks_1a_r);
			// The difference is always _a minus _r, so 5000 against 4800 shows 200, and a lower _a
			// shows a negative figure.
			this.GTOBooks_1a_diff.Text = (Fun.setValue(this.GTOBooks_1a_a.Text) - Fun.setValue(this.GTOBooks_1a_r.Text)).ToString();
		}
		/// <summary>
		/// The _a handler does the same work and writes the same difference box, so an edit on
		/// either side keeps the row difference current.
		/// </summary>
		private void GTOBooks_1a_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.GTOBooks_1a_a);
			this.dbtxt_Change(this.GTOBooks_1a_a);
			this.GTOBooks_1a_diff.Text = (Fun.setValue(this.GTOBooks_1a_a.Text) - Fun.setValue(this.GTOBooks_1a_r.Text)).ToString();
		}
		/// <summary>
		/// Row 1b feeds 1c through dbtxt_Change, and its own difference follows the same _a minus
		/// _r rule.
		/// </summary>
		private void sch1_1b_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.sch1_1b_r);
			this.dbtxt_Change(this.sch1_1b_r);
			this.sch1_1b_diff.Text = (Fun.setValue(this.sch1_1b_a.Text) - Fun.setValue(this.sch1_1b_r.Text)).ToString();
		}
		private void sch1_1b_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.sch1_1b_a);
			this.dbtxt_Change(this.sch1_1b_a);
			this.sch1_1b_diff.Text = (Fun.setValue(this.sch1_1b_a.Text) - Fun.setValue(this.sch1_1b_r.Text)).ToString();
		}
		/// <summary>
		/// Rows 1d through 1i follow the same three steps. Their boxes appear in the 1l name lists,
		/// so editing one recomputes 1l directly in that call.
		/// </summary>
		private void VATGR_1d_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.VATGR_1d_r);
			this.dbtxt_Change(this.VATGR_1d_r);
			this.VATGR_1d_diff.Text = (Fun.setValue(this.VATGR_1d_a.Text) - Fun.setValue(this.VATGR_1d_r.Text)).ToString();
		}
		private void VATGR_1d_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.VATGR_1d_a);
			this.dbtxt_Change(this.VATGR_1d_a);
			this.VATGR_1d_diff.Text = (Fun.setValue(this.VATGR_1d_a.Text) - Fun.setValue(this.VATGR_1d_r.Text)).ToString();
		}
		private void sch1_1e_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.sch1_1e_r);
			this.dbtxt_Change(this.sch1_1e_r);
			this.sch1_1e_diff.Text = (Fun.setValue(this.sch1_1e_a.Text) - Fun.setValue(this.sch1_1e_r.Text)).ToString();
		}
		private void sch1_1e_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.sch1_1e_a);
			this.dbtxt_Change(this.sch1_1e_a);
			this.sch1_1e_diff.Text = (Fun.setValue(this.sch1_1e_a.Text) - Fun.setValue(this.sch1_1e_r.Text)).ToString();
		}
		/// <summary>
		/// The 1f pair works the same way: each side passes itself to dbtxt_Change, which
		/// recomputes 1l for that side's column only.
		/// </summary>
		private void salesBT_1f_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.salesBT_1f_r);
			this.dbtxt_Change(this.salesBT_1f_r);
			this.salesBT_1f_diff.Text = (Fun.setValue(this.salesBT_1f_a.Text) - Fun.setValue(this.salesBT_1f_r.Text)).ToString();
		}
		private void salesBT_1f_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.salesBT_1f_a);
			this.dbtxt_Change(this.salesBT_1f_a);
			this.salesBT_1f_diff.Text = (Fun.setValue(this.salesBT_1f_a.Text) - Fun.setValue(this.salesBT_1f_r.Text)).ToString();
		}
		/// <summary>
		/// The 1g and 1h pairs reach 1l the same way, as direct inputs to it.
		/// </summary>
		private void salesus81_1g_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.salesus81_1g_r);
			this.dbtxt_Change(this.salesus81_1g_r);
			this.salesus81_1g_diff.Text = (Fun.setValue(this.salesus81_1g_a.Text) - Fun.setValue(this.salesus81_1g_r.Text)).ToString();
		}
		private void salesus81_1g_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.salesus81_1g_a);
			this.dbtxt_Change(this.salesus81_1g_a);
			this.salesus81_1g_diff.Text = (Fun.setValue(this.salesus81_1g_a.Text) - Fun.setValue(this.salesus81_1g_r.Text)).ToString();
		}
		private void salesus5_1h_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.salesus5_1h_r);
			this.dbtxt_Change(this.salesus5_1h_r);
			this.salesus5_1h_diff.Text = (Fun.setValue(this.salesus5_1h_a.Text) - Fun.setValue(this.salesus5_1h_r.Text)).ToString();
		}
		private void salesus5_1h_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.salesus5_1h_a);
			this.dbtxt_Change(this.salesus5_1h_a);
			this.salesus5_1h_diff.Text = (Fun.setValue(this.salesus5_1h_a.Text) - Fun.setValue(this.salesus5_1h_r.Text)).ToString();
		}
		/// <summary>
		/// The 1i pair is likewise a direct 1l input, and its handlers repeat the validate,
		/// recompute, then difference sequence.
		/// </summary>
		private void sch1_1i_r_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.sch1_1i_r);
			this.dbtxt_Change(this.sch1_1i_r);
			this.sch1_1i_diff.Text = (Fun.setValue(this.sch1_1i_a.Text) - Fun.setValue(this.sch1_1i_r.Text)).ToString();
		}
		private void sch1_1i_a_TextChanged(object sender, System.EventArgs e)
		{
			this.CheckValidation(this.sch1_1i_a);
			this.dbtxt_Change(this.sch1_1i_a);
			this.sch1_1i_diff.Text = (Fun.setValue(this.sch1_1i_a.Text) - Fun.setValue(this.sch1_1i_r.Text)).ToString();
		}
	}
}
