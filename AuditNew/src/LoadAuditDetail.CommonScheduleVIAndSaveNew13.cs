/*
 * Fills one row of the scheduleVInew13 table and writes it back to the database, and replaces the
 * AuditDetails13new rows for one audit. commonScheduleVInew13 either loads rows that match a
 * caller's criteria or starts a new blank row tagged with iAuditId. When tincst is set, it copies
 * and derives paired figures into that row: the _r columns come from
 * frmSelectAudit13.Dt_rsCustomerReturn and the _a columns from Dt_rsCustomer, plus totals summed
 * from CDetail rows of each side's cmasterid. Both methods reuse the class fields Ds, Da, str and
 * iBuilder, replacing them on each query, and both rely on Con as the connection.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    partial class LoadAuditDetail
    {

        /// <summary>
        /// Row 0 of the result table is the only row read or written here, so when criteria are
        /// given they are expected to select the single schedule row to edit.
        /// </summary>
        public void commonScheduleVInew13(string strCriteria)
        {
            try
            {
                DataTable rsResult = new DataTable();
                string strSchedule;
                // An empty criteria string means the schedule row does not exist yet and a new one
                // is built.
                if (strCriteria == "")
                {
                    // The 1=2 condition returns no rows but still gives the table its columns, so
                    // a blank row can be added that matches the database schema. The added row is
                    // in Added state, so the Update at the end inserts it.
                    strSchedule = "select * from scheduleVInew13 where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(strSchedule, Con);
                    Da.Fill(Ds, "rsScheduleVI");
                    rsResult = Ds.Tables["rsScheduleVI"];
                    rsResult.Rows.Add();
                    rsResult.Rows[0]["auditid"] = iAuditId;
                }
                else
                {
                    // strCriteria is appended directly after the table name, so it must be a
                    // complete clause such as a WHERE condition. The existing rows are loaded
                    // unchanged and updated only through the assignments below.
                    strSchedule = "select * from scheduleVInew13 " + strCriteria + "";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(strSchedule, Con);
                    Da.Fill(Ds, "rsScheduleVI");
                    rsResult = Ds.Tables["rsScheduleVI"];
                }
                // The figures are filled only when tincst is not empty; otherwise the row is saved
                // as loaded or as newly created.
                if (tincst != "")
                {
                    rsResult.Rows[0]["sch6_1a_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GTOBooks"];
                    rsResult.Rows[0]["sch6_1a_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["GTOBooks"];
                    // Derived figure: GTOBooks minus the sum of SalesOMSBranch, SalesUS81 and
                    // CSTGR. For example, 1000 - (100 + 200 + 50) gives 650.
                    rsResult.Rows[0]["sch6_1b_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) - (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUS81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTGR"]));
                    rsResult.Rows[0]["sch6_1b_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["GTOBooks"]) - (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUS81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTGR"]));


                    rsResult.Rows[0]["sch6_1c_r"] = Convert.ToInt64(frmSelectAudit13.SalesUS63CSTReturn);
                    rsResult.Rows[0]["sch6_1c_a"] = Convert.ToInt64(frmSelectAudit13.SalesUS63CST);

                    rsResult.Rows[0]["sch6_1d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTGR"];
                    rsResult.Rows[0]["sch6_1d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTGR"];


                    rsResult.Rows[0]["sch6_1e_r"] = Convert.ToInt64(frmSelectAudit13.SalesUS8CSTReturn);
                    rsResult.Rows[0]["sch6_1e_a"] = Convert.ToInt64(frmSelectAudit13.SalesUS8CST);

                    // hr and ha collect the net Form H gross sales for the return side and the
                    // audit side.
                    double hr = 0, ha = 0;
                    DataTable rsf = new DataTable();
                    // Fetches the Form H local and Form H OMS rows entered under SALESUS81 for the
                    // audit-side master record.
                    str = "SELECT STEntry,Particular,SalesType, RecordType,NEtSalesAmount,CSTPercentage, CSTTaxAmount, GrossSalesAmount, TaxCollected,Remarks,EntryType,CDetailID,CMasterID,CSTMST,SubEntryType,SequenceID FROM CDetail where EntryType='SALESUS81' and (particular='Form H local' or particular='Form H OMS') and cmasterid=@cmasterid";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13.Dt_rsCustomer.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rsFormh");
                    rsf = Ds.Tables["rsFormh"];
                    // BASIC rows add their GrossSalesAmount and RETURN rows subtract it. Rows with
                    // any other SubEntryType are ignored. For example, BASIC 500 and RETURN 120
                    // leave ha at 380.
                    for (int i = 0; i < rsf.Rows.Count; i++)
                    {
                        if (rsf.Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            ha += Fun.setValue(rsf.Rows[i]["GrossSalesAmount"].ToString());
                        }
                        else if (rsf.Rows[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            ha -= Fun.setValue(rsf.Rows[i]["GrossSalesAmount"].ToString());
                        }
                    }
                    // Repeats the same query and summing for the return side's cmasterid, so hr is
                    // built the same way as ha.
                    str = "SELECT STEntry,Particular,SalesType, RecordType,NEtSalesAmount,CSTPercentage, CSTTaxAmount, GrossSalesAmount, TaxCollected,Remarks,EntryType,CDetailID,CMasterID,CSTMST,SubEntryType,SequenceID FROM CDetail where EntryType='SALESUS81' and (particular='Form H local' or particular='Form H OMS') and cmasterid=@cmasterid";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rsFormh");
                    rsf = Ds.Tables["rsFormh"];
                    for (int i = 0; i < rsf.Rows.Count; i++)
                    {
                        if (rsf.Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            hr += Fun.setValue(rsf.Rows[i]["GrossSalesAmount"].ToString());
                        }
                        else if (rsf.Rows[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            hr -= Fun.setValue(rsf.Rows[i]["GrossSalesAmount"].ToString());
                        }
                    }
                    rsf.Rows.Clear();
                    // Figure 1f adds export sales, SAlesOMSFormH and the Form H net. For example,
                    // 300 + 200 + 380 gives 880. The double total is converted to a whole number
                    // here.
                    rsResult.Rows[0]["sch6_1f_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesOMSExport"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SAlesOMSFormH"]) + Convert.ToInt64(hr);
                    rsResult.Rows[0]["sch6_1f_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesOMSExport"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SAlesOMSFormH"]) + Convert.ToInt64(ha);


                    rsResult.Rows[0]["sch6_1g_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesOMSHighSea"];
                    rsResult.Rows[0]["sch6_1g_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesOMSHighSea"];

                    rsResult.Rows[0]["sch6_1h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesOMSBranch"];
                    rsResult.Rows[0]["sch6_1h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesOMSBranch"];

                    // Figure 1i is written only for challan types 224 or 234 when the audit-side
                    // EODType is Exemption. Otherwise the column keeps its loaded value, or stays
                    // empty in a new row. The audit-side EODType decides both the _r and _a
                    // columns.
                    if (Audit13.AuditChallantype == "224" || Audit13.AuditChallantype == "234")
                    {
                        if (frmSelectAudit13.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                        {
                            rsResult.Rows[0]["sch6_1i_r"] = Convert.ToInt64(frmSelectAudit13.CSTNTOECTotal_VIReturn);
                            rsResult.Rows[0]["sch6_1i_a"] = Convert.ToInt64(frmSelectAudit13.CSTNTOECTotal_VI);
                        }
                    }

                    rsResult.Rows[0]["sch6_2a_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesOMSFreight"];
                    rsResult.Rows[0]["sch6_2a_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesOMSFreight"];


                    // vch6 and vch6r hold the net zero-rate SALESUS81 sales for the four listed
                    // particulars, for the audit side and the return side.
                    DataTable Dtch6 = new DataTable();
                    double vch6 = 0;
                    double vch6r = 0;
                    str = "SELECT * FROM CDetail where cmasterid=@cmasterid and EntryType='SALESUS81' " +
                    "and (Particular='Form \"I\"' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') and CSTPercentage=0 ";
                    
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13.Dt_rsCustomer.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rssch6val");
                    Dtch6 = Ds.Tables["rssch6val"];
                    // DataTable.Select filters the fetched rows in memory. BASIC amounts are added
                    // and RETURN amounts are subtracted, as in the Form H loops.
                    DataRow[] Rsch6 = Dtch6.Select("SubEntryType='BASIC'");

                    for (int i = 0; i < Rsch6.Length; i++)
                    {
                        vch6 += Convert.ToInt64(Rsch6[i]["NetSalesAmount"]);
                    }
                    Rsch6 = Dtch6.Select("SubEntryType='RETURN'");
                    for (int i = 0; i < Rsch6.Length; i++)
                    {
                        vch6 -= Convert.ToInt64(Rsch6[i]["NetSalesAmount"]);
                    }
                    // Only an Exemption EODType changes the total. It reduces vch6 by
                    // EODPercentage percent. For example, 1000 at 20 percent becomes 1000 - 200 =
                    // 800.
                    if (frmSelectAudit13.Dt_rsCustomer.Rows[0]["EODType"].ToString() != "Exemption")
                    {
                    }
                    else
                    {
                        vch6 -= (vch6 * Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["EODPercentage"])) / 100;
                    }

                    // The first table is cleared before the same query runs again for the return
                    // side's cmasterid.
                    Dtch6.Rows.Clear();
                    str = "SELECT * FROM CDetail where cmasterid=@cmasterid and EntryType='SALESUS81' " +
                   "and (Particular='Form \"I\"' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') and CSTPercentage=0 ";

                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rssch6val");

                    Dtch6 = Ds.Tables["rssch6val"];
                    Rsch6 = Dtch6.Select("SubEntryType='BASIC'");

                    for (int i = 0; i < Rsch6.Length; i++)
                    {
                        vch6r += Convert.ToInt64(Rsch6[i]["NetSalesAmount"]);
                    }
                    Rsch6 = Dtch6.Select("SubEntryType='RETURN'");
                    for (int i = 0; i < Rsch6.Length; i++)
                    {
                        vch6r -= Convert.ToInt64(Rsch6[i]["NetSalesAmount"]);
                    }
                    // The return side applies its own EODType and EODPercentage to vch6r.
                    if (frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["EODType"].ToString() != "Exemption")
                    {
                    }
                    else
                    {
                        vch6r -= (vch6r * Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["EODPercentage"])) / 100;
                    }


                    // Figure 2b is ScheduleA sales plus interstate sales plus the zero-rate net,
                    // minus SalesUS63_VIReturn or SalesUS63_VI. Because vch6 is a double, the sum
                    // is a double when it is stored.
                    rsResult.Rows[0]["sch6_2b_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesOMSScheduleA"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesOMSInterState"]) + vch6r - Convert.ToInt64(SalesUS63_VIReturn);
                    rsResult.Rows[0]["sch6_2b_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesOMSScheduleA"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesOMSInterState"]) + vch6 - Convert.ToInt64(SalesUS63_VI);

                    rsResult.Rows[0]["sch6_2c_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesOMSTransit"];
                    rsResult.Rows[0]["sch6_2c_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesOMSTransit"];


                    rsResult.Rows[0]["sch6_4_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesOMSTaxCollected"];
                    rsResult.Rows[0]["sch6_4_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesOMSTaxCollected"];


                    rsResult.Rows[0]["sch6_6d_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessCSTCollected"]);
                    rsResult.Rows[0]["sch6_6d_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);

                    // Tax81, Tax82 and Tax85 totals are class fields filled before this method
                    // runs. They are stored separately here and summed again into 7a.
                    rsResult.Rows[0]["sch6_cst81r"] = Convert.ToInt64(Tax81_totalReturn);
                    rsResult.Rows[0]["sch6_cst82r"] = Convert.ToInt64(Tax82_totalReturn);
                    rsResult.Rows[0]["sch6_cst85r"] = Convert.ToInt64(Tax85_totalReturn);

                    rsResult.Rows[0]["sch6_cst81a"] = Convert.ToInt64(Tax81_total);
                    rsResult.Rows[0]["sch6_cst82a"] = Convert.ToInt64(Tax82_total);
                    rsResult.Rows[0]["sch6_cst85a"] = Convert.ToInt64(Tax85_total);

                    // Figure 7a is the three tax totals plus NetExcessCSTCollected. For example,
                    // 40 + 30 + 20 + 10 gives 100.
                    rsResult.Rows[0]["sch6_7a_r"] = Convert.ToInt64(Tax81_totalReturn) + Convert.ToInt64(Tax82_totalReturn) + Convert.ToInt64(Tax85_totalReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessCSTCollected"]);
                    rsResult.Rows[0]["sch6_7a_a"] = Convert.ToInt64(Tax81_total) + Convert.ToInt64(Tax82_total) + Convert.ToInt64(Tax85_total) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);


                    // For Exemption, ceiling CST 7b is zero on both sides. The audit-side EODType
                    // decides both columns.
                    if (frmSelectAudit13.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                    {
                        rsResult.Rows[0]["sch6_7b_r"] = 0;
                        rsResult.Rows[0]["sch6_7b_a"] = 0;
                    }
                    else
                    {
                        rsResult.Rows[0]["sch6_7b_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"]);
                        rsResult.Rows[0]["sch6_7b_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["TotalCeilingCST"]);
                    }

                    // Figure 7d adds interest and penalty for each side.
                    rsResult.Rows[0]["sch6_7d_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTInterestAmount"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTPenalty"]);
                    rsResult.Rows[0]["sch6_7d_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTInterestAmount"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTPenalty"]);

                    // Figure 8a adds the two carried-forward set-off columns for each side.
                    rsResult.Rows[0]["sch6_8a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"]);
                    rsResult.Rows[0]["sch6_8a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCFCST"]);

                    // These text values are converted with Fun.setValue and not with
                    // Convert.ToInt64.
                    rsResult.Rows[0]["sch6_8d_1_r"] = Fun.setValue(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTBF"].ToString());
                    rsResult.Rows[0]["sch6_8d_1_a"] = Fun.setValue(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTBF"].ToString());

                    rsResult.Rows[0]["sch6_8d_2_r"] = Fun.setValue(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["AdHocSetoffCST"].ToString());
                    rsResult.Rows[0]["sch6_8d_2_a"] = Fun.setValue(frmSelectAudit13.Dt_rsCustomer.Rows[0]["AdHocSetoffCST"].ToString());


                    // For a non-Exemption EODType, 7b is assigned again with the raw
                    // TotalCeilingCST values. This replaces the converted values written a few
                    // lines above.
                    if (frmSelectAudit13.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                    {

                    }
                    else
                    {
                        rsResult.Rows[0]["sch6_7b_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["TotalCeilingCST"];   
                        rsResult.Rows[0]["sch6_7b_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"];
                    }


                    // Figure 8b adds CST paid earlier and interest paid earlier.
                    rsResult.Rows[0]["sch6_8b_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTInterestPaidEarlier"]);
                    rsResult.Rows[0]["sch6_8b_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTInterestPaidEarlier"]);

                    rsResult.Rows[0]["sch6_8c_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTRAO"]);
                    rsResult.Rows[0]["sch6_8c_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTRAO"]);
                }
                // A new adapter built on strSchedule lets SqlCommandBuilder generate insert and
                // update commands from the same select that produced the table. Da.Update then
                // inserts or updates each row according to its RowState.
                Da = new SqlDataAdapter(strSchedule, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsResult);

            }
            catch (Exception ex)
            {
                // Any failure, including a missing row 0 in the customer tables, skips the Update,
                // so nothing from this call is written. The error is passed to Fun.RaiseError with
                // the method and file names.
                Fun.RaiseError(ex, "commonScheduleVInew13", "LoadAuditDetail.cs");
            }

        }

        /// <summary>
        /// Replaces all AuditDetails13new rows for iAuditID with the rows held in rsAuditDetail.
        /// </summary>
        public void SaveAuditDetailNew13(long iAuditID)
        {
            try
            {
                // An empty rsAuditDetail causes no delete and no insert, so any rows already
                // stored for the audit stay as they are.
                if (rsAuditDetail.Rows.Count > 0)
                {
                    // Each row is stamped with the audit id before saving, so every row belongs to
                    // iAuditID whatever AuditID it had before.
                    for (int i = 0; i < rsAuditDetail.Rows.Count; i++)
                    {
                        rsAuditDetail.Rows[i]["AuditID"] = iAuditID;
                    }
                    // Existing rows for the audit are deleted before the update, so saving twice
                    // does not leave duplicate detail rows behind.
                    Fun.Delete("AuditDetails13new", "AuditID", iAuditID);
                    // The 1=2 select returns no data. Its column list gives SqlCommandBuilder the
                    // columns for the commands it generates.
                    str = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails13new where 1=2";
                    Da = new SqlDataAdapter(str, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    // Da.Update sends one command per row according to that row's RowState, using
                    // the commands built from the select above.
                    Da.Update(rsAuditDetail);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through Fun.RaiseError rather than thrown. If the delete
                // succeeded but the update failed, the audit's earlier detail rows are already
                // gone.
                Fun.RaiseError(ex, "SaveAuditDetailNew13", "LoadAuditDetail.cs");
            }
        }

    }
}
