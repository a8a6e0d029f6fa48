/*
 * Keeps the computed boxes of Part 1 in step as the user types, and serves two controls outside
 * the tables. Each "_r" TextChanged handler writes the "_a" value minus the "_r" value into the
 * matching "_diff" box, but only once both boxes hold text, so a half-filled row leaves the
 * previous difference in place. The ceiling handlers also add the BST and CST entries into the two
 * TotalCeilingAmount boxes. The summary-sheet button builds a file path from the name, TIN, period
 * years and part1_2a_1 boxes and opens it, and the CA list looks up a membership number through
 * the shared Con connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The handlers the designer pieces of Part 1 (2012-13) wire but no piece holds: the
    /// difference boxes of Tables 2 and 3 and the ceiling totals, the REM summary-sheet button
    /// and the CA pick list. They are the same as in frmPart1New, the 2010-12 sibling; the
    /// balance of Table 2 (xii_b) is recomputed by the ix, x, xi and xv handlers.
    /// </summary>
    public partial class frmPart1New13
    {
        /// <summary>
        /// Recomputes xii_diff as a minus r, e.g. a = 5000 and r = 4200 give 800. The guard tests
        /// for empty text only, so a blank box skips the update while any other text is passed to
        /// Fun.Val.
        /// </summary>
        private void part1_tb2_xii_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb2_xii_a.Text != "" && part1_tb2_xii_r.Text != "")
                part1_tb2_xii_diff.Text = (Fun.Val(part1_tb2_xii_a.Text) - Fun.Val(part1_tb2_xii_r.Text)).ToString();
        }

        /// <summary>
        /// Runs when the user edits xii_b_r and also whenever code assigns that box, since setting
        /// Text raises TextChanged, so a recomputed balance refreshes its difference here.
        /// </summary>
        private void part1_tb2_xii_b_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb2_xii_b_a.Text != "" && part1_tb2_xii_b_r.Text != "")
                part1_tb2_xii_b_diff.Text = (Fun.Val(part1_tb2_xii_b_a.Text) - Fun.Val(part1_tb2_xii_b_r.Text)).ToString();
        }

        private void part1_tb2_xii_i_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb2_xii_i_a.Text != "" && part1_tb2_xii_i_r.Text != "")
                part1_tb2_xii_i_diff.Text = (Fun.Val(part1_tb2_xii_i_a.Text) - Fun.Val(part1_tb2_xii_i_r.Text)).ToString();
        }

        private void part1_tb2_xii_ii_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb2_xii_ii_a.Text != "" && part1_tb2_xii_ii_r.Text != "")
                part1_tb2_xii_ii_diff.Text = (Convert.ToDouble(part1_tb2_xii_ii_a.Text) - Convert.ToDouble(part1_tb2_xii_ii_r.Text)).ToString();
        }

        private void part1_tb2_xiii_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb2_xiii_a.Text != "" && part1_tb2_xiii_r.Text != "")
                part1_tb2_xiii_diff.Text = (Fun.Val(part1_tb2_xiii_a.Text) - Fun.Val(part1_tb2_xiii_r.Text)).ToString();
        }

        private void part1_tb2_xiv_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb2_xiv_a.Text != "" && part1_tb2_xiv_r.Text != "")
                part1_tb2_xiv_diff.Text = (Fun.Val(part1_tb2_xiv_a.Text) - Fun.Val(part1_tb2_xiv_r.Text)).ToString();
        }

        /// <summary>
        /// Table 3 rows keep the same rule: diff = a − r, refreshed in this file only from the r
        /// box's event.
        /// </summary>
        private void part1_tb3_i_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_i_a.Text != "" && part1_tb3_i_r.Text != "")
                part1_tb3_i_diff.Text = (Fun.Val(part1_tb3_i_a.Text) - Fun.Val(part1_tb3_i_r.Text)).ToString();

        }

        private void part1_tb3_ii_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_ii_a.Text != "" && part1_tb3_ii_r.Text != "")
                part1_tb3_ii_diff.Text = (Fun.Val(part1_tb3_ii_a.Text) - Fun.Val(part1_tb3_ii_r.Text)).ToString();

        }

        private void part1_tb3_iii_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_iii_a.Text != "" && part1_tb3_iii_r.Text != "")
                part1_tb3_iii_diff.Text = (Fun.Val(part1_tb3_iii_a.Text) - Fun.Val(part1_tb3_iii_r.Text)).ToString();

        }

        private void part1_tb3_iv_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_iv_a.Text != "" && part1_tb3_iv_r.Text != "")
                part1_tb3_iv_diff.Text = (Fun.Val(part1_tb3_iv_a.Text) - Fun.Val(part1_tb3_iv_r.Text)).ToString();

        }

        private void part1_tb3_v_c_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_v_c_a.Text != "" && part1_tb3_v_c_r.Text != "")
                part1_tb3_v_c_diff.Text = (Fun.Val(part1_tb3_v_c_a.Text) - Fun.Val(part1_tb3_v_c_r.Text)).ToString();

        }

        private void part1_tb3_v_a_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_v_a_a.Text != "" && part1_tb3_v_a_r.Text != "")
                part1_tb3_v_a_diff.Text = (Fun.Val(part1_tb3_v_a_a.Text) - Fun.Val(part1_tb3_v_a_r.Text)).ToString();

        }

        private void part1_tb3_v_b_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_v_b_a.Text != "" && part1_tb3_v_b_r.Text != "")
                part1_tb3_v_b_diff.Text = (Fun.Val(part1_tb3_v_b_a.Text) - Fun.Val(part1_tb3_v_b_r.Text)).ToString();

        }

        private void part1_tb3_vi_1_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_vi_1_a.Text != "" && part1_tb3_vi_1_r.Text != "")
                part1_tb3_vi_1_diff.Text = (Convert.ToDouble(part1_tb3_vi_1_a.Text) - Convert.ToDouble(part1_tb3_vi_1_r.Text)).ToString();

        }

        private void part1_tb3_vi_2_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_vi_2_a.Text != "" && part1_tb3_vi_2_r.Text != "")
                part1_tb3_vi_2_diff.Text = (Convert.ToDouble(part1_tb3_vi_2_a.Text) - Convert.ToDouble(part1_tb3_vi_2_r.Text)).ToString();

        }

        private void part1_tb3_vi_3_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_vi_3_a.Text != "" && part1_tb3_vi_3_r.Text != "")
                part1_tb3_vi_3_diff.Text = (Convert.ToDouble(part1_tb3_vi_3_a.Text) - Convert.ToDouble(part1_tb3_vi_3_r.Text)).ToString();

        }

        private void part1_tb3_vi_4_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_vi_4_a.Text != "" && part1_tb3_vi_4_r.Text != "")
                part1_tb3_vi_4_diff.Text = (Convert.ToDouble(part1_tb3_vi_4_a.Text) - Convert.ToDouble(part1_tb3_vi_4_r.Text)).ToString();

        }

        private void part1_tb3_vii_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_vii_a.Text != "" && part1_tb3_vii_r.Text != "")
                part1_tb3_vii_diff.Text = (Fun.Val(part1_tb3_vii_a.Text) - Fun.Val(part1_tb3_vii_r.Text)).ToString();

        }
        
        private void part1_tb3_viii_a_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_viii_a_a.Text != "" && part1_tb3_viii_a_r.Text != "")
                part1_tb3_viii_a_diff.Text = (Fun.Val(part1_tb3_viii_a_a.Text) - Fun.Val(part1_tb3_viii_a_r.Text)).ToString();

        }

        private void part1_tb3_viii_b_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_viii_b_a.Text != "" && part1_tb3_viii_b_r.Text != "")
                part1_tb3_viii_b_diff.Text = (Convert.ToDouble(part1_tb3_viii_b_a.Text) - Convert.ToDouble(part1_tb3_viii_b_r.Text)).ToString();

        }

        private void part1_tb3_ix_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_ix_a.Text != "" && part1_tb3_ix_r.Text != "")
                part1_tb3_ix_diff.Text = (Fun.Val(part1_tb3_ix_a.Text) - Fun.Val(part1_tb3_ix_r.Text)).ToString();

        }

        private void part1_tb3_x_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_x_a.Text != "" && part1_tb3_x_r.Text != "")
                part1_tb3_x_diff.Text = (Fun.Val(part1_tb3_x_a.Text) - Fun.Val(part1_tb3_x_r.Text)).ToString();

        }

        private void part1_tb3_xi_r_TextChanged(object sender, System.EventArgs e)
        {
            if (part1_tb3_xi_a.Text != "" && part1_tb3_xi_r.Text != "")
                part1_tb3_xi_diff.Text = (Fun.Val(part1_tb3_xi_a.Text) - Fun.Val(part1_tb3_xi_r.Text)).ToString();

        }

        /// <summary>
        /// Besides the BST difference, recomputes both ceiling totals, each only when its CST
        /// partner is filled; e.g. BST_r 100 and CST_r 40 give Amount_r 140. All three writes sit
        /// inside the outer check, so with either BST box empty neither total moves.
        /// </summary>
        private void TotalCeilingBST_r_TextChanged(object sender, System.EventArgs e)
        {
            if (TotalCeilingBST_a.Text != "" && TotalCeilingBST_r.Text != "")
            {
                TotalCeilingBST_diff.Text = (Fun.Val(TotalCeilingBST_a.Text) - Fun.Val(TotalCeilingBST_r.Text)).ToString();
                // The r total and the a total are guarded separately, so one side can be rebuilt
                // while the other keeps its earlier value.
                if (TotalCeilingCST_r.Text != "")
                    TotalCeilingAmount_r.Text = (Fun.Val(TotalCeilingBST_r.Text) + Fun.Val(TotalCeilingCST_r.Text)).ToString();
                if (TotalCeilingCST_a.Text != "")
                    TotalCeilingAmount_a.Text = (Fun.Val(TotalCeilingBST_a.Text) + Fun.Val(TotalCeilingCST_a.Text)).ToString();
            }

        }

        /// <summary>
        /// Mirror of the BST handler with the roles swapped, so each total is rebuilt whichever of
        /// its two parts was typed last.
        /// </summary>
        private void TotalCeilingCST_r_TextChanged(object sender, System.EventArgs e)
        {
            if (TotalCeilingCST_a.Text != "" && TotalCeilingCST_r.Text != "")
            {
                TotalCeilingCST_diff.Text = (Fun.Val(TotalCeilingCST_a.Text) - Fun.Val(TotalCeilingCST_r.Text)).ToString();
                if (TotalCeilingBST_r.Text != "")
                    TotalCeilingAmount_r.Text = (Fun.Val(TotalCeilingBST_r.Text) + Fun.Val(TotalCeilingCST_r.Text)).ToString();
                if (TotalCeilingBST_a.Text != "")
                    TotalCeilingAmount_a.Text = (Fun.Val(TotalCeilingBST_a.Text) + Fun.Val(TotalCeilingCST_a.Text)).ToString();
            }

        }
        /// <summary>
        /// Also runs when the ceiling handlers assign Amount_r, since writing Text raises
        /// TextChanged, so the total's difference follows a BST or CST edit without extra code.
        /// </summary>
        private void TotalCeilingAmount_r_TextChanged(object sender, System.EventArgs e)
        {
            if (TotalCeilingAmount_a.Text != "" && TotalCeilingAmount_r.Text != "")
                TotalCeilingAmount_diff.Text = (Fun.Val(TotalCeilingAmount_a.Text) - Fun.Val(TotalCeilingAmount_r.Text)).ToString();

        }


        private void cmdSummarySheet_Click(object sender, System.EventArgs e)
        {
            string partname, character, filePath, name1;
            try
            {
                partname = "";
                name1 = name.Text;
                int i;
                // Copies the name one character at a time, dropping spaces and the characters * /
                // : |, e.g. "A/B Co" becomes "ABCo", so the name can sit inside a file name.
                for (i = 0; i < name1.Length; i++)
                {
                    character = name1.Substring(i, 1);
                    if (character != " " && character != "*" && character != "/" && character != ":" && character != "|")
                        partname = partname + character;
                }

                string audit; audit = part1_2a_1.Text;
                // The path must match the stored file's name exactly: e.g. name ABCo, TIN 123,
                // from and to dates in 2012 and 2013 and audit entry X give
                // RemSummmary-ABCo-123-2012-2013-X.xls in the RemFileSummary folder under the
                // program's startup folder.
                filePath = System.Windows.Forms.Application.StartupPath + @"\RemFileSummary\" + "RemSummmary-" + partname + "-" + tinvat.Text + "-" + fromdate.Value.Year + "-" + todate.Value.Year + "-" + audit + ".xls";

                // Process.Start hands the path to the shell, which opens it with the program
                // registered for .xls files; when the file is absent the shell call fails with
                // Win32Exception, caught below.
                System.Diagnostics.Process.Start(filePath);

            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Every Win32Exception is reported with this one message, including a failure to
                // find a program for the file type.
                System.Windows.Forms.MessageBox.Show("File Not Found", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any other error goes to the shared error routine, tagged with the method and
                // file name.
                Fun.RaiseError(ex, "cmdSummarySheet_Click", "frmPart1New13.cs");
            }
        }

        /// <summary>
        /// Finds the membership number for the chosen name in the CA row joined to this customer,
        /// trying the columns in a fixed order: CAName, then Partner1 to Partner5, and taking the
        /// first that matches.
        /// </summary>
        private void DALVAZO_DBCmb_10_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // caname copies the list text before any lookup, so it changes even when no number
                // is found or a query fails.
                caname.Text = DALVAZO_DBCmb_10.Text;
                DataTable dt;
                SqlCommand Cmd;
                string Qry = "";
                Qry = "SELECT MembershipNo FROM CA INNER JOIN Customer ON ca.caid = customer.Caid AND CustomerCode = @CustomerCode";
                Qry = Qry + " AND CAName = @CAName";

                // Con is a connection shared with the rest of the form; it is opened only when
                // closed, and each matching branch closes it before returning.
                if (Con.State == ConnectionState.Closed)
                    Con.Open();

                Cmd = new SqlCommand(Qry, Con);
                // The customer code and name go in as parameters, so a name containing quotes
                // needs no escaping.
                Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                Cmd.Parameters.AddWithValue("@CAName", DALVAZO_DBCmb_10.Text);
                SqlDataAdapter SDA = new SqlDataAdapter(Cmd);
                dt = new DataTable();
                SDA.Fill(dt);

                if (dt.Rows.Count != 0)
                {
                    // Reads the column as "Membershipno" though the query names MembershipNo;
                    // DataTable column lookup falls back to a case-insensitive match, so this
                    // resolves. Only the first row is used if several match.
                    part1_memberno.Text = dt.Rows[0]["Membershipno"].ToString();
                    Con.Close();
                    return;
                }

                // Second try: the same join with the name matched against Partner1, reading
                // MembershipNo1.
                Qry = " SELECT MembershipNo1 FROM CA INNER JOIN Customer ON ca.caid = customer.Caid AND CustomerCode = @CustomerCode";
                Qry = Qry + " AND Partner1 = @CAName";
                Cmd = new SqlCommand(Qry, Con);
                Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                Cmd.Parameters.AddWithValue("@CAName", DALVAZO_DBCmb_10.Text);
                SDA = new SqlDataAdapter(Cmd);
                dt = new DataTable();
                SDA.Fill(dt);

                if (dt.Rows.Count != 0)
                {
                    part1_memberno.Text = dt.Rows[0]["Membershipno1"].ToString();
                    Con.Close();
                    return;
                }

                // Each later try moves one partner column along, with the same parameters and the
                // same early return on a match.
                Qry = " SELECT MembershipNo2 FROM CA INNER JOIN Customer ON ca.caid = customer.Caid AND CustomerCode = @CustomerCode";
                Qry = Qry + " AND Partner2 = @CAName";
                Cmd = new SqlCommand(Qry, Con);
                Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                Cmd.Parameters.AddWithValue("@CAName", DALVAZO_DBCmb_10.Text);
                SDA = new SqlDataAdapter(Cmd);
                dt = new DataTable();
                SDA.Fill(dt);

                if (dt.Rows.Count != 0)
                {
                    part1_memberno.Text = dt.Rows[0]["Membershipno2"].ToString();
                    Con.Close();
                    return;
                }

                Qry = " SELECT MembershipNo3 FROM CA INNER JOIN Customer ON ca.caid = customer.Caid AND CustomerCode = @CustomerCode";
                Qry = Qry + " AND Partner3 = @CAName";
                Cmd = new SqlCommand(Qry, Con);
                Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                Cmd.Parameters.AddWithValue("@CAName", DALVAZO_DBCmb_10.Text);
                SDA = new SqlDataAdapter(Cmd);
                dt = new DataTable();
                SDA.Fill(dt);

                if (dt.Rows.Count != 0)
                {
                    part1_memberno.Text = dt.Rows[0]["Membershipno3"].ToString();
                    Con.Close();
                    return;
                }

                Qry = " SELECT MembershipNo4 FROM CA INNER JOIN Customer ON ca.caid = customer.Caid AND CustomerCode = @CustomerCode";
                Qry = Qry + " AND Partner4 = @CAName";
                Cmd = new SqlCommand(Qry, Con);
                Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                Cmd.Parameters.AddWithValue("@CAName", DALVAZO_DBCmb_10.Text);
                SDA = new SqlDataAdapter(Cmd);
                dt = new DataTable();
                SDA.Fill(dt);

                if (dt.Rows.Count != 0)
                {
                    part1_memberno.Text = dt.Rows[0]["Membershipno4"].ToString();
                    Con.Close();
                    return;
                }

                // Last try; if Partner5 does not match either, part1_memberno keeps whatever value
                // it had before the selection.
                Qry = " SELECT MembershipNo5 FROM CA INNER JOIN Customer ON ca.caid = customer.Caid AND CustomerCode = @CustomerCode";
                Qry = Qry + " AND Partner5 = @CAName";
                Cmd = new SqlCommand(Qry, Con);
                Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                Cmd.Parameters.AddWithValue("@CAName", DALVAZO_DBCmb_10.Text);
                SDA = new SqlDataAdapter(Cmd);
                dt = new DataTable();
                SDA.Fill(dt);

                if (dt.Rows.Count != 0)
                {
                    part1_memberno.Text = dt.Rows[0]["Membershipno5"].ToString();
                    Con.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors from any query, including a closed or unreachable database, go to the
                // shared error routine.
                Fun.RaiseError(ex, "DALVAZO_DBCmb_10_SelectedIndexChanged", "frmPart1New13.cs");
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls;
        /// when called with disposing false only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
