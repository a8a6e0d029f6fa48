/*
 * Works out a schedule amount for the selected dealer and year, lets the user drag the form by its
 * heading label, and fills and checks the dealer list. The calculation sums zero-CST net sales in
 * 'AnnualCombined' filings, subtracts the matching returns, and hands the result to the form held
 * in _cc. Entering the dealer box loads Records and the list for the chosen year. The two text
 * handlers check typed text against Records and share the shown flag so one edit raises one alert.
 * The str, Ds, Da and Con fields are reused by each query here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew 
{
    public partial class frmSelectAudit13 : Form
    {
        public static int i = 0;

        /// <summary>
        /// Static, so one table is shared by every instance of this form.
        /// </summary>
        public static DataTable Dt_rsCustomer = new DataTable("rsCustomer");

        public static DataTable Dt_rsCustomerReturn = new DataTable("rsCustomerReturn");

        public static DataTable Dt_rsFillingtype = new DataTable();

        /// <summary>
        /// Needs a dealer and a year selected, because both fill the query parameters. For example,
        /// basic sales of 10000 less returns of 1500 gives 8500.
        /// </summary>
        private void CalForSCH6B()
        {
            DataTable dtBasic = new DataTable();
            DataTable dtReturn = new DataTable();
            double dSch6b = 0;

            // isnull(sum(...),0) always returns one row, holding 0 when nothing matches.
            str = "SELECT isnull(sum(NetSalesAmount),0) as NetSalesAmount FROM CDetail inner join CMaster on CDetail.CMasterID = CMaster.CMasterID ";
            str += " where CMaster.FillingType = 'AnnualCombined' AND  CMaster.customercode = @CustomerCode AND Yearid = @YearID";
            str += " and EntryType='SALESUS81' and SubEntryType='BASIC' and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') ";
            str += " and CSTPercentage=0 ";

            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "rsBasic");
            dtBasic = Ds.Tables["rsBasic"];
            if (dtBasic.Rows.Count > 0)
                dSch6b = Fun.setValue(dtBasic.Rows[0]["NetSalesAmount"].ToString());


            // Uses the same filters as the basic query except SubEntryType, so the returns cancel
            // matching sales.
            str = " SELECT isnull (sum(NetSalesAmount),0) as NetSalesAmount FROM CDetail inner join CMaster on CDetail.CMasterID = CMaster.CMasterID ";
            str += " where CMaster.FillingType = 'AnnualCombined' AND  CMaster.customercode = @CustomerCode AND Yearid = @YearID";
            str += " and EntryType='SALESUS81' and SubEntryType='RETURN'";
            str += " and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)' ) ";
            str += " and CSTPercentage=0 ";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "rsReturn");
            dtReturn = Ds.Tables["rsReturn"];

            if (dtBasic.Rows.Count > 0)
                dSch6b = (Convert.ToDouble(dSch6b) - Fun.setValue(dtReturn.Rows[0]["NetSalesAmount"].ToString()));

            // The cast throws unless _cc holds a frmPart1New13.
            frmPart1New13 frmPart1New = (frmPart1New13)_cc;
            frmPart1New.Amountsch6b_VI = Convert.ToDouble(dSch6b);

        }

        /// <summary>
        /// Stores where the left button was pressed, relative to the label, for the move handler.
        /// </summary>
        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;
        }

        /// <summary>
        /// The label moves with the form, so the press point keeps the same offset. A press at
        /// (20,5) and a move to (30,8) shifts the form 10 right and 3 down.
        /// </summary>
        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - PanelMouseDownLocation.X;
                this.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }

        private void CustomerCode_Enter(object sender, EventArgs e)
        {
            try
            {
                // With no year selected, the list is cleared and the user gets guidance instead.
                if (YearID.Selected_Indexs != -1)
                {
                    DataSet ds = new DataSet();
                    // When optSoftware is checked, only dealers with an 'AnnualCombined' filing
                    // for the year are listed. Otherwise every audited non-branch dealer is
                    // listed.
                    if (optSoftware.Checked == true)
                        str = "select name,customer.customercode,dirty from customer,cmaster where audit=1 and customer.yearid=cmaster.yearid and customer.customercode=cmaster.customercode and isBranch=0 and cmaster.fillingtype='AnnualCombined' and cmaster.yearid=@YearID order by name ";
                    else
                        str = "select name,customercode from customer where audit=1 and isBranch=0 and Customer.yearid=@YearID order by name ";

                    SqlDataAdapter da = new SqlDataAdapter(str, Con);
                    da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
                    da.Fill(ds, "Customer");
                    // Records keeps the loaded rows so the text handlers can check typed names
                    // against them.
                    Records = ds.Tables["Customer"];
                    CustomerCode.data_source(ds, "Customer", "customercode", "name");
                    // Leaves nothing selected, so the user has to choose a dealer.
                    CustomerCode.Selected_Indexs = -1;
                }
                else
                {
                    MessageBox.Show("Dealer Not Found? \n Check ? \n 1) Have You Consolidated the Annual Return and Editted the Annula Return as per Return and as per Audit for the Relevant Year \n Or \n 2)Have You checked option 'Covered By VAT Audit' in Dealer Details? ");
                    CustomerCode.Items_Clear();
                }

            }
            catch (Exception ee)
            {
                Fun.RaiseError(ee, "YearID_Validated", "frmSelectAudit13.cs");
            }
        }

        private void YearID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Drops the previous year's dealers, so the list is reloaded from the new year on the
            // next Enter.
            CustomerCode.DataSource = null;
            CustomerCode.Items.Clear();
        }

        /// <summary>
        /// Checks whether any row's first column, the name, begins with the typed text. Empty text
        /// matches whenever Records has a row.
        /// </summary>
        private void CustomerCode_TextUpdate(object sender, EventArgs e)
        {
            bool Valid = false;
            string Check = CustomerCode.Text;
            for (int i = 0; i < Records.Rows.Count; i++)
            {
                if (Records.Rows[i][0].ToString().StartsWith(Check))
                {
                    Valid = true;
                    break;
                }
            }

            // A second pass uses the upper-cased text, so "abc" matches a name starting "ABC".
            for (int i = 0; i < Records.Rows.Count; i++)
            {
                if (Records.Rows[i][0].ToString().StartsWith(Check.ToUpper()))
                {
                    Valid = true;
                    break;
                }
            }
            if (Valid == false)
            {
                MessageBox.Show("Dealer Not Found? \n Check ? \n 1) Check The text Entered to Search the Dealer. \n2) Have You Consolidated the Annual Return and Edited the Annual Return as per Return and as per Audit for the Relevant Year \n Or \n 3)Have You checked option 'Covered By VAT Audit' in Dealer Details? ", "Alert!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Marks that this edit's alert has been shown, so TextChanged skips its own.
                shown = true;
            }


        }

        /// <summary>
        /// Uses the same two-pass prefix check as CustomerCode_TextUpdate.
        /// </summary>
        private void CustomerCode_TextChanged(object sender, EventArgs e)
        {
            bool Valid = false;
            string Check = CustomerCode.Text;
            for (int i = 0; i < Records.Rows.Count; i++)
            {
                if (Records.Rows[i][0].ToString().StartsWith(Check))
                {
                    Valid = true;
                    break;
                }
            }
            for (int i = 0; i < Records.Rows.Count; i++)
            {
                if (Records.Rows[i][0].ToString().StartsWith(Check.ToUpper()))
                {
                    Valid = true;
                    break;
                }
            }
            if (Valid == false)
            {
                // If CustomerCode_TextUpdate already alerted for this edit, the flag is reset
                // instead of showing a second alert.
                if (shown == false)
                    MessageBox.Show("Dealer Not Found? \n Check ? \n 1) Check The text Entered to Search the Dealer. \n2) Have You Consolidated the Annual Return and Edited the Annual Return as per Return and as per Audit for the Relevant Year \n Or \n 3)Have You checked option 'Covered By VAT Audit' in Dealer Details? ", "Alert!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                else
                    shown = false;
            }
        }
    }
}
