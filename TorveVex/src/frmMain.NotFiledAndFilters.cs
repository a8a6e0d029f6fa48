/*
 * Builds the data and query text behind this form's reports. ReturnNotFiled runs two queries on
 * one connection. Then, for each customer the second query lists, it walks that customer's filed
 * periods from the first query and writes each gap in the April-to-March year into tblReturn, but
 * only for customers with fewer rows than a full year at their filing frequency. filterResult and
 * filterResultRC append AND conditions, read from the form's combo boxes, text box and check
 * boxes, to a caller's query and end it with an ORDER BY. AddParameters fills the shared report
 * parameter collection, and Report_Alignment positions numbered column objects from a list of left
 * offsets.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace TorveVex
{
    /// <summary>
    /// Renbevan Reporting application form
    /// </summary>
    public partial class frmMain : Form
    {
#region Event Method

/// <summary>
/// Rebuilds the three output tables and fills tblReturn with one row per missing period: customer
/// (Column1), the span as "dd/MM/yyyy-dd/MM/yyyy", and the frequency (Column2). strquery must
/// return period rows with CustomerCode and Column1 to Column6.
/// </summary>
public void ReturnNotFiled(string strquery)
{
    // Conn is a form field, and each call replaces it with a new connection built from constr.
    Conn=new System.Data.SqlClient.SqlConnection(constr);
    System.Data.SqlClient.SqlCommand obcmdA1 = new System.Data.SqlClient.SqlCommand();
    obcmdA1.Connection = Conn;
    obcmdA1.CommandType = CommandType.Text;
    obcmdA1.CommandText = strquery;

    // All fourteen columns are strings. Rows added below supply only three values, so Column4
    // onward stay null.
    tblReturn = new DataTable("Customer");
    tblReturn.Columns.Add("Column1", typeof(System.String));
    tblReturn.Columns.Add("Column2", typeof(System.String));
    tblReturn.Columns.Add("Column3", typeof(System.String));
    tblReturn.Columns.Add("Column4", typeof(System.String));
    tblReturn.Columns.Add("Column5", typeof(System.String));
    tblReturn.Columns.Add("Column6", typeof(System.String));
    tblReturn.Columns.Add("Column7", typeof(System.String));
    tblReturn.Columns.Add("Column8", typeof(System.String));
    tblReturn.Columns.Add("Column9", typeof(System.String));
    tblReturn.Columns.Add("Column10", typeof(System.String));
    tblReturn.Columns.Add("Column11", typeof(System.String));
    tblReturn.Columns.Add("Column12", typeof(System.String));
    tblReturn.Columns.Add("Column13", typeof(System.String));
    tblReturn.Columns.Add("Column14", typeof(System.String));

    // tbltaxliable and tbldatatable1 are recreated here with their schemas only. This method adds
    // no rows to them, so anything they held before is dropped.
    tbltaxliable = new DataTable("TaxLiable");
    tbltaxliable.Columns.Add("Column1", typeof(System.String));
    tbltaxliable.Columns.Add("Column2", typeof(System.Double));
    tbltaxliable.Columns.Add("Column3", typeof(System.Double));
    tbltaxliable.Columns.Add("Column4",typeof(System.Double));
    tbltaxliable.Columns.Add("Column5",typeof(System.Double));
    tbltaxliable.Columns.Add("Column6",typeof(System.Double));
    tbltaxliable.Columns.Add("Column7",typeof(System.String));
    tbltaxliable.Columns.Add("Column8",typeof(System.String));

    tbldatatable1 = new DataTable("DataTable1");
    tbldatatable1.Columns.Add("Column1",typeof(System.String));
    tbldatatable1.Columns.Add("Column2", typeof(System.String));
    tbldatatable1.Columns.Add("Column3", typeof(System.String));
    tbldatatable1.Columns.Add("Column4", typeof(System.String));
    tbldatatable1.Columns.Add("Column5", typeof(System.String));
    tbldatatable1.Columns.Add("Column6", typeof(System.String));
    tbldatatable1.Columns.Add("Column7", typeof(System.String));
    tbldatatable1.Columns.Add("Column8", typeof(System.String));
    tbldatatable1.Columns.Add("Column9", typeof(System.String));
    tbldatatable1.Columns.Add("Column10", typeof(System.String));
    tbldatatable1.Columns.Add("Column11", typeof(System.String));
    tbldatatable1.Columns.Add("Column12", typeof(System.String));
    tbldatatable1.Columns.Add("Column13", typeof(System.String));
    tbldatatable1.Columns.Add("Column14",typeof(System.String));
    tbldatatable1.Columns.Add("Column15", typeof(System.String));
    tbldatatable1.Columns.Add("Column16", typeof(System.String));
    tbldatatable1.Columns.Add("Column17", typeof(System.String));
    tbldatatable1.Columns.Add("Column18", typeof(System.String));


    // The connection is opened here and both Fill calls run on it. Because it was opened
    // explicitly, Fill leaves it open, so it is closed once both have run.
    Conn.Open();
    System.Data.SqlClient.SqlDataAdapter adaA1 = new System.Data.SqlClient.SqlDataAdapter(obcmdA1);
    DataSet dsA1 = new DataSet();
    DataSet dsA2 = new DataSet();
    try
    {
        adaA1.Fill(dsA1);

        // tmpquery is a form field that must already hold the customer-list query. Its result
        // needs a CustomerCode column, and it runs on the same open connection as the first Fill.
        System.Data.SqlClient.SqlCommand obcmdA2 = new System.Data.SqlClient.SqlCommand(tmpquery, Conn);
        System.Data.SqlClient.SqlDataAdapter adaA2 = new System.Data.SqlClient.SqlDataAdapter(obcmdA2);
        adaA2.Fill(dsA2);
    }
    finally
    {
        Conn.Close();
    }

    System.Data.DataView  dv;
    // Each row of dsA2 is one customer. Its periods are picked out of dsA1 through a filtered
    // view.
    for(int ints=0;ints<dsA2.Tables[0].Rows.Count;ints++)
        {
             // DefaultView returns the same view every time, so the RowFilter set next replaces
             // the previous customer's filter rather than narrowing it.
             dv =dsA1.Tables[0].DefaultView;
            // The code is added without quotes. CustomerCode 17 gives the filter
            // "CustomerCode=17", which the filter reads as a number.
            dv.RowFilter = "CustomerCode=" + dsA2.Tables[0].Rows[ints]["CustomerCode"];
            for (int count = 0; count < dv.Count; count++)
            {
                // Column2 holds the frequency. Column3 and Column4 are a row's start and end
                // dates. Column5 gives the year of 1 April and Column6 the year of 31 March. The
                // gap checks compare neighbouring rows in the view's order, so they assume
                // strquery returns a customer's periods sorted by date.
                if (Convert.ToString(dv[count]["Column2"]) == "Mly")
                {
                    // Twelve or more rows counts as a full monthly year, and such a customer is
                    // skipped entirely. dv.Count counts all of the customer's rows, whatever their
                    // frequency.
                    if (dv.Count < 12)
                    {
                        // Strings like "01/04/2010" are parsed with the current culture. They read
                        // as 1 April only under a day-first date format.
                        string sDateNew1 = "01/04/" + Convert.ToString(dv[count]["Column5"]);
                        if (count == 0)
                        {
                            // The first row must start on 1 April. Example: Column5 2010 and
                            // Column3 01/07/2010 give "01/04/2010-30/06/2010".
                            if (Convert.ToDateTime(dv[count]["Column3"]) != Convert.ToDateTime(sDateNew1))
                            {
                                // Both branches add the same gap row. With a single row, the
                                // last-row check below also runs for that row, so up to two rows
                                // can be added.
                                if (dv.Count == 1)
                                {
                                    string sDateNew = "01/04/" + Convert.ToString(dv[count]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(dv[count]["Column1"], sDateNew, dv[count]["Column2"]);
                                    string test11 = "31/03/" + Convert.ToString(dv[count]["Column6"]);
                                    if (Convert.ToDateTime(dv[count]["Column4"]) != Convert.ToDateTime(test11))
                                    {
                                    }
                                    else
                                    {
                                    }
                                }
                                else
                                {
                                    string sDateNew = "01/04/" + Convert.ToString(dv[count]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(dv[count]["Column1"], sDateNew, dv[count]["Column2"]);
                                }
                            }
                        }
                        else
                        {
                            // For later rows, the expected start is the day after the previous
                            // row's end, built as a string and parsed back.
                            string test = Convert.ToDateTime(dv[count - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                            // Example: previous end 31/05/2010 and this start 01/08/2010 give
                            // "01/06/2010-31/07/2010". Consecutive periods add nothing.
                            if (Convert.ToDateTime(test) != Convert.ToDateTime(dv[count]["Column3"]))
                            {
                                string test1 = Convert.ToDateTime(dv[count - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy") + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                tblReturn.Rows.Add(dv[count]["Column1"], test1, dv[count]["Column2"]);
                            }
                        }

                        // On the last row, the rest of the year (the day after its Column4 to 31
                        // March of Column6) is added when some is left. Example: a last period
                        // ending 30/09/2010 with Column6 2011 gives "01/10/2010-31/03/2011".
                        if (count == dv.Count - 1)
                        {
                            string test = (Convert.ToDateTime(dv[count]["Column4"]).AddDays(1).ToString("dd/MM/yyyy"));
                            string col = "31/03/" + Convert.ToString(dv[count]["Column6"]);
                            // The two tests together mean the day after the end must fall before
                            // 31 March. Ending on 30 or 31 March adds nothing.
                            if (Convert.ToDateTime(test) != Convert.ToDateTime(col) && Convert.ToDateTime(test) < Convert.ToDateTime(col))
                            {
                                string test1 = Convert.ToDateTime(test).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(col).ToString("dd/MM/yyyy");
                                tblReturn.Rows.Add(dv[count]["Column1"], test1, dv[count]["Column2"]);
                            }
                        }

                    }
                }

                // Same steps as the monthly block, but four or more rows count as a full year.
                if (Convert.ToString(dv[count]["Column2"]) == "Qly")
                {
                    if (dv.Count < 4)
                    {
                        // The same culture rule for "01/04/..." applies here as in the monthly
                        // block.
                        string sDateNew1 = "01/04/" + Convert.ToString(dv[count]["Column5"]);
                        if (count == 0)
                        {
                            // Example: Column5 2010 and Column3 01/10/2010 give
                            // "01/04/2010-30/09/2010".
                            if (Convert.ToDateTime(dv[count]["Column3"]) != Convert.ToDateTime(sDateNew1))
                            {
                                if (dv.Count == 1)
                                {
                                    string sDateNew = "01/04/" + Convert.ToString(dv[count]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(dv[count]["Column1"], sDateNew, dv[count]["Column2"]);
                                    string test11 = "31/03/" + Convert.ToString(dv[count]["Column6"]);
                                    if (Convert.ToDateTime(dv[count]["Column4"]) != Convert.ToDateTime(test11))
                                    {
                                    }
                                    else
                                    {
                                    }
                                }
                                else
                                {
                                    string sDateNew = "01/04/" + Convert.ToString(dv[count]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(dv[count]["Column1"], sDateNew, dv[count]["Column2"]);
                                }
                                
                            }

                        }
                        else
                        {
                            // Example: previous end 30/06/2010 and this start 01/10/2010 give
                            // "01/07/2010-30/09/2010".
                            string test = Convert.ToDateTime(dv[count - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                            if (Convert.ToDateTime(test) != Convert.ToDateTime(dv[count]["Column3"]))
                            {
                                string test1 = Convert.ToDateTime(dv[count - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy") + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                tblReturn.Rows.Add(dv[count]["Column1"], test1, dv[count]["Column2"]);
                            }
                        }

                        // Example: last end 30/09/2010 and Column6 2011 give
                        // "01/10/2010-31/03/2011".
                        if (count == dv.Count - 1)
                        {
                            string test = (Convert.ToDateTime(dv[count]["Column4"]).AddDays(1).ToString("dd/MM/yyyy"));
                            string col = "31/03/" + Convert.ToString(dv[count]["Column6"]);
                            if (Convert.ToDateTime(test) != Convert.ToDateTime(col) && Convert.ToDateTime(test) < Convert.ToDateTime(col))
                            {
                                string test1 = Convert.ToDateTime(test).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(col).ToString("dd/MM/yyyy");
                                tblReturn.Rows.Add(dv[count]["Column1"], test1, dv[count]["Column2"]);
                            }
                        }

                    }
                }

                // Same steps again for six-monthly filers, with two rows counting as a full year.
                if (Convert.ToString(dv[count]["Column2"]) == "Sly")
                {
                    // Inside the loop dv.Count is at least 1, so only a customer with exactly one
                    // row gets here. That row is both the first and the last.
                    if (dv.Count < 2)
                    {
                        string sDateNew1 = "01/04/" + Convert.ToString(dv[count]["Column5"]);
                        if (count == 0)
                        {
                            if (Convert.ToDateTime(dv[count]["Column3"]) != Convert.ToDateTime(sDateNew1))
                            {
                                if (dv.Count == 1)
                                {
                                    string sDateNew = "01/04/" + Convert.ToString(dv[count]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(dv[count]["Column1"], sDateNew, dv[count]["Column2"]);
                                    string test11 = "31/03/" + Convert.ToString(dv[count]["Column6"]);
                                    if (Convert.ToDateTime(dv[count]["Column4"]) != Convert.ToDateTime(test11))
                                    {
                                    }
                                    else
                                    {
                                    }
                                }
                                else
                                {
                                    string sDateNew = "01/04/" + Convert.ToString(dv[count]["Column5"]) + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                    tblReturn.Rows.Add(dv[count]["Column1"], sDateNew, dv[count]["Column2"]);
                                }
                            }
                        }
                        else
                        {
                            string test = Convert.ToDateTime(dv[count - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy");
                            if (Convert.ToDateTime(test) != Convert.ToDateTime(dv[count]["Column3"]))
                            {
                                string test1 = Convert.ToDateTime(dv[count - 1]["Column4"]).AddDays(1).ToString("dd/MM/yyyy") + "-" + Convert.ToString(Convert.ToDateTime(dv[count]["Column3"]).AddDays(-1).ToString("dd/MM/yyyy"));
                                tblReturn.Rows.Add(dv[count]["Column1"], test1, dv[count]["Column2"]);
                            }
                        }

                        if (count == dv.Count - 1)
                        {
                            string test = (Convert.ToDateTime(dv[count]["Column4"]).AddDays(1).ToString("dd/MM/yyyy"));
                            string col = "31/03/" + Convert.ToString(dv[count]["Column6"]);
                            // Example: end 30/09/2010 and Column6 2011 give
                            // "01/10/2010-31/03/2011". An end of 31/03/2011 adds nothing.
                            if (Convert.ToDateTime(test) != Convert.ToDateTime(col) && Convert.ToDateTime(test) < Convert.ToDateTime(col))
                            {
                                string test1 =Convert.ToDateTime(test).ToString("dd/MM/yyyy")+ "-" + Convert.ToDateTime(col).ToString("dd/MM/yyyy");
                                tblReturn.Rows.Add(dv[count]["Column1"], test1, dv[count]["Column2"]);
                            }
                        }
                    }
                }
            }
        }
}

/// <summary>
/// Adds report parameters col1, col2 and so on to the shared paramFields, taking values from a
/// comma-separated list. strColumnName must hold at least cnt values, or indexing strArr fails.
/// Nothing here clears paramFields, so each call adds to what is already there.
/// </summary>
public void AddParameters(string strColumnName, int cnt)
		{
			// count indexes the split values, and p is the 1-based parameter number. After the
			// first loop, p equals cnt.
			int count = 0,p=0;
			string [] strArr = new string[cnt];
			strArr = strColumnName.Split(',');
			
			while(count<cnt)
			{
			    p=p+1;
				paramField = new ParameterField();
				paramField.Name = "col"+ p.ToString();
				paramDiscreteValue = new ParameterDiscreteValue();
				paramDiscreteValue.Value =strArr[count];
				paramField.CurrentValues.Add(paramDiscreteValue);
				paramFields.Add(paramField);
				count++;
			}
			// For the six report titles listed here, no padding is done and only the cnt real
			// parameters exist.
			if(strNodeSelect!="Dealer's Tax Liability for 2009-10" && strNodeSelect!="Dealer's Tax Liability for 2010-11 Detailed" && strNodeSelect!="Dealer's Tax Liability for 2011-12 Detailed" && strNodeSelect!="List of 501 prepared" && strNodeSelect!="List of 501 not prepared" && strNodeSelect !="List of Dealer Covered under PTE")
            {
				// Pads up to col14 with empty values. Example: cnt 3 adds col1 to col3 from the
				// list, then col4 to col14 as "". With cnt 14 or more, the loop adds nothing.
				for(count=p;count<14;count++)
				{
				paramField = new ParameterField();
				paramField.Name = "col"+ (p + 1).ToString ();
				paramDiscreteValue = new ParameterDiscreteValue();
				paramDiscreteValue.Value ="";
				paramField.CurrentValues.Add(paramDiscreteValue);
				paramFields.Add(paramField);
				p = p + 1;
				}
			}
		}

/// <summary>
/// Sets Left and Width of the header objects in Section2 and the row objects in Section3 from
/// comma-separated left offsets. strleft must hold at least cnt integers.
/// </summary>
public void Report_Alignment(string strleft,int cnt)
		{
			string [] strArr = new string[cnt];
			
			strArr = strleft.Split(',');
			for(int count=1;count<=cnt;count++)
			{
				// The string concatenation appends the digit 1 after the number. Count 1 gives
				// "col11" and count 2 gives "col21", and the same pattern gives "column11".
				string str="col"+ Convert.ToString(count) +1;
				string strCoulmn="column"+ Convert.ToString(count) +1;
				// Each column starts at its own offset.
				objRpt.Section2.ReportObjects[str].Left=Convert.ToInt32(strArr[count-1]);
				objRpt.Section3.ReportObjects[strCoulmn].Left=Convert.ToInt32(strArr[count-1]);

				if(count==cnt)
				{
					// The last column stretches to 10000. Example: offset 5000 gives width 5000.
					objRpt.Section2.ReportObjects[str].Width=10000 - Convert.ToInt32(strArr[count-1]);
					objRpt.Section3.ReportObjects[strCoulmn].Width=10000 - Convert.ToInt32(strArr[count-1]);
				}
				else
				{
					// Each other column ends 50 units before the next one starts. Example:
					// "0,2000,5000" gives widths 1950 and 2950 for the first two columns.
					objRpt.Section2.ReportObjects[str].Width=Convert.ToInt32(strArr[count])- Convert.ToInt32(strArr[count-1])-50;
					objRpt.Section3.ReportObjects[strCoulmn].Width=Convert.ToInt32(strArr[count])- Convert.ToInt32(strArr[count-1])-50;
				}
			}
		}
#endregion

        #region User Defined Method
        /// <summary>
        /// Doubles single quotes so a value can go inside a quoted SQL literal. "A'B" becomes
        /// "A''B". Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Appends " and ..." conditions, so the query passed in must already end inside a WHERE
        /// clause. The caller's query must not have its own ORDER BY, because one is added at the
        /// end.
        /// </summary>
        public string filterResult(string ReportTitle, string query)
        {
            // A dealer name is matched exactly and quoted after escaping.
            if (cmbDealerName.Text != "")
            {
                query = query + " and a.name = '" + EscapeSql(cmbDealerName.Text) + "'";
            }
            // Besides building the query, this hides pnlComposition when no dealer type is chosen.
            if (cmbDealer.Text == "")
            {
                pnlComposition.Visible = false;
            }
            // A Regular dealer is any row with at least one of the twelve trade flags set.
            if (cmbDealer.Text == "Regular")
            {
                query += " and (a.Importer=1 or a.Exporter=1 or a.Manufacturer=1 or a.Reseller=1 or a.Hotelier=1 or a.Wholeseller=1 or a.CommissionAgent=1 or a.MSDealer=1 or a.Medicine=1 or a.Liquor=1 or a.JobWorker=1 or a.Others=1 )";
            }
            else if(cmbDealer.Text=="Works contractor/ Leasing Dealer")
            {
                query += " and (a.WorksContactor=1 or a.Leasing=1)";
            }
            else if (cmbDealer.Text == "Composition")
            {
                // When no type and no category box other than retailer is chosen, or when retailer
                // is ticked, any non-empty CompositionType is accepted. When retailer is ticked, a
                // chosen type is not added.
                if ((cmbCompostionType.Text == "" && !chkBaker.Checked && !chkCaterer.Checked && !chkHotelier.Checked && !chkMotor.Checked) || chkRetailer.Checked)
                {
                    query += " and CompositionType<>''";
                }
                else if (cmbCompostionType.Text != "")
                {
                    string tmpComp = cmbCompostionType.Text;
                    query = query + " and CompositionType='" + EscapeSql(tmpComp) + "' ";
                }
                // Each ticked category adds its own condition, so ticking two boxes requires both
                // flags.
                if (chkCaterer.Checked)
                {
                    query += " and CompositionCaterer=1 ";
                }
                if (chkBaker.Checked)
                {
                    query += " and CompositionBaker=1 ";
                }
                if (chkHotelier.Checked)
                {
                    query += " and CompositionHotel=1 ";
                }
                if (chkMotor.Checked)
                {
                    query += " and CompositionMotor=1 ";
                }
                if (chkRetailer.Checked)
                {
                    query += " and CompositionRetailer=1 ";
                }
            }
            else if (cmbDealer.Text == "EC")
            {
                // EC adds a condition only when an incentive type is selected.
                if (cmbTypeofIncentives.Text != "")
                {
                    string tmpIncentieves = cmbTypeofIncentives.Text;
                    query = query + " and EODType='" + EscapeSql(tmpIncentieves) + "'";
                }
            }
            if (cmbcity.Text != "")
            {
                query = query + " and a.District = '" + EscapeSql(cmbcity.Text) + "'";
            }
            // The blank check trims the text, but the LIKE pattern uses the text untrimmed. It
            // matches either address column.
            if (txtArea.Text.Trim() != "")
            {
                query = query + " and (a.Address like '%" + EscapeSql(txtArea.Text) + "%' or a.Address1 like '%" + EscapeSql(txtArea.Text) + "%') ";
            }
            // Each filing type maps to one turnover flag. Quarterly also accepts newly registered
            // dealers, unlike in filterResultRC.
            if (cmbFillingType.Text != "")
            {
                if (cmbFillingType.Text == "Monthly")
                {
                    query += " and a.LYLAbove1Lac = 1";
                }
                if(cmbFillingType.Text=="Quarterly")
                {
                    query += " and (a.LYL12to1Lac = 1 or a.NewRegistration = 1)";
                }
                if(cmbFillingType.Text=="Six monthly")
                {
                    query += " and a.LYLBelow12 = 1";
                }
            }
            // The challan form type applies only when no single dealer name was chosen. CST is
            // compared as a quoted string, and the others as numbers.
            if (cmbFormType.Text != "")
            {
                if (cmbDealerName.Text == "")
                {
                    if (cmbFormType.Text == "231")
                    {
                        query += " and ChallanType =231";
                    }
                    if (cmbFormType.Text == "232")
                    {
                        query += " and ChallanType=232";
                    }
                    if (cmbFormType.Text == "233")
                    {
                        query += " and ChallanType =233";
                    }
                    if (cmbFormType.Text == "234")
                    {
                        query += " and ChallanType =234";
                    }
                    if (cmbFormType.Text == "CST")
                    {
                        query += " and ChallanType ='CST'";
                    }
                }
            }
            // Always the last clause, so no further conditions can be appended to the returned
            // text.
            query += " order by a.Name ASC";
            return query;
        }

        /// <summary>
        /// Same filters as filterResult, except that Quarterly does not include new registrations,
        /// plus a year filter used for the RC reports.
        /// </summary>
        public string filterResultRC(string ReportTitle, string query)
        {
            if (cmbDealerName.Text != "")
            {
                query = query + " and a.name = '" + EscapeSql(cmbDealerName.Text) + "'";
            }
            if (cmbDealer.Text == "")
            {
                pnlComposition.Visible = false;
            }
            if (cmbDealer.Text == "Regular")
            {
                query += " and (a.Importer=1 or a.Exporter=1 or a.Manufacturer=1 or a.Reseller=1 or a.Hotelier=1 or a.Wholeseller=1 or a.CommissionAgent=1 or a.MSDealer=1 or a.Medicine=1 or a.Liquor=1 or a.JobWorker=1 or a.Others=1 )";
            }
            else if (cmbDealer.Text == "Works contractor/ Leasing Dealer")
            {
                query += " and (a.WorksContactor=1 or a.Leasing=1)";
            }
            else if (cmbDealer.Text == "Composition")
            {
                if ((cmbCompostionType.Text == "" && !chkBaker.Checked && !chkCaterer.Checked && !chkHotelier.Checked && !chkMotor.Checked) || chkRetailer.Checked)
                {
                    query += " and CompositionType<>''";
                }
                else if (cmbCompostionType.Text != "")
                {
                    string tmpComp = cmbCompostionType.Text;
                    query = query + " and CompositionType='" + EscapeSql(tmpComp) + "' ";
                }
                if (chkCaterer.Checked)
                {
                    query += " and CompositionCaterer=1 ";
                }
                if (chkBaker.Checked)
                {
                    query += " and CompositionBaker=1 ";
                }
                if (chkHotelier.Checked)
                {
                    query += " and CompositionHotel=1 ";
                }
                if (chkMotor.Checked)
                {
                    query += " and CompositionMotor=1 ";
                }
                if (chkRetailer.Checked)
                {
                    query += " and CompositionRetailer=1 ";
                }
            }
            else if (cmbDealer.Text == "EC")
            {
                if (cmbTypeofIncentives.Text != "")
                {
                    string tmpIncentieves = cmbTypeofIncentives.Text;
                    query = query + " and EODType='" + EscapeSql(tmpIncentieves) + "'";
                }
            }
            if (cmbcity.Text != "")
            {
                query = query + " and a.District = '" + EscapeSql(cmbcity.Text) + "'";
            }
            if (txtArea.Text.Trim() != "")
            {
                query = query + " and (a.Address like '%" + EscapeSql(txtArea.Text) + "%' or a.Address1 like '%" + EscapeSql(txtArea.Text) + "%')";
            }
            if (cmbFillingType.Text != "")
            {
                if (cmbFillingType.Text == "Monthly")
                {
                    query += " and a.LYLAbove1Lac = 1";
                }
                if (cmbFillingType.Text == "Quarterly")
                {
                    query += " and a.LYL12to1Lac = 1";
                }
                if (cmbFillingType.Text == "Six monthly")
                {
                    query += " and a.LYLBelow12 = 1";
                }
            }
            if (cmbFormType.Text != "")
            {
                if (cmbDealerName.Text == "")
                {
                    if (cmbFormType.Text == "231")
                    {
                        query += " and ChallanType =231";
                    }
                    if (cmbFormType.Text == "232")
                    {
                        query += " and ChallanType=232";
                    }
                    if (cmbFormType.Text == "233")
                    {
                        query += " and ChallanType =233";
                    }
                    if (cmbFormType.Text == "234")
                    {
                        query += " and ChallanType =234";
                    }
                    if (cmbFormType.Text == "CST")
                    {
                        query += " and ChallanType ='CST'";
                    }
                }
            }
            // cmbyear must contain a '-', or tmpFromToYear[1] is out of range. sdate and edate are
            // form fields, and they are set whenever a year is chosen, even when the report title
            // adds no year clause.
            if (cmbyear.Text != "")
            {
                string FromArr = cmbyear.Text;
                char[] charSeparators = new char[] { '-' };
                string[] tmpFromToYear = FromArr.Split(charSeparators);
                // Example: "2010-11" gives sdate "1-Apr-2010" and edate "31-Mar-11", both used as
                // quoted SQL date literals.
                sdate = "1-Apr-" + EscapeSql(tmpFromToYear[0]);
                edate = "31-Mar-" + EscapeSql(tmpFromToYear[1]);
                // Only these two report titles add the year clause. Each limits YearId to the
                // chosen YearMaster entry and a date column (RC or TINVATDate) to the
                // April-to-March range.
                if (strNodeSelect == "List of RC Cancelled During the Year")
                {
                    query += "and YearId in(select YearId from YearMaster where YearFromTo = '" + EscapeSql(cmbyear.Text) + "' ) and RC between '" + sdate + "' AND '" + edate + "'";
                }
                else if (strNodeSelect == "List of RC Obtained During the Year")
                {
                    query += "and YearId in(select YearId from YearMaster where YearFromTo = '" + EscapeSql(cmbyear.Text) + "' ) and  TINVATDate between '" + sdate + "' AND '" + edate + "'";
                }
            }
            // Added after the year clause so the ORDER BY stays last.
            query += " order by a.Name ASC";
            return query;
        }
        #endregion
    }
}
