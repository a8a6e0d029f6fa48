/*
 * Recomputes derived figures on this form whenever one of its text boxes changes. The caller
 * passes the edited box, and each block below compares that box's Name against a fixed trigger
 * list. On a match, the block reads its operand boxes through Fun.setValue, combines them and
 * writes the result's string form into a target box. Results are sums, a base less a sum of
 * deductions, plain copies, or a difference split across two boxes. Because each block fires only
 * on its own trigger names, one call updates just the first level of dependants; a deduction total
 * or a section 9c copy updates only when a further call passes the result box written earlier. The
 * form's controls are the only state the blocks share.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using VB = Microsoft.VisualBasic;
namespace AuditNew {
	public partial class frmSch4New: System.Windows.Forms.Form, AuditNew.Interfaces.Itest {
		/// <summary>
		/// Nmtextbox is matched only by its Name, so a renamed control drops out of every formula.
		/// The method returns nothing and changes nothing for a name that appears in no trigger
		/// list.
		/// </summary>
		private void dbtxt_Change(System.Windows.Forms.TextBox Nmtextbox) {

			//************************************************************			
				if (Nmtextbox.Name == "sch4_COENo2") sch4_COENo2.Text     = Fun.setValue(sch4_COENo2.Text).ToString();
				// Each reference-number box is rewritten with the string form of its own value as
				// Fun.setValue reads it, so the box shows that form after an edit. No other box in
				// this method depends on these two.
				if (Nmtextbox.Name == "sch4_COENo3") sch4_COENo3.Text     = Fun.setValue(sch4_COENo3.Text).ToString();

			//************************************************************			
				if (Nmtextbox.Name == "sch4_4_a_r" || Nmtextbox.Name == "sch4_4_b_r") 
					sch4_4_b_r1.Text = (Fun.setValue(sch4_4_a_r.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
				
				// Mirrors the block above for the _a column, but writes into sch4_4_c_a, which is
				// the base read by the _a deduction total below; the _r result goes to sch4_4_b_r1
				// instead. Example: a = 800 and b = 50 give c_a = 750.
				if (Nmtextbox.Name == "sch4_4_a_a" || Nmtextbox.Name == "sch4_4_b_a") 
					sch4_4_c_a.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_b_a.Text)).ToString();

				// Any change to the opening figure or to one of the nine deductions recomputes the
				// closing line. For example, c (b_r1) = 1000 with deductions of 100, 200 and 100
				// gives m = 600. A box added to the formula must also be added to the trigger list,
				// or edits to it will not refresh the result.
				if (Nmtextbox.Name == "sch4_4_b_r1" || Nmtextbox.Name == "sch4_4_d_r" || Nmtextbox.Name == "sch4_4_e_r" || Nmtextbox.Name == "sch4_4_f_r" || Nmtextbox.Name == "sch4_4_g_r" || Nmtextbox.Name == "sch4_4_h_r" || Nmtextbox.Name == "sch4_4_i_r" || Nmtextbox.Name == "sch4_4_j_r" || Nmtextbox.Name == "sch4_4_k_r" || Nmtextbox.Name == "sch4_4_l_r") 
					sch4_4_m_r.Text =  (Fun.setValue(sch4_4_b_r1.Text) - (Fun.setValue(sch4_4_d_r.Text) + Fun.setValue(sch4_4_e_r.Text) + Fun.setValue(sch4_4_f_r.Text) + Fun.setValue(sch4_4_g_r.Text) + Fun.setValue(sch4_4_h_r.Text) + Fun.setValue(sch4_4_i_r.Text) + Fun.setValue(sch4_4_j_r.Text) + Fun.setValue(sch4_4_k_r.Text) + Fun.setValue(sch4_4_l_r.Text))).ToString();

				// Same base-less-deductions rule as the _r line, with sch4_4_c_a as the base. An
				// edit to sch4_4_a_a reaches this total only through a second call for sch4_4_c_a,
				// because sch4_4_a_a is not in this list.
				if (Nmtextbox.Name == "sch4_4_c_a" || Nmtextbox.Name == "sch4_4_d_a" || Nmtextbox.Name == "sch4_4_e_a" || Nmtextbox.Name == "sch4_4_f_a" || Nmtextbox.Name == "sch4_4_g_a" || Nmtextbox.Name == "sch4_4_h_a" || Nmtextbox.Name == "sch4_4_i_a" || Nmtextbox.Name == "sch4_4_j_a" || Nmtextbox.Name == "sch4_4_k_a" || Nmtextbox.Name == "sch4_4_l_a") 
					sch4_4_m_a.Text = (Fun.setValue(sch4_4_c_a.Text) - (Fun.setValue(sch4_4_d_a.Text) + Fun.setValue(sch4_4_e_a.Text) + Fun.setValue(sch4_4_f_a.Text) + Fun.setValue(sch4_4_g_a.Text) + Fun.setValue(sch4_4_h_a.Text) + Fun.setValue(sch4_4_i_a.Text) + Fun.setValue(sch4_4_j_a.Text) + Fun.setValue(sch4_4_k_a.Text) + Fun.setValue(sch4_4_l_a.Text))).ToString();

			//************************************************************
				if (Nmtextbox.Name == "sch4_6_a_r" || Nmtextbox.Name == "sch4_6_b_r") 
					sch4_6_c_r.Text = (Fun.setValue(sch4_6_a_r.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
				
				// Section 6 repeats the section 4 pattern: for each column, a less b goes into c,
				// then c less the deductions goes into o.
				if (Nmtextbox.Name == "sch4_6_a_a" || Nmtextbox.Name == "sch4_6_b_a") 
					sch4_6_c_a.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_b_a.Text)).ToString();

				// Fourteen deductions (d through m plus the four sch4_6n rows) are subtracted from
				// sch4_6_c_r, and the trigger list holds exactly the base and those fourteen
				// names. Example: c = 2000 with d = 300, n_2 = 200 and the rest zero gives o =
				// 1500.
				if (Nmtextbox.Name == "sch4_6_c_r" || Nmtextbox.Name == "sch4_6_d_r" || Nmtextbox.Name == "sch4_6_e_r" || Nmtextbox.Name == "sch4_6_f_r" || Nmtextbox.Name == "sch4_6_g_r" || Nmtextbox.Name == "sch4_6_h_r" || Nmtextbox.Name == "sch4_6_i_r" || Nmtextbox.Name == "sch4_6_j_r" || Nmtextbox.Name == "sch4_6_k_r" || Nmtextbox.Name == "sch4_6_l_r" || Nmtextbox.Name == "sch4_6_m_r" || Nmtextbox.Name == "sch4_6n_1_r" || Nmtextbox.Name == "sch4_6n_2_r" || Nmtextbox.Name == "sch4_6n_3_r" || Nmtextbox.Name == "sch4_6n_4_r") 
					sch4_6_o_r.Text =  (Fun.setValue(sch4_6_c_r.Text) - (Fun.setValue(sch4_6_d_r.Text) + Fun.setValue(sch4_6_e_r.Text) + Fun.setValue(sch4_6_f_r.Text) + Fun.setValue(sch4_6_g_r.Text) + Fun.setValue(sch4_6_h_r.Text) + Fun.setValue(sch4_6_i_r.Text) + Fun.setValue(sch4_6_j_r.Text) + Fun.setValue(sch4_6_k_r.Text) + Fun.setValue(sch4_6_l_r.Text)  + Fun.setValue(sch4_6_m_r.Text) + Fun.setValue(sch4_6n_1_r.Text) + Fun.setValue(sch4_6n_2_r.Text)  + Fun.setValue(sch4_6n_3_r.Text) + Fun.setValue(sch4_6n_4_r.Text))).ToString();

				// This is the _a twin of the line above. Both trigger lists and both formulas must
				// change together when a row is added or removed, or the two columns will stop
				// agreeing.
				if (Nmtextbox.Name == "sch4_6_c_a" || Nmtextbox.Name == "sch4_6_d_a" || Nmtextbox.Name == "sch4_6_e_a" || Nmtextbox.Name == "sch4_6_f_a" || Nmtextbox.Name == "sch4_6_g_a" || Nmtextbox.Name == "sch4_6_h_a" || Nmtextbox.Name == "sch4_6_i_a" || Nmtextbox.Name == "sch4_6_j_a" || Nmtextbox.Name == "sch4_6_k_a" || Nmtextbox.Name == "sch4_6_l_a" || Nmtextbox.Name == "sch4_6_m_a" || Nmtextbox.Name == "sch4_6n_1_a" || Nmtextbox.Name == "sch4_6n_2_a" || Nmtextbox.Name == "sch4_6n_3_a" || Nmtextbox.Name == "sch4_6n_4_a") 
					sch4_6_o_a.Text = (Fun.setValue(sch4_6_c_a.Text) - (Fun.setValue(sch4_6_d_a.Text) + Fun.setValue(sch4_6_e_a.Text) + Fun.setValue(sch4_6_f_a.Text) + Fun.setValue(sch4_6_g_a.Text) + Fun.setValue(sch4_6_h_a.Text) + Fun.setValue(sch4_6_i_a.Text) + Fun.setValue(sch4_6_j_a.Text) + Fun.setValue(sch4_6_k_a.Text) + Fun.setValue(sch4_6_l_a.Text)  + Fun.setValue(sch4_6_m_a.Text) + Fun.setValue(sch4_6n_1_a.Text) + Fun.setValue(sch4_6n_2_a.Text)  + Fun.setValue(sch4_6n_3_a.Text) + Fun.setValue(sch4_6n_4_a.Text))).ToString();

			//************************************************************
				if (Nmtextbox.Name == "sch4_8a_pr" || Nmtextbox.Name == "sch4_8b_1_pr" || Nmtextbox.Name == "sch4_8b_2_pr" || Nmtextbox.Name == "sch4_8c_pr") 
					sch4_8d_pr.Text = (Fun.setValue(sch4_8a_pr.Text) - (Fun.setValue(sch4_8b_1_pr.Text) + Fun.setValue(sch4_8b_2_pr.Text) + Fun.setValue(sch4_8c_pr.Text))).ToString();

				// Section 8 computes d = a − (b_1 + b_2 + c) separately for the pr, tr, pa and ta
				// columns, and each block reads and writes only boxes of its own column. Example:
				// a = 1000, b_1 = 100, b_2 = 50 and c = 25 give d = 825.
				if (Nmtextbox.Name == "sch4_8a_tr" || Nmtextbox.Name == "sch4_8b_1_tr" || Nmtextbox.Name == "sch4_8b_2_tr" || Nmtextbox.Name == "sch4_8c_tr") 
					sch4_8d_tr.Text = (Fun.setValue(sch4_8a_tr.Text) - (Fun.setValue(sch4_8b_1_tr.Text) + Fun.setValue(sch4_8b_2_tr.Text) + Fun.setValue(sch4_8c_tr.Text))).ToString();
			
				// The pa column uses the same formula as pr and tr.
				if (Nmtextbox.Name == "sch4_8a_pa" || Nmtextbox.Name == "sch4_8b_1_pa" || Nmtextbox.Name == "sch4_8b_2_pa" || Nmtextbox.Name == "sch4_8c_pa") 
					sch4_8d_pa.Text = (Fun.setValue(sch4_8a_pa.Text) - (Fun.setValue(sch4_8b_1_pa.Text) + Fun.setValue(sch4_8b_2_pa.Text) + Fun.setValue(sch4_8c_pa.Text))).ToString();
				
				// The result sch4_8d_ta feeds section 9a: the last block of the method copies it
				// into sch4_9a_a_a, just as sch4_8d_tr is copied into sch4_9a_a_r.
				if (Nmtextbox.Name == "sch4_8a_ta" || Nmtextbox.Name == "sch4_8a_1_ta" || Nmtextbox.Name == "sch4_8b_2_ta" || Nmtextbox.Name == "sch4_8c_ta") 
					sch4_8d_ta.Text = (Fun.setValue(sch4_8a_ta.Text) - (Fun.setValue(sch4_8a_1_ta.Text) + Fun.setValue(sch4_8b_2_ta.Text) + Fun.setValue(sch4_8c_ta.Text))).ToString();

			//************************************************************
				if (Nmtextbox.Name == "sch4_9a_a_r" || Nmtextbox.Name == "sch4_9a_b_r" || Nmtextbox.Name == "sch4_9a_c_r" || Nmtextbox.Name == "sch4_9a_d_r" || Nmtextbox.Name == "sch4_9a_e_r" || Nmtextbox.Name == "sch4_9a_f_r") 
					sch4_9a_g_r.Text = (Fun.setValue(sch4_9a_a_r.Text) + Fun.setValue(sch4_9a_b_r.Text) + Fun.setValue(sch4_9a_c_r.Text) + Fun.setValue(sch4_9a_d_r.Text) + Fun.setValue(sch4_9a_e_r.Text) + Fun.setValue(sch4_9a_f_r.Text)).ToString();
				
				// Section 9a adds rows a through f into g for each column, with no subtraction.
				// Row a is itself filled from the section 8 tr and ta results at the end of the
				// method.
				if (Nmtextbox.Name == "sch4_9a_a_a" || Nmtextbox.Name == "sch4_9a_b_a" || Nmtextbox.Name == "sch4_9a_c_a" || Nmtextbox.Name == "sch4_9a_d_a" || Nmtextbox.Name == "sch4_9a_e_a" || Nmtextbox.Name == "sch4_9a_f_a") 
					sch4_9a_g_a.Text = (Fun.setValue(sch4_9a_a_a.Text) + Fun.setValue(sch4_9a_b_a.Text) + Fun.setValue(sch4_9a_c_a.Text) + Fun.setValue(sch4_9a_d_a.Text) + Fun.setValue(sch4_9a_e_a.Text) + Fun.setValue(sch4_9a_f_a.Text)).ToString();

			//************************************************************
				if (Nmtextbox.Name == "sch4_9b_a_r" || Nmtextbox.Name == "sch4_9b_b_r" || Nmtextbox.Name == "sch4_9b_c_r" || Nmtextbox.Name == "sch4_9b_d_r" || Nmtextbox.Name == "sch4_9b_e_r" || Nmtextbox.Name == "sch4_9b_f_r" || Nmtextbox.Name == "sch4_9b_h_r") 
					sch4_9b_g_r.Text = (Fun.setValue(sch4_9b_a_r.Text) + Fun.setValue(sch4_9b_b_r.Text) + Fun.setValue(sch4_9b_c_r.Text) + Fun.setValue(sch4_9b_d_r.Text) + Fun.setValue(sch4_9b_e_r.Text) + Fun.setValue(sch4_9b_f_r.Text) + Fun.setValue(sch4_9b_h_r.Text)).ToString();
				
				// The 9b total adds rows a to f plus row h into g, so g is the output and h is one
				// of the inputs.
				if (Nmtextbox.Name == "sch4_9b_a_a" || Nmtextbox.Name == "sch4_9b_b_a" || Nmtextbox.Name == "sch4_9b_c_a" || Nmtextbox.Name == "sch4_9b_d_a" || Nmtextbox.Name == "sch4_9b_e_a" || Nmtextbox.Name == "sch4_9b_f_a" || Nmtextbox.Name == "sch4_9b_h_a") 
					sch4_9b_g_a.Text = (Fun.setValue(sch4_9b_a_a.Text) + Fun.setValue(sch4_9b_b_a.Text) + Fun.setValue(sch4_9b_c_a.Text) + Fun.setValue(sch4_9b_d_a.Text) + Fun.setValue(sch4_9b_e_a.Text) + Fun.setValue(sch4_9b_f_a.Text) + Fun.setValue(sch4_9b_h_a.Text)).ToString();

			//************************************************************
				if (Nmtextbox.Name == "sch4_9b_g_r") 
					sch4_9c_a_r.Text = Fun.setValue(sch4_9b_g_r.Text).ToString();
				
				// The two totals cross over into 9c: 9b's g becomes 9c row a, and 9a's g becomes
				// 9c row b, in each column. Passing each value through setValue and back to text
				// gives 9c the same form as its source.
				if (Nmtextbox.Name == "sch4_9b_g_a") 
					sch4_9c_a_a.Text = Fun.setValue(sch4_9b_g_a.Text).ToString();

				if (Nmtextbox.Name == "sch4_9a_g_r") 
					sch4_9c_b_r.Text = Fun.setValue(sch4_9a_g_r.Text).ToString();
				
				if (Nmtextbox.Name == "sch4_9a_g_a") 
					sch4_9c_b_a.Text = Fun.setValue(sch4_9a_g_a.Text).ToString();
			//************************************************************
				if (Nmtextbox.Name == "sch4_9c_a_r" || Nmtextbox.Name == "sch4_9c_b_r") {
					// The difference goes to c when a is at least b, and to d otherwise; the other
					// box is set to "0", so at most one of them is nonzero. Example: a = 500 and b
					// = 300 give c = 200, d = 0; a = 300 and b = 500 give c = 0, d = 200; equal
					// values give 0 in both.
					if (Fun.setValue(sch4_9c_a_r.Text) >= Fun.setValue(sch4_9c_b_r.Text)) {
						sch4_9c_c_r.Text = (Fun.setValue(sch4_9c_a_r.Text) - Fun.setValue(sch4_9c_b_r.Text)).ToString();
						sch4_9c_d_r.Text = "0";
					}
					else {
						sch4_9c_d_r.Text = (Fun.setValue(sch4_9c_b_r.Text) - Fun.setValue(sch4_9c_a_r.Text)).ToString();
						sch4_9c_c_r.Text = "0";
					}
				}

				// The _a column uses the same split. Both boxes are rewritten from both inputs on
				// every matching call, so an edit to either a or b can move the amount from c to d
				// and back.
				if (Nmtextbox.Name == "sch4_9c_a_a" || Nmtextbox.Name == "sch4_9c_b_a") {
					if (Fun.setValue(sch4_9c_a_a.Text) >= Fun.setValue(sch4_9c_b_a.Text)) {
						sch4_9c_c_a.Text = (Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_b_a.Text)).ToString();
						sch4_9c_d_a.Text = "0";
					}
					else {
						sch4_9c_d_a.Text = (Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_a_a.Text)).ToString();
						sch4_9c_c_a.Text = "0";
					}
				}
			//************************************************************
				if (Nmtextbox.Name == "sch4_10d_a_pr" || Nmtextbox.Name == "sch4_10d_b_pr") sch4_10d_c_pr.Text = (Fun.setValue(sch4_10d_a_pr.Text) + Fun.setValue(sch4_10d_b_pr.Text)).ToString();
				// Sections 10d, 11d and 12d each add rows a and b into c, separately for the pr,
				// tr, pa and ta columns. Example: a = 40 and b = 60 give c = 100.
				if (Nmtextbox.Name == "sch4_10d_a_tr" || Nmtextbox.Name == "sch4_10d_b_tr") sch4_10d_c_tr.Text = (Fun.setValue(sch4_10d_a_tr.Text) + Fun.setValue(sch4_10d_b_tr.Text)).ToString();
				if (Nmtextbox.Name == "sch4_10d_a_pa" || Nmtextbox.Name == "sch4_10d_b_pa") sch4_10d_c_pa.Text = (Fun.setValue(sch4_10d_a_pa.Text) + Fun.setValue(sch4_10d_b_pa.Text)).ToString();
				if (Nmtextbox.Name == "sch4_10d_a_ta" || Nmtextbox.Name == "sch4_10d_b_ta") sch4_10d_c_ta.Text = (Fun.setValue(sch4_10d_a_ta.Text) + Fun.setValue(sch4_10d_b_ta.Text)).ToString();

				// Sections 10e, 11e and 12e put row b less the sum of rows c, d and e into f, for
				// the _r and _a columns; no formula here reads a row a of these sections. Example:
				// b = 900 with c = 100, d = 200 and e = 50 gives f = 550.
				if (Nmtextbox.Name == "sch4_10e_b_r" || Nmtextbox.Name == "sch4_10e_c_r" || Nmtextbox.Name == "sch4_10e_d_r" || Nmtextbox.Name == "sch4_10e_e_r") sch4_10e_f_r.Text = (Fun.setValue(sch4_10e_b_r.Text) - (Fun.setValue(sch4_10e_c_r.Text) + Fun.setValue(sch4_10e_d_r.Text) + Fun.setValue(sch4_10e_e_r.Text))).ToString();
				if (Nmtextbox.Name == "sch4_10e_b_a" || Nmtextbox.Name == "sch4_10e_c_a" || Nmtextbox.Name == "sch4_10e_d_a" || Nmtextbox.Name == "sch4_10e_e_a") sch4_10e_f_a.Text = (Fun.setValue(sch4_10e_b_a.Text) - (Fun.setValue(sch4_10e_c_a.Text) + Fun.setValue(sch4_10e_d_a.Text) + Fun.setValue(sch4_10e_e_a.Text))).ToString();

				// Section 11d uses the same a-plus-b rule as 10d, on its own boxes.
				if (Nmtextbox.Name == "sch4_11d_a_pr" || Nmtextbox.Name == "sch4_11d_b_pr") sch4_11d_c_pr.Text = (Fun.setValue(sch4_11d_a_pr.Text) + Fun.setValue(sch4_11d_b_pr.Text)).ToString();
				if (Nmtextbox.Name == "sch4_11d_a_tr" || Nmtextbox.Name == "sch4_11d_b_tr") sch4_11d_c_tr.Text = (Fun.setValue(sch4_11d_a_tr.Text) + Fun.setValue(sch4_11d_b_tr.Text)).ToString();
				if (Nmtextbox.Name == "sch4_11d_a_pa" || Nmtextbox.Name == "sch4_11d_b_pa") sch4_11d_c_pa.Text = (Fun.setValue(sch4_11d_a_pa.Text) + Fun.setValue(sch4_11d_b_pa.Text)).ToString();
				if (Nmtextbox.Name == "sch4_11d_a_ta" || Nmtextbox.Name == "sch4_11d_b_ta") sch4_11d_c_ta.Text = (Fun.setValue(sch4_11d_a_ta.Text) + Fun.setValue(sch4_11d_b_ta.Text)).ToString();

				// Section 11e uses the same b-less-deductions rule as 10e, on its own boxes.
				if (Nmtextbox.Name == "sch4_11e_b_r" || Nmtextbox.Name == "sch4_11e_c_r" || Nmtextbox.Name == "sch4_11e_d_r" || Nmtextbox.Name == "sch4_11e_e_r") sch4_11e_f_r.Text = (Fun.setValue(sch4_11e_b_r.Text) - (Fun.setValue(sch4_11e_c_r.Text) + Fun.setValue(sch4_11e_d_r.Text) + Fun.setValue(sch4_11e_e_r.Text))).ToString();
				if (Nmtextbox.Name == "sch4_11e_b_a" || Nmtextbox.Name == "sch4_11e_c_a" || Nmtextbox.Name == "sch4_11e_d_a" || Nmtextbox.Name == "sch4_11e_e_a") sch4_11e_f_a.Text = (Fun.setValue(sch4_11e_b_a.Text) - (Fun.setValue(sch4_11e_c_a.Text) + Fun.setValue(sch4_11e_d_a.Text) + Fun.setValue(sch4_11e_e_a.Text))).ToString();
			
				// Section 12d uses the same a-plus-b rule, again per column.
				if (Nmtextbox.Name == "sch4_12d_a_pr" || Nmtextbox.Name == "sch4_12d_b_pr") sch4_12d_c_pr.Text = (Fun.setValue(sch4_12d_a_pr.Text) + Fun.setValue(sch4_12d_b_pr.Text)).ToString();
				if (Nmtextbox.Name == "sch4_12d_a_tr" || Nmtextbox.Name == "sch4_12d_b_tr") sch4_12d_c_tr.Text = (Fun.setValue(sch4_12d_a_tr.Text) + Fun.setValue(sch4_12d_b_tr.Text)).ToString();
				if (Nmtextbox.Name == "sch4_12d_a_pa" || Nmtextbox.Name == "sch4_12d_b_pa") sch4_12d_c_pa.Text = (Fun.setValue(sch4_12d_a_pa.Text) + Fun.setValue(sch4_12d_b_pa.Text)).ToString();
				if (Nmtextbox.Name == "sch4_12d_a_ta" || Nmtextbox.Name == "sch4_12d_b_ta") sch4_12d_c_ta.Text = (Fun.setValue(sch4_12d_a_ta.Text) + Fun.setValue(sch4_12d_b_ta.Text)).ToString();

				// Section 12e closes the chain of e-sections with the same b-less-deductions
				// formula.
				if (Nmtextbox.Name == "sch4_12e_b_r" || Nmtextbox.Name == "sch4_12e_c_r" || Nmtextbox.Name == "sch4_12e_d_r" || Nmtextbox.Name == "sch4_12e_e_r") sch4_12e_f_r.Text = (Fun.setValue(sch4_12e_b_r.Text) - (Fun.setValue(sch4_12e_c_r.Text) + Fun.setValue(sch4_12e_d_r.Text) + Fun.setValue(sch4_12e_e_r.Text))).ToString();
				if (Nmtextbox.Name == "sch4_12e_b_a" || Nmtextbox.Name == "sch4_12e_c_a" || Nmtextbox.Name == "sch4_12e_d_a" || Nmtextbox.Name == "sch4_12e_e_a") sch4_12e_f_a.Text = (Fun.setValue(sch4_12e_b_a.Text) - (Fun.setValue(sch4_12e_c_a.Text) + Fun.setValue(sch4_12e_d_a.Text) + Fun.setValue(sch4_12e_e_a.Text))).ToString();
				
			//************************************************************
				if (Nmtextbox.Name == "sch4_8d_tr") sch4_9a_a_r.Text = Fun.setValue(sch4_8d_tr.Text).ToString();
				// These copies run last, after the 9a totals, but that order has no effect within
				// one call, because a single name matches only one of these two blocks. The 9a
				// total picks up the copied figure only when a later call is made for sch4_9a_a_r
				// or sch4_9a_a_a.
				if (Nmtextbox.Name == "sch4_8d_ta") sch4_9a_a_a.Text = Fun.setValue(sch4_8d_ta.Text).ToString();
			}
		}
	}
