/*
 * Handles keyboard and change events for the part 2 fields of a form. Most text fields pass F2, F3
 * and F12 to ShowList, together with the field and the key event. A few identifier fields react
 * only to F12. The paired part2_2c fields clear each other on Delete. The otherG combo box
 * switches OtherG_d between free entry and a locked "N.A." value through cmbYesNo. Two TextChanged
 * handlers pass their own box to validation helpers on each change.
 */
#region using directives

using System;
using System.Windows.Forms;
#endregion

namespace AuditNew
{
	public partial class frmPart2New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		/// <summary>
		/// PTRNo reacts only to F12, so F2 and F3 do nothing here, unlike most fields below.
		/// </summary>
		private void PTRNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(PTRNo,e);
		}
		
		/// <summary>
		/// Each key gets its own if rather than else-if, but KeyCode holds a single key, so at most
		/// one ShowList call runs per press. F2, F3 and F12 all make the same call, so any
		/// difference between them must come from ShowList reading e.
		/// </summary>
		private void part2_1c_2a_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_2a_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_2a_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_2a_d,e);
		}
		
		private void part2_1c_2b_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_2b_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_2b_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_2b_d,e);
		}
		
		/// <summary>
		/// Like PTRNo, this field opens the list only on F12.
		/// </summary>
		private void PTENo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(PTENo,e);
		}
		
		private void part2_1c_6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_6,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_6,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_6,e);
		}
		
		private void part2_1c_7a_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_7a_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_7a_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_7a_d,e);
		}
		
		private void part2_1c_7b_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_7b_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_7b_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_7b_d,e);
		}
		
		private void part2_1c_8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_8,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_8,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_8,e);
		}
		
		private void part2_1c_9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_9,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_9,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_9,e);
		}
		
		/// <summary>
		/// Another F12-only field. Here F2 and F3 pass through without a lookup.
		/// </summary>
		private void eligibilitycertno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(eligibilitycertno,e);
		}
		
		/// <summary>
		/// F12 only, matching the other number-style fields above.
		/// </summary>
		private void ecno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(ecno,e);
		}
		
		/// <summary>
		/// This handler and those up to part2_1c_14 repeat the three-key pattern. They differ only
		/// in which field they pass, so a new key must be added to each one separately.
		/// </summary>
		private void part2_1c_12_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_12,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_12,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_12,e);
		}
		
		private void part2_1c_13_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_13,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_13,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_13,e);
		}
		
		private void part2_1c_14_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_1c_14,e);
		if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_1c_14,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_1c_14,e);
		}
		
		private void part2_2a_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2a,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2a,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2a,e);
		}
		
		private void part2_2b_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2b,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2b,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2b,e);
		}
		
		/// <summary>
		/// Delete empties both part2_2c_1 and its partner part2_2c_s1, so neither half of the pair
		/// is kept alone. Delete is not one of the lookup keys, so on that key only this block
		/// runs.
		/// </summary>
		private void part2_2c_1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_1,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_1,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_1,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_1.Text="";
				part2_2c_s1.Text="";
			}
		}
		
		/// <summary>
		/// This mirrors the handler above with the roles swapped. Delete in either box of pair 1
		/// empties both boxes.
		/// </summary>
		private void part2_2c_s1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_s1,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_s1,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_s1,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_1.Text="";
				part2_2c_s1.Text="";
			}
		}
		
		/// <summary>
		/// Pair 2 follows the same rule: Delete here clears part2_2c_2 and part2_2c_s2 together.
		/// </summary>
		private void part2_2c_2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_2,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_2,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_2,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_2.Text="";
				part2_2c_s2.Text="";
			}
		}
		
		/// <summary>
		/// This is the partner handler for pair 2. Both boxes in this pair clear the same two
		/// fields, so the result does not depend on which box has focus.
		/// </summary>
		private void part2_2c_s2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_s2,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_s2,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_s2,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_2.Text="";
				part2_2c_s2.Text="";
			}
		}
		
		/// <summary>
		/// Pair 3 applies the same clearing rule to part2_2c_3 and part2_2c_s3.
		/// </summary>
		private void part2_2c_3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_3,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_3,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_3,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_3.Text="";
				part2_2c_s3.Text="";
			}
		}
		
		/// <summary>
		/// This is the partner side of pair 3, with the same two fields cleared on Delete.
		/// </summary>
		private void part2_2c_s3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_s3,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_s3,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_s3,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_3.Text="";
				part2_2c_s3.Text="";
			}
		}
		
		/// <summary>
		/// Pair 4 clears part2_2c_4 with part2_2c_s4. Renaming either control means changing both
		/// handlers of the pair.
		/// </summary>
		private void part2_2c_4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_4,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_4,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_4,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_4.Text="";
				part2_2c_s4.Text="";
			}
		}
		
		/// <summary>
		/// This is the partner side of pair 4.
		/// </summary>
		private void part2_2c_s4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_s4,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_s4,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_s4,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_4.Text="";
				part2_2c_s4.Text="";
			}
		}
		
		/// <summary>
		/// Pair 5 is the last paired group and clears part2_2c_5 together with part2_2c_s5.
		/// </summary>
		private void part2_2c_5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_5,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_5,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_5,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_5.Text="";
				part2_2c_s5.Text="";
			}
		}
		
		/// <summary>
		/// This is the partner side of pair 5, with the same two fields cleared on Delete.
		/// </summary>
		private void part2_2c_s5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2c_s5,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2c_s5,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2c_s5,e);
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				part2_2c_5.Text="";
				part2_2c_s5.Text="";
			}
		}
		
		/// <summary>
		/// From here on, the fields go back to the plain lookup pattern. Delete gets no special
		/// handling, and no partner field is touched.
		/// </summary>
		private void part2_2d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2d,e);
		}
		
		private void part2_2ei_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2ei,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2ei,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2ei,e);
		}
		
		private void part2_2eii_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2eii,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2eii,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2eii,e);
		}
		
		private void part2_2fi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2fi,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2fi,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2fi,e);
		}
		
		private void part2_2fii_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2fii,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2fii,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2fii,e);
		}
		
		private void part2_2fiii_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2fiii,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2fiii,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2fiii,e);
		}
		
		private void part2_2fiv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2fiv,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2fiv,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2fiv,e);
		}
		
		private void part2_2fv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(part2_2fv,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(part2_2fv,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(part2_2fv,e);
		}
		
		/// <summary>
		/// Each change of selection in otherG brings OtherG_d back in line. The combo's current
		/// Text alone decides whether the box is editable and what it holds.
		/// </summary>
		private void otherG_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbYesNo(OtherG_d,otherG);
		}
		
		/// <summary>
		/// The combo's Text is compared exactly and case-sensitively against three values. Any
		/// other value, such as an empty selection, leaves the text box as it is. For example,
		/// choosing Yes sets the box to "N.A." and locks it. Switching to No then gives an empty,
		/// enabled box. If the user types "pending" and picks Yes again, that text is replaced by
		/// "N.A.".
		/// </summary>
		private void cmbYesNo(System.Windows.Forms.TextBox iTB,System.Windows.Forms.ComboBox iCombo)
		{
			// "No" clears the box only when it still holds the placeholder, so text typed under an
			// earlier No survives a round trip through other options that did not overwrite it.
			if (iCombo.Text=="No") {
				if (iTB.Text=="N.A.") iTB.Text="";
				iTB.Enabled=true;
			} else if (iCombo.Text=="Yes") {
				iTB.Text="N.A.";
				iTB.Enabled=false;
			} else if (iCombo.Text=="N.A.") {
				iTB.Text="N.A.";
				iTB.Enabled=false;
			}
		}
		
		/// <summary>
		/// A disabled control does not get keyboard focus, so these lookups can only be reached
		/// while cmbYesNo has left OtherG_d enabled, that is, after No is chosen.
		/// </summary>
		private void OtherG_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2) ShowList(OtherG_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F3) ShowList(OtherG_d,e);
			if (e.KeyCode == System.Windows.Forms.Keys.F12) ShowList(OtherG_d,e);
		}
		
		private void name_TextChanged(object sender, System.EventArgs e)
		{
			
		}
		
		/// <summary>
		/// TextChanged fires on every edit, including text set by code, so the phone box is checked
		/// after each keystroke and not only when the user leaves the field.
		/// </summary>
		private void auditee_phone_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(auditee_phone);
		}
		
		/// <summary>
		/// This field goes through CheckValidationText, a different helper from the one the phone
		/// field uses, so the two boxes may be checked by different rules.
		/// </summary>
		private void part2_1b_2_TextChanged(object sender, System.EventArgs e)
		{
		CheckValidationText(part2_1b_2);	
		}
		
	}
}
