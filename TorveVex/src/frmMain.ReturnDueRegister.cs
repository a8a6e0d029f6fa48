/*
 * Builds a register of return periods for each customer and year by running two SQL queries and
 * scanning the first query's rows for unfiled periods and for gaps in coverage. ReturnDueRegister
 * fills one DataSet from the caller's query and a second from the form's tmpquery field, both over
 * one connection. For each row of the second result it filters the first by customer code and
 * starting year. Rows marked Mly, Qly or Sly are then walked in view order: stretches not covered
 * between 1 April of the start year, the rows' own dates and 31 March of the end year become
 * period rows, and rows with no e-filing numbers become NIL rows. All output lands in the form's
 * tblReturn field, which is recreated on every call, as are tbltaxliable and tbldatatable1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace TorveVex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Results are not returned; they are left in tblReturn for the caller to read after the
        /// call. strquery must yield a first table with CustomerCode, Column1 to Column6, EFilingNo
        /// and EFilingNoWC. Each row is compared with the row before it, so the rows need to come
        /// back in ascending date order.
        /// </summary>
        public void ReturnDueRegister(string strquery)
        {
            // The shared Conn field is replaced with a fresh connection built from constr, so any
            // connection it held before is no longer referenced here.
            Conn = new SqlConnection(constr);
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = Conn;
            cmd1.CommandType = CommandType.Text;
            cmd1.CommandText = strquery;
            // tblReturn gets 14 text columns, but every row added below supplies only three or
            // four values, so the remaining columns stay DBNull.
            tblReturn = new DataTable("Customer");
            tblReturn.Columns.Add("Column1", typeof(string));
            tblReturn.Columns.Add("Column2", typeof(string));
            tblReturn.Columns.Add("Column3", typeof(string));
            tblReturn.Columns.Add("Column4", typeof(string));
            tblReturn.Columns.Add("Column5", typeof(string));
            tblReturn.Columns.Add("Column6", typeof(string));
            tblReturn.Columns.Add("Column7", typeof(string));
            tblReturn.Columns.Add("Column8", typeof(string));
            tblReturn.Columns.Add("Column9", typeof(string));
            tblReturn.Columns.Add("Column10", typeof(string));
            tblReturn.Columns.Add("Column11", typeof(string));
            tblReturn.Columns.Add("Column12", typeof(string));
            tblReturn.Columns.Add("Column13", typeof(string));
            tblReturn.Columns.Add("Column14", typeof(string));

            
            // Only the schema is set up; this method adds no rows to tbltaxliable, so any rows it
            // held before the call are dropped.
            tbltaxliable = new DataTable("TaxLiable");
            tbltaxliable.Columns.Add("Column1", typeof(string));
            tbltaxliable.Columns.Add("Column2", typeof(double));
            tbltaxliable.Columns.Add("Column3", typeof(double));
            tbltaxliable.Columns.Add("Column4", typeof(double));
            tbltaxliable.Columns.Add("Column5", typeof(double));
            tbltaxliable.Columns.Add("Column6", typeof(double));
            tbltaxliable.Columns.Add("Column7", typeof(string));
            tbltaxliable.Columns.Add("Column8", typeof(string));
            // Same as above for tbldatatable1: 18 text columns and no rows after this call.
            tbldatatable1 = new DataTable("DataTable1");
            tbldatatable1.Columns.Add("Column1", typeof(string));
            tbldatatable1.Columns.Add("Column2", typeof(string));
            tbldatatable1.Columns.Add("Column3", typeof(string));
            tbldatatable1.Columns.Add("Column4", typeof(string));
            tbldatatable1.Columns.Add("Column5", typeof(string));
            tbldatatable1.Columns.Add("Column6", typeof(string));
            tbldatatable1.Columns.Add("Column7", typeof(string));
            tbldatatable1.Columns.Add("Column8", typeof(string));
            tbldatatable1.Columns.Add("Column9", typeof(string));
            tbldatatable1.Columns.Add("Column10", typeof(string));
            tbldatatable1.Columns.Add("Column11", typeof(string));
            tbldatatable1.Columns.Add("Column12", typeof(string));
            tbldatatable1.Columns.Add("Column13", typeof(string));
            tbldatatable1.Columns.Add("Column14", typeof(string));
            tbldatatable1.Columns.Add("Column15", typeof(string));
            tbldatatable1.Columns.Add("Column16", typeof(string));
            tbldatatable1.Columns.Add("Column17", typeof(string));
            tbldatatable1.Columns.Add("Column18", typeof(string));

            // The connection is opened before either Fill. The adapters then leave it open between
            // the two queries, and the finally block is what closes it. If Open itself throws, the
            // try block is never reached.
            Conn.Open();

            SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            try
            {
                // Fill runs strquery and puts its result set in ds1.Tables[0], which the filter
                // and the period checks below read.
                da1.Fill(ds1);


                // The second command reuses the open connection with the tmpquery field. Its first
                // table must carry CustomerCode and yearfrom for the filter below.
                cmd1 = new SqlCommand(tmpquery, Conn);
                SqlDataAdapter da2 = new SqlDataAdapter(cmd1);
                da2.Fill(ds2);
            }
            finally
            {
                // Closing here runs even when either Fill throws. Any exception then propagates,
                // and no register rows are built.
                Conn.Close();
            }
            // Each row of the second result selects one customer-and-year group. If that result is
            // empty, tblReturn stays empty; if it returned no table at all, Tables[0] throws.
            for (int dsindex = 0; dsindex < ds2.Tables[0].Rows.Count; dsindex++)
            {
                // The same DefaultView object is returned on every pass, so setting RowFilter
                // replaces the previous group's filter rather than narrowing it.
                DataView curview = (ds1.Tables[0]).DefaultView;
                // Values are spliced in as they are, with no quotes. For example, a ds2 row with
                // CustomerCode 105 and yearfrom 2015 gives the filter "CustomerCode=105 and
                // Column5=2015".
                curview.RowFilter = "CustomerCode=" + ds2.Tables[0].Rows[dsindex]["CustomerCode"] + " and Column5=" + ds2.Tables[0].Rows[dsindex]["yearfrom"];

                // Rows whose Column2 is not exactly Mly, Qly or Sly match none of the three blocks
                // and add nothing.
                for (int j = 0; j < curview.Count; j++)
                {
                    //**--CASE STATEMENT FOR MONTHLY ASSESSEE--**//
                    if (Convert.ToString(curview[j]["Column2"]) == "Mly")
                    {
                        // The monthly checks run only when the group has fewer than 12 rows; a
                        // group with 12 or more adds nothing, not even NIL rows. For example, take
                        // year 2015, Column6 2016 and rows 01/04/2015–30/04/2015 and
                        // 01/06/2015–30/06/2015. That group gives a possible NIL row for the
                        // first, a gap 01/05/2015-31/05/2015, a possible NIL row for the second
                        // and a tail 01/07/2015-31/03/2016.
                        if (curview.Count < 12)
                        {
                            // The dates are built and compared as dd/MM/yyyy strings through
                            // Convert.ToDateTime, which parses with the current culture. Every
                            // comparison here relies on that culture reading the day first.
                            string frstdt = "01/04/" + Convert.ToString(curview[j]["Column5"]);
                            if (j == 0)
                            {
                                // A first row that does not start on 1 April of its year leaves a
                                // leading gap, which is reported before the row itself.
                                if (Convert.ToDateTime(curview[j]["Column3"]) != Convert.ToDateTime(frstdt))
                                {
                                    // Whether the group holds one row or several, the same gap row
                                    // and possible NIL row are added.
                                    if (curview.Count == 1)
                                    {
                                        // For example, Column5 2015 with Column3 01/06/2015 gives
                                        // the range "01/04/2015-31/05/2015", ending the day before
                                        // the row starts.
                                        string fromdate = "01/04/" + Convert.ToString(curview[j]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                        // A gap row carries only customer, range and period type,
                                        // and leaves the fourth column null. That empty fourth
                                        // column sets it apart from NIL rows.
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                        // A row counts as unfiled only when both filing numbers
                                        // are empty. A DBNull value also gives an empty string
                                        // from ToString, so null numbers count as empty.
                                        if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                        {
                                            // Unlike the gap ranges, this range is built from the
                                            // raw ToString of Column3 and Column4, not from
                                            // dd/MM/yyyy formatting. How it looks therefore
                                            // depends on those columns' types.
                                            tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                        }
                                    }
                                    else
                                    {
                                        string fromdate = "01/04/" + Convert.ToString(curview[j]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                        if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                        {
                                            tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                        }
                                    }
                                }
                                else
                                {
                                    // A first row that starts exactly on 1 April has no leading
                                    // gap, so only its NIL status is checked.
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                            }
                            else
                            {
                                // The expected start of this row is the day after the previous row
                                // ends. For example, a previous end of 30/04/2015 gives
                                // 01/05/2015.
                                string fromdt = Convert.ToDateTime(curview[j - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                                // Any difference, including overlap, counts as a gap. The gap is
                                // reported from the expected start to the day before this row's
                                // Column3.
                                if (Convert.ToDateTime(fromdt) != Convert.ToDateTime(curview[j]["Column3"]))
                                {
                                    string fromdate = Convert.ToDateTime(curview[j - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy") + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                                else
                                {
                                    // Contiguous rows add nothing but their possible NIL row.
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                            }

                            // On the last row of the group, coverage is checked up to 31 March of
                            // Column6. A tail row is added only when the day after the last end
                            // falls strictly before that date. A row ending on or after 31 March
                            // adds no tail, and neither does one whose next day is 31 March
                            // itself.
                            if (j == curview.Count - 1)
                            {
                                string fromdt = Convert.ToDateTime(curview[j]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                                string todt = "31/03/" + Convert.ToString(curview[j]["Column6"]);
                                // If the day after the last end is exactly 31 March, no tail row
                                // is added.
                                if (Convert.ToDateTime(fromdt) != Convert.ToDateTime(todt))
                                {
                                    if (Convert.ToDateTime(fromdt) < Convert.ToDateTime(todt))
                                    {
                                        string fromdate = Convert.ToDateTime(fromdt).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(todt).ToString("dd/MM/yyyy");
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                    }
                                }
                            }
                        }
                    }

                    //**--CASE STATEMENT FOR QUARTERLY ASSESSEE--**//
                    if (Convert.ToString(curview[j]["Column2"]) == "Qly")
                    {
                        // The quarterly block repeats the monthly steps with a limit of 4; a group
                        // of 4 or more quarterly rows adds nothing.
                        if (curview.Count < 4)
                        {
                            string frstdt = "01/04/" + Convert.ToString(curview[j]["Column5"]);
                            if (j == 0)
                            {
                                if (Convert.ToDateTime(curview[j]["Column3"]) != Convert.ToDateTime(frstdt))
                                {
                                    if (curview.Count == 1)
                                    {
                                        // For example, Column5 2015 with a first quarter starting
                                        // 01/07/2015 gives "01/04/2015-30/06/2015".
                                        string fromdate = "01/04/" + Convert.ToString(curview[j]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                        if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                        {
                                            tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                        }

                                    }
                                    else
                                    {
                                        string fromdate = "01/04/" + Convert.ToString(curview[j]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                        if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                        {
                                            tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                        }

                                    }
                                }
                                else
                                {
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                            }
                            else
                            {
                                // For example, a previous quarter ending 30/06/2015 followed by
                                // one starting 01/10/2015 produces the gap 01/07/2015-30/09/2015.
                                string fromdt = Convert.ToDateTime(curview[j - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                                if (Convert.ToDateTime(fromdt) != Convert.ToDateTime(curview[j]["Column3"]))
                                {
                                    string fromdate = Convert.ToDateTime(curview[j - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy") + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                                else
                                {
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                            }

                            // For example, a last quarter ending 31/12/2015 with Column6 2016 adds
                            // the tail 01/01/2016-31/03/2016.
                            if (j == curview.Count - 1)
                            {
                                string fromdt = Convert.ToDateTime(curview[j]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                                string todt = "31/03/" + Convert.ToString(curview[j]["Column6"]);
                                if (Convert.ToDateTime(fromdt) != Convert.ToDateTime(todt))
                                {
                                    if (Convert.ToDateTime(fromdt) < Convert.ToDateTime(todt))
                                    {
                                        string fromdate = Convert.ToDateTime(fromdt).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(todt).ToString("dd/MM/yyyy");
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);

                                    }

                                }
                            }
                        }
                    }

                    //**--CASE STATEMENT FOR SEMIANNUAL ASSESSEE--**//
                    if (Convert.ToString(curview[j]["Column2"]) == "Sly")
                    {
                        // The half-yearly limit is 2, so the block runs only for a single-row
                        // group. That row is both first and last, so the leading check and the
                        // trailing check both apply to it.
                        if (curview.Count < 2)
                        {
                            string frstdt = "01/04/" + Convert.ToString(curview[j]["Column5"]);
                            if (j == 0)
                            {
                                if (Convert.ToDateTime(curview[j]["Column3"]) != Convert.ToDateTime(frstdt))
                                {
                                    if (curview.Count == 1)
                                    {
                                        // For example, Column5 2015 with a row starting 01/10/2015
                                        // gives the leading gap "01/04/2015-30/09/2015".
                                        string fromdate = "01/04/" + Convert.ToString(curview[j]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                        if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                        {
                                            tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                        }
                                    }
                                    else
                                    {
                                        string fromdate = "01/04/" + Convert.ToString(curview[j]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                        if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                        {
                                            tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                        }
                                    }
                                }
                                else
                                {
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                            }
                            else
                            {
                                // The previous-row comparison is built the same way as in the
                                // other blocks; it is reached only when j is above 0.
                                string fromdt = Convert.ToDateTime(curview[j - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                                if (Convert.ToDateTime(fromdt) != Convert.ToDateTime(curview[j]["Column3"]))
                                {
                                    string fromdate = Convert.ToDateTime(curview[j - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy") + "-" + Convert.ToString(Convert.ToDateTime(curview[j]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }

                                }
                                else
                                {
                                    if ((curview[j]["EFilingNo"].ToString() == "") && (curview[j]["EFilingNoWC"].ToString() == ""))
                                    {
                                        tblReturn.Rows.Add(curview[j]["Column1"], curview[j]["Column3"].ToString() + "-" + curview[j]["Column4"].ToString(), curview[j]["Column2"], "NIL");
                                    }
                                }
                            }

                            if (j == curview.Count - 1)
                            {
                                // For example, a single row 01/04/2015–30/09/2015 with Column6
                                // 2016 adds the tail 01/10/2015-31/03/2016.
                                string fromdt = Convert.ToDateTime(curview[j]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                                string todt = "31/03/" + Convert.ToString(curview[j]["Column6"]);
                                if (Convert.ToDateTime(fromdt) != Convert.ToDateTime(todt))
                                {
                                    if (Convert.ToDateTime(fromdt) < Convert.ToDateTime(todt))
                                    {
                                        string fromdate = Convert.ToDateTime(fromdt).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(todt).ToString("dd/MM/yyyy");
                                        tblReturn.Rows.Add(curview[j]["Column1"], fromdate, curview[j]["Column2"]);
                                    }
                                }
                            }
                        }
                    }

                }

            }

        }
    }
}
