/*
 * Fills a return form for one customer and year and proposes the next return period. Picking a
 * year refills the customer list. Picking a customer reads its TIN and frequency flags from
 * Customer, fills the period lists, and steps on from the latest saved period in RegReturnAnn to
 * set fromdate and todate. Two grids share one six-column layout, and the row math reads cells 1
 * to 3 by position, so it depends on that order. Import clears the grid of the current section,
 * after asking when its table has data, and two buttons open the annexure dialogs modally.
 */
#region Using Directives




using System;


using System.Data;

using System.Data.SqlClient;

using System.Drawing;

using System.Windows.Forms;

using System.Linq;
using Microsoft.VisualBasic;

#endregion

namespace AuditNew
{
    public partial class frmRegReturnAnn : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {

        #region Functions

        /// <summary>
        /// Adds every row's net, VAT and gross (columns 1-3) to the running totals already in the
        /// text boxes, then adds the local and gross-sale figures. Callers must reset the three
        /// totals first, or repeated calls count the amounts twice. An empty total box throws, and
        /// so does a non-numeric cell. A null cell counts as 0, and so does an amount box that
        /// is empty or not yet a number ("-", ".").
        /// </summary>
        private void columnTotal(DataGridView Dgv) // VAtTaxable
        {
            for (int k = 0; (Dgv.RowCount > k); k++)
            {
                this.txtNetAmount.Text = Convert.ToString((Convert.ToDouble(this.txtNetAmount.Text) + Convert.ToDouble(Dgv.Rows[k].Cells[1].Value)));
                this.txtTaxAmount.Text = Convert.ToString((Convert.ToDouble(this.txtTaxAmount.Text) + Convert.ToDouble(Dgv.Rows[k].Cells[2].Value)));
                this.txtGrossAmount.Text = Convert.ToString((Convert.ToDouble(this.txtGrossAmount.Text) + Convert.ToDouble(Dgv.Rows[k].Cells[3].Value)));
            }
            // The grid sums are complete before these boxes are added. Net takes both the local
            // and gross-sale net figures, VAT takes only the local VAT, and gross takes the local
            // total plus the gross total. For example, rows summing to 1000 net, with 200 local
            // net and 50 gross net, give 1250.
            this.txtNetAmount.Text = Convert.ToString(Convert.ToDouble(this.txtNetAmount.Text) + ToAmount(this.txtLocalNetAmount.Text) + ToAmount(this.txtGrossNetAmount.Text));
            this.txtTaxAmount.Text = Convert.ToString(Convert.ToDouble(this.txtTaxAmount.Text) + ToAmount(this.txtLocalVatAmount.Text));
            this.txtGrossAmount.Text = Convert.ToString(Convert.ToDouble(this.txtGrossAmount.Text) + ToAmount(this.txtLocalTotalAmount.Text) + ToAmount(this.txtGrossTotal.Text));
        }

        /// <summary>
        /// Recomputes each row's gross cell (index 3) as net (index 1) plus VAT (index 2) and
        /// stores it as a string, so 100 and 12.5 give "112.5". A null cell counts as 0. A cell
        /// holding non-numeric text, including an empty string, throws FormatException and leaves
        /// later rows unchanged.
        /// </summary>
        private void maketotal1(DataGridView Dgv)
        {

            for (int j = 0; (Dgv.RowCount > j); j++)
            {

                Dgv.Rows[j].Cells[3].Value = Convert.ToString(Convert.ToDouble(Dgv.Rows[j].Cells[1].Value) + Convert.ToDouble(Dgv.Rows[j].Cells[2].Value));
            }
        }

        private void YearID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While p is 0 the event is ignored, so changing YearID from code in that state does
            // not reload the customer list.
            if (p == 0)
                return;
            // SelectedIndex -1 means no year is chosen. Otherwise the customer combo is refilled
            // with the selected year's customers, sorted by name.
            if ((this.YearID.SelectedIndex != -1))
                this.FillCombo(this.CustomerCode, "customer", "name", "customercode", "where yearid=" + this.YearID.Selected_values, "Order by name asc");
        }

        private void CustomerCode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With p at 1, index 0 or no selection ends the handler before any query runs, so the
            // TIN, lists and dates keep their earlier values.
            if (p == 1 && CustomerCode.SelectedIndex == 0)
                return;
            if (p == 1 && CustomerCode.SelectedIndex == -1)
                return; 

            if ((this.YearID.SelectedIndex != -1) && (this.CustomerCode.SelectedIndex != -1))
            {
                // The flags are read with ToString() and compared with "True", which is what a bit
                // column holding 1 gives. A NULL column gives "" and counts as false.
                string sqlcompany = "select TINVAT,lylBelow12,lyl12to1lac,lylabove1lac,newregistration,challantype from Customer where yearid=@yearid and CustomerCode=@customercode";
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(sqlcompany, Con);
                Da.SelectCommand.Parameters.AddWithValue("@yearid", this.YearID.Selected_values);
                Da.SelectCommand.Parameters.AddWithValue("@customercode", this.CustomerCode.Selected_values);
                Da.Fill(Ds, "Temp");
                // With no matching customer row, the TIN, form type and period lists keep their
                // old values, but the date proposal below still runs on whatever FillingType
                // shows.
                if (Ds.Tables["Temp"].Rows.Count > 0)
                {
                    this.Tinvat.Text = Ds.Tables["Temp"].Rows[0]["TINVAT"].ToString();

                    // The flags are tested in this order and the first true one wins. lylBelow12
                    // gives halves, lyl12to1lac or newregistration gives quarters, and
                    // lylabove1lac gives months. If none is true, the filing and period lists stay
                    // as they were.
                    if (Ds.Tables["Temp"].Rows[0]["lylBelow12"].ToString() == "True")
                    {
                        FormType.Text = Ds.Tables["Temp"].Rows[0]["challantype"].ToString();
                        // Annual is added as the second choice in each branch, but the text is set
                        // to the shorter period, and the date logic below has branches only for
                        // Monthly, Quarterly and Six-Monthly.
                        FillingType.Items.Clear();
                        FillingType.Items.Add("Six-Monthly");
                        FillingType.Items.Add("Annual");
                        FillingType.Text = "Six-Monthly";

                        // Clearing both the items and the text stops a period from the previous
                        // customer staying selected.
                        cmbpcity.Items.Clear();
                        cmbpcity.Text = "";
                        cmbpcity.Items.Add("Half-1");
                        cmbpcity.Items.Add("Half-2");
                    }
                    else if (Ds.Tables["Temp"].Rows[0]["lyl12to1lac"].ToString() == "True" || Ds.Tables["Temp"].Rows[0]["newregistration"].ToString() == "True")
                    {
                        FormType.Text = Ds.Tables["Temp"].Rows[0]["challantype"].ToString();
                        FillingType.Items.Clear();
                        FillingType.Items.Add("Quarterly");
                        FillingType.Items.Add("Annual");
                        FillingType.Text = "Quarterly";

                        cmbpcity.Items.Clear();
                        cmbpcity.Text = "";
                        cmbpcity.Items.Add("Quarter-1");
                        cmbpcity.Items.Add("Quarter-2");
                        cmbpcity.Items.Add("Quarter-3");
                        cmbpcity.Items.Add("Quarter-4");
                    }
                    else if (Ds.Tables["Temp"].Rows[0]["lylabove1lac"].ToString() == "True")
                    {
                        FormType.Text = Ds.Tables["Temp"].Rows[0]["challantype"].ToString();
                        FillingType.Items.Clear();
                        FillingType.Items.Add("Monthly");
                        FillingType.Items.Add("Annual");
                        FillingType.Text = "Monthly";
                        cmbpcity.Items.Clear();
                        cmbpcity.Text = "";


                        // The months run April to March, so item 0 is April and item 11 is March,
                        // the order in which the monthly date logic steps through them.
                        cmbpcity.Items.Add("April");
                        cmbpcity.Items.Add("May");
                        cmbpcity.Items.Add("June");
                        cmbpcity.Items.Add("July");
                        cmbpcity.Items.Add("August");
                        cmbpcity.Items.Add("September");
                        cmbpcity.Items.Add("October");
                        cmbpcity.Items.Add("November");
                        cmbpcity.Items.Add("December");
                        cmbpcity.Items.Add("January");
                        cmbpcity.Items.Add("February");
                        cmbpcity.Items.Add("March");

                    }

                }
                // MAX without GROUP BY yields one row even when the customer has no saved periods.
                // In that case both columns are NULL, and their ToString() gives "", which the
                // test below uses to detect a first return.
                string sqlcompany1 = "select max(fromdate) as fromdate,max(todate) as todate  from RegReturnAnn where yearid=@yearid and CustomerCode=@customercode ";
                DataSet Ds1 = new DataSet();
                SqlDataAdapter Da1 = new SqlDataAdapter(sqlcompany1, Con);
                Da1.SelectCommand.Parameters.AddWithValue("@yearid", this.YearID.Selected_values);
                Da1.SelectCommand.Parameters.AddWithValue("@customercode", this.CustomerCode.Selected_values);
                Da1.Fill(Ds1, "Temp");
                if (Ds1.Tables["Temp"].Rows.Count > 0)
                {
                    // The year text is cut by position: characters 0-3 give the first year and 5-8
                    // the second, so "2015-2016" gives 2015 and 2016. Paths that call Substring(5,
                    // 4) need at least nine characters, or they throw ArgumentOutOfRangeException.
                    string year = YearID.Text;
                    // No saved period yet, so the form starts at 1 April of the first year. The
                    // period ends 30/04, 30/06 or 30/09 for a month, quarter or half. These
                    // strings are day/month/year.
                    if (Ds1.Tables[0].Rows[0]["fromdate"].ToString() == "")
                    {
                        if (FillingType.Text == "Monthly")
                        {
                            fromdate.Text = "01/04/" + year.Substring(0, 4);
                            todate.Text = "30/04/" + year.Substring(0, 4);
                            cmbpcity.Text = "April";
                        }
                        else if (FillingType.Text == "Quarterly")
                        {
                            fromdate.Text = "01/04/" + year.Substring(0, 4);
                            todate.Text = "30/06/" + year.Substring(0, 4);
                            cmbpcity.Text = "Quarter-1";
                        }
                        else if (FillingType.Text == "Six-Monthly")
                        {
                            fromdate.Text = "01/04/" + year.Substring(0, 4);
                            todate.Text = "30/09/" + year.Substring(0, 4);
                            cmbpcity.Text = "Half-1";
                        }
                    }
                    else
                    {
                        if (FillingType.Text == "Monthly")
                        {
                            // The next period is found by adding one month to both the last saved
                            // fromdate and todate. AddMonths clamps to the month's end, so a
                            // todate of 31/05 becomes 30/06 rather than spilling into July.
                            DateTime fdate = Convert.ToDateTime(Ds1.Tables[0].Rows[0]["fromdate"]);
                            DateTime date = fdate.AddMonths(1);
                            DateTime tdate = Convert.ToDateTime(Ds1.Tables[0].Rows[0]["todate"]);
                            DateTime date1 = tdate.AddMonths(1);
                            // Once the next start reaches 1 April of the second year, the cycle
                            // starts over at April of the first year. The literal is parsed with
                            // the current culture, so it is read as 1 April only where dates are
                            // day first. For "2015-2016" the bound is 01/04/2016.
                            if (date >= Convert.ToDateTime("01/04/" + year.Substring(5, 4)))
                            {
                                fromdate.Text = "01/04/" + year.Substring(0, 4);
                                todate.Text = "30/04/" + year.Substring(0, 4);
                                cmbpcity.Text = "April";
                            }
                            else
                            {
                                // This test holds whenever it is reached, being the opposite of
                                // the one above. It sets the new fromdate and picks the month name
                                // from date.Month.
                                if (date < Convert.ToDateTime("01/04/" + year.Substring(5, 4)))
                                {
                                    fromdate.Text = date.ToShortDateString();
                                    //set cityname
                                     if (date.Month == 1) 
                                        cmbpcity.Text = "January";
                                    else if (date.Month == 2)
                                        cmbpcity.Text = "February";
                                    else if (date.Month == 3)
                                        cmbpcity.Text = "March";
                                    else if (date.Month == 4)
                                        cmbpcity.Text = "April";
                                    else if (date.Month == 5)
                                        cmbpcity.Text = "May";
                                    else if (date.Month == 6)
                                        cmbpcity.Text = "June";
                                    else if (date.Month == 7) 
                                        cmbpcity.Text = "July";
                                    else if (date.Month == 8)
                                        cmbpcity.Text = "August";
                                    else if (date.Month == 9)
                                        cmbpcity.Text = "September";
                                    else if (date.Month == 10)
                                        cmbpcity.Text = "October";
                                    else if (date.Month == 11)
                                        cmbpcity.Text = "November";
                                    else if (date.Month == 12)
                                        cmbpcity.Text = "December";

                                }
                                // The todate depends on how many days date1's month has. For
                                // 31-day months the day is checked as text, which expects the
                                // short date string to begin with a two-digit day.
                                if (date1.Month == 1 || date1.Month == 3 || date1.Month == 5 || date1.Month == 7 || date1.Month == 8 || date1.Month == 10 || date1.Month == 12)
                                {
                                    string getdate = date1.ToShortDateString();
                                    // A saved todate of 30/04/2015 plus one month gives
                                    // 30/05/2015, whose day is not 31. It then ends up as
                                    // 31/05/2015 through the month-end line below.
                                    if (getdate.Substring(0, 2) != "31")
                                    {
                                        if (date1 == Convert.ToDateTime("28/02/" + year.Substring(0, 4)))
                                        {
                                            todate.Text = "28/02/" + year.Substring(0, 4);
                                        }
                                        else if (DateTime.IsLeapYear(Convert.ToInt32(year.Substring(0, 4))) && date1 == Convert.ToDateTime("29/02/" + year.Substring(0, 4)))
                                        {
                                            todate.Text = "29/02/" + year.Substring(0, 4);
                                        }
                                        else
                                        {
                                            // This sets the last day of date1's month, without a
                                            // time part, like the other branches.
                                            todate.Text = new DateTime(date1.Year, date1.Month, DateTime.DaysInMonth(date1.Year, date1.Month)).ToShortDateString();
                                        }
                                    }
                                    else
                                    {
                                        // The day is already 31, which is the month end; for
                                        // example, 31/07/2015 steps to 31/08/2015.
                                        todate.Text = date1.ToShortDateString();
                                    }
                                }
                                else
                                {
                                    // For 30-day months and February, the end is computed from the
                                    // new start rather than from date1. A date of 01/06/2015 gives
                                    // 01/07/2015 minus one day, that is 30/06/2015, and 01/02/2016
                                    // gives 29/02/2016 because 2016 is a leap year.
                                    fromdate.Text = date.ToShortDateString();
                                    date1 = date.AddMonths(1).AddDays(-1);
                                    // DateTime is immutable, and this call's result is discarded.
                                    // date1 stays the last day of date's month.
                                    date1.AddDays(1);
                                    todate.Text = date1.ToShortDateString();
                                }
                            }
                        }

                        else if (FillingType.Text == "Quarterly")
                        {
                            // Same stepping as the monthly case, using three months. Once the next
                            // start reaches 1 April of the second year, the proposal returns to
                            // 01/04 to 30/06 of the first year. With saved data, no quarterly path
                            // sets the period combo text, so it keeps whatever it already showed.
                            DateTime fdate = Convert.ToDateTime(Ds1.Tables[0].Rows[0]["fromdate"]);
                            DateTime date = fdate.AddMonths(3);
                            DateTime tdate = Convert.ToDateTime(Ds1.Tables[0].Rows[0]["todate"]);
                            DateTime date1 = tdate.AddMonths(3);
                            if (date >= Convert.ToDateTime("01/04/" + year.Substring(5, 4)))
                            {
                                fromdate.Text = "01/04/" + year.Substring(0, 4);
                                todate.Text = "30/06/" + year.Substring(0, 4);

                            }
                            else
                            {
                                // A start on or after 1 March of the second year, but before 1
                                // April, takes its todate from date1. A day is added when date1
                                // falls in a 31-day month before the 31st, so 30/03 becomes 31/03.
                                if (date >= Convert.ToDateTime("01/03/" + year.Substring(5, 4)))
                                {
                                    fromdate.Text = date.ToShortDateString();
                                    if (date1.Month == 1 || date1.Month == 3 || date1.Month == 5 || date1.Month == 7 || date1.Month == 8 || date1.Month == 10 || date1.Month == 12)
                                    {
                                        string getdate = date1.ToShortDateString();
                                        if (getdate.Substring(0, 2) != "31")
                                        {
                                            todate.Text = date1.AddDays(1).ToShortDateString();
                                        }
                                        else
                                        {
                                            todate.Text = date1.ToShortDateString();
                                        }
                                    }
                                    else
                                    {
                                        todate.Text = date1.ToShortDateString();
                                    }
                                }
                                else
                                {
                                    // For example, a saved fromdate of 01/07/2015 gives a period
                                    // from 01/10/2015 to 31/12/2015.
                                    fromdate.Text = date.ToShortDateString();
                                    date1 = date.AddMonths(3).AddDays(-1);
                                    // As with the monthly case, the AddDays result is discarded.
                                    // The quarter end here is the day before three months after
                                    // the new fromdate.
                                    date1.AddDays(1);
                                    todate.Text = date1.ToShortDateString();
                                }
                            }
                        }

                        else if (FillingType.Text == "Six-Monthly")
                        {

                            // Steps six months. After Half-2 the next start is 1 April of the
                            // second year or later, so the proposal returns to Half-1 of the first
                            // year.
                            DateTime fdate = Convert.ToDateTime(Ds1.Tables[0].Rows[0]["fromdate"]);
                            DateTime date = fdate.AddMonths(6);
                            DateTime tdate = Convert.ToDateTime(Ds1.Tables[0].Rows[0]["todate"]);
                            DateTime date1 = tdate.AddMonths(6);

                            if (date >= Convert.ToDateTime("01/04/" + year.Substring(5, 4)))
                            {
                                fromdate.Text = "01/04/" + year.Substring(0, 4);
                                todate.Text = "30/09/" + year.Substring(0, 4);
                                cmbpcity.Text = "Half-1";
                            }
                            else
                            {
                                // The bound here is 1 March of the first year. With "2015-2016", a
                                // saved half from 01/04/2015 to 30/09/2015 gives date 01/10/2015,
                                // which passes the test. date1 is 30/03/2016, and the added day
                                // makes todate 31/03/2016.
                                if (date >= Convert.ToDateTime("01/03/" + year.Substring(0, 4)))
                                {
                                    fromdate.Text = date.ToShortDateString();
                                    todate.Text = date1.AddDays(1).ToShortDateString();
                                    cmbpcity.Text = "Half-2";
                                }
                                else
                                {
                                    // Reached only when date is before 1 March of the first year.
                                    // Because the AddDays result below is not stored, todate is
                                    // exactly six months after the new fromdate.
                                    fromdate.Text = date.ToShortDateString();
                                    date1 = date.AddMonths(6);
                                    date1.AddDays(1);
                                    todate.Text = date1.ToShortDateString();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With no year or no customer chosen, only the TIN is cleared, and the filing
                // lists and dates keep their values.
                this.Tinvat.Text = "";
            }
        }

        /// <summary>
        /// Opens frmRegReturnAnnJ1 as a modal dialog and blocks until it closes. Any exception from
        /// creating or showing it is caught and dropped without a message.
        /// </summary>
        private void btnSalesAnn_Click(object sender, EventArgs e)
        {
            try
            {
                frmRegReturnAnnJ1 s = new frmRegReturnAnnJ1();
                s.ShowDialog();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Adds the six Dgv columns in a fixed order. maketotal1 and columnTotal read net, VAT and
        /// gross at indexes 1, 2 and 3, so inserting or reordering columns before GROSSTOTAL
        /// changes what they add. Only the TIN, net and VAT headers are red.
        /// </summary>
        private void setDatagrid()
        {
            DataGridViewTextBoxColumn tincustomer = new DataGridViewTextBoxColumn();
            tincustomer.Name = "TINCUSTOMER";
            tincustomer.HeaderText = "Tin Of Customer";
            tincustomer.MinimumWidth = 130;
            // MaxInputLength limits what a user can type into the cell to 12 characters. Values
            // set from code are not cut to that length.
            tincustomer.MaxInputLength = 12;
            tincustomer.HeaderCell.Style.ForeColor = Color.Red;
            tincustomer.ReadOnly = false;
            this.Dgv.Columns.Add(tincustomer);

            DataGridViewTextBoxColumn NETAMT = new DataGridViewTextBoxColumn();
            NETAMT.Name = "NETAMT";
            NETAMT.HeaderText = "Net Taxable Amount";
            NETAMT.MinimumWidth = 160;
            NETAMT.HeaderCell.Style.ForeColor = Color.Red;
            NETAMT.ReadOnly = false;

            this.Dgv.Columns.Add(NETAMT);
            DataGridViewTextBoxColumn AMOUNT = new DataGridViewTextBoxColumn();
            AMOUNT.Name = "VATAMT";
            AMOUNT.HeaderText = "Vat Amount";
            AMOUNT.MinimumWidth = 120;
            AMOUNT.HeaderCell.Style.ForeColor = Color.Red;
            AMOUNT.ReadOnly = false;
            this.Dgv.Columns.Add(AMOUNT);

            DataGridViewTextBoxColumn GROSSTOTAL = new DataGridViewTextBoxColumn();
            GROSSTOTAL.Name = "GROSSTOTAL";
            GROSSTOTAL.HeaderText = "Gross Total";
            GROSSTOTAL.MinimumWidth = 120;
            GROSSTOTAL.ReadOnly = false;
            this.Dgv.Columns.Add(GROSSTOTAL);

            DataGridViewTextBoxColumn ID = new DataGridViewTextBoxColumn();
            ID.Name = "ID";
            ID.HeaderText = "ID";
            ID.MinimumWidth = 120;
            ID.Visible = false;
            this.Dgv.Columns.Add(ID);

            // VALIDTIN is a form field, not a local, and the column has no name or header. Each
            // call replaces the field, so after setDatagrid and setDatagrid1 have both run it
            // refers to the column added last.
            VALIDTIN = new DataGridViewTextBoxColumn();
            VALIDTIN.MinimumWidth = 120;
            VALIDTIN.Visible = false;
            this.Dgv.Columns.Add(VALIDTIN);
        }
        
        /// <summary>
        /// Builds the same layout on Dgv1, so the index-based totalling helpers read the same cells
        /// on either grid.
        /// </summary>
        private void setDatagrid1()
        {
            DataGridViewTextBoxColumn tincustomer = new DataGridViewTextBoxColumn();
            tincustomer.Name = "TINCUSTOMER";
            tincustomer.HeaderText = "Tin Of Customer";
            tincustomer.MinimumWidth = 130;
            tincustomer.MaxInputLength = 12;
            tincustomer.HeaderCell.Style.ForeColor = Color.Red;
            tincustomer.ReadOnly = false;
            this.Dgv1.Columns.Add(tincustomer);

            DataGridViewTextBoxColumn NETAMT = new DataGridViewTextBoxColumn();
            NETAMT.Name = "NETAMT";
            NETAMT.HeaderText = "Net Taxable Amount";
            NETAMT.MinimumWidth = 160;
            NETAMT.HeaderCell.Style.ForeColor = Color.Red;
            NETAMT.ReadOnly = false;

            this.Dgv1.Columns.Add(NETAMT);
            DataGridViewTextBoxColumn AMOUNT = new DataGridViewTextBoxColumn();
            AMOUNT.Name = "VATAMT";
            AMOUNT.HeaderText = "Vat Amount";
            AMOUNT.MinimumWidth = 120;
            AMOUNT.HeaderCell.Style.ForeColor = Color.Red;
            AMOUNT.ReadOnly = false;
            this.Dgv1.Columns.Add(AMOUNT);

            DataGridViewTextBoxColumn GROSSTOTAL = new DataGridViewTextBoxColumn();
            GROSSTOTAL.Name = "GROSSTOTAL";
            GROSSTOTAL.HeaderText = "Gross Total";
            GROSSTOTAL.MinimumWidth = 120;
            GROSSTOTAL.ReadOnly = false;
            this.Dgv1.Columns.Add(GROSSTOTAL);

            DataGridViewTextBoxColumn ID = new DataGridViewTextBoxColumn();
            ID.Name = "ID";
            ID.HeaderText = "ID";
            ID.MinimumWidth = 120;
            ID.Visible = false;
            this.Dgv1.Columns.Add(ID);

            VALIDTIN = new DataGridViewTextBoxColumn();
            VALIDTIN.MinimumWidth = 120;
            VALIDTIN.Visible = false;
            this.Dgv1.Columns.Add(VALIDTIN);
        }

        /// <summary>
        /// Opens frmRegReturnAnnJ2 modally and, like the sales button, drops any exception it
        /// raises without a message.
        /// </summary>
        private void btnPurchaseAnn_Click(object sender, EventArgs e)
        {
            try
            {
                frmRegReturnAnnJ2 s = new frmRegReturnAnnJ2();
                s.ShowDialog();
            }
            catch (System.Exception)
            {

            }
        }

        #endregion
        
        /// <summary>
        /// Only jsection values "Sales" and "Purchases" do anything, and any other value leaves
        /// both grids alone. Dgv pairs with DT_rsAnnJ1, and Dgv1 pairs with DT_rsAnnJ2.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            
            if (jsection == "Sales")
            {
                // Rows already in the section's table trigger a confirmation. Yes clears the grid
                // and imports, while No skips the import and only appends one empty row to the
                // grid.
                if (DT_rsAnnJ1.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Clearing first means the grid is empty when importexcel runs.
                        Dgv.Rows.Clear();
                        importexcel();
                    }
                    else
                    {
                        Dgv.Rows.Add();
                    }
                }
                else
                {
                    // With an empty table, the grid is cleared and the import starts without
                    // asking, even if the grid still shows rows that were typed in.
                    Dgv.Rows.Clear();
                    importexcel();
                }

            }
            // A separate if rather than an else-if. Since jsection cannot equal both strings, at
            // most one section runs per click.
            if (jsection == "Purchases")
            {
                if (DT_rsAnnJ2.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                    }
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }

            }
        }
    } // class
} // Namespace
