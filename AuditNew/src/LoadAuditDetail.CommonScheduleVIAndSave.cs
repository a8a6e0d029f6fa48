/*
 * Fills and saves one scheduleVInew row of audit figures, and writes the rows of rsAuditDetail to
 * AuditDetails09new for an audit. commonScheduleVI either loads the row chosen by a
 * caller-supplied clause or starts a blank row tied to iAuditId. When tincst is non-empty, it sets
 * sch6 columns from the first rows of two customer tables on frmSelectAudit13new10: the _r columns
 * take their values from Dt_rsCustomerReturn and the _a columns from Dt_rsCustomer. Some columns
 * also draw on CDetail rows fetched by each row's cmasterid, and on totals held in fields of this
 * class that must be set before the call. Both methods write back through a SqlCommandBuilder
 * built on a select of the target table, reusing the shared Ds, Da, iBuilder and str fields.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {

       
        /// <summary>
        /// strCriteria is appended verbatim after the table name, so it must be empty or a full
        /// clause such as a WHERE; an empty string starts a new row instead. Every assignment
        /// targets Rows[0], so only the first loaded row is filled; if the criteria match no rows
        /// and tincst is non-empty, Rows[0] throws and the catch below reports it before anything
        /// is saved.
        /// </summary>
        public void commonScheduleVI(string strCriteria)
        {
            try
            {
                DataTable ICChange = new DataTable();
                string strSchedule;

                if (strCriteria == "")
                {
                    // The 1=2 condition returns no rows but still gives the table its columns, so
                    // the row added below has the right schema and is in Added state, which makes
                    // the final Update insert it.
                    strSchedule = "select * from scheduleVInew where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(strSchedule, Con);
                    Da.Fill(Ds, "rsScheduleVI");
                    ICChange = Ds.Tables["rsScheduleVI"];
                    ICChange.Rows.Add();
                    ICChange.Rows[0]["auditid"] = iAuditId;

                }
                else
                {
                    strSchedule = "select * from scheduleVInew " + strCriteria;
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(strSchedule, Con);
                    Da.Fill(Ds, "rsScheduleVI");
                    ICChange = Ds.Tables["rsScheduleVI"];
                }
                // When tincst is empty no column is filled: a new row is inserted with only
                // auditid set, and a loaded row is written back unchanged.
                if (tincst != "")
                {

                    // Each pair of columns follows one rule: _r comes from Dt_rsCustomerReturn and
                    // _a from Dt_rsCustomer, always from that table's first row.
                    ICChange.Rows[0]["sch6_1a_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"];
                    ICChange.Rows[0]["sch6_1a_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"];
                    // Gross turnover less branch transfers, US81 sales and CSTGR. Example:
                    // GTOBooks 1000, SalesOMSBranch 100, SalesUS81 200, CSTGR 50 gives 650.
                    ICChange.Rows[0]["sch6_1b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) - (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUS81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTGR"]));
                    ICChange.Rows[0]["sch6_1b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"]) - (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUS81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTGR"]));
                    // These values are fields of frmSelectAudit13new10 rather than row columns;
                    // Convert.ToInt64 rounds any fraction to the nearest whole number, with halves
                    // going to the even neighbour.
                    ICChange.Rows[0]["sch6_1c_r"] = Convert.ToInt64(frmSelectAudit13new10.SalesUS63CSTReturn);
                    ICChange.Rows[0]["sch6_1c_a"] = Convert.ToInt64(frmSelectAudit13new10.SalesUS63CST);
                    ICChange.Rows[0]["sch6_1d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTGR"];
                    ICChange.Rows[0]["sch6_1d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTGR"];
                    ICChange.Rows[0]["sch6_1e_r"] = Convert.ToInt64(frmSelectAudit13new10.SalesUS8CSTReturn);
                    ICChange.Rows[0]["sch6_1e_a"] = Convert.ToInt64(frmSelectAudit13new10.SalesUS8CST);
                    double GrossSalesamount_VI = 0;
                    double GrossSalesamount_VIReturn = 0;
                    DataTable dtformH = new DataTable();
                    // Fetches the Form H sales under SALESUS81 for the customer row's cmasterid,
                    // passing the key as a parameter. Ds and Da are replaced here, so the adapter
                    // that loaded ICChange is no longer held.
                    str = "SELECT STEntry,Particular,SalesType, RecordType,NEtSalesAmount,CSTPercentage, CSTTaxAmount, GrossSalesAmount, TaxCollected,Remarks,EntryType,CDetailID,CMasterID,CSTMST,SubEntryType,SequenceID FROM CDetail where EntryType='SALESUS81' and (particular='Form H local' or particular='Form H OMS') and cmasterid=@cmasterid";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rsFormh");
                    dtformH = Ds.Tables["rsFormh"];
                    // The net Form H gross is built up row by row: BASIC rows add, RETURN rows
                    // subtract and any other SubEntryType is skipped. Example: BASIC 500 and 300
                    // with RETURN 120 gives 680.
                    for (int i = 0; i < dtformH.Rows.Count; i++)
                    {
                        if (dtformH.Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            GrossSalesamount_VI += Fun.setValue(dtformH.Rows[i]["GrossSalesAmount"].ToString());
                        }
                        else if (dtformH.Rows[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            GrossSalesamount_VI -= Fun.setValue(dtformH.Rows[i]["GrossSalesAmount"].ToString());

                        }
                    }
                    // Runs the same query keyed by the return row's cmasterid, to feed the _r
                    // column.
                    str = "SELECT STEntry,Particular,SalesType, RecordType,NEtSalesAmount,CSTPercentage, CSTTaxAmount, GrossSalesAmount, TaxCollected,Remarks,EntryType,CDetailID,CMasterID,CSTMST,SubEntryType,SequenceID FROM CDetail where EntryType='SALESUS81' and (particular='Form H local' or particular='Form H OMS') and cmasterid=@cmasterid";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rsFormh");
                    dtformH = Ds.Tables["rsFormh"];
                    for (int i = 0; i < dtformH.Rows.Count; i++)
                    {
                        if (dtformH.Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            GrossSalesamount_VIReturn += Fun.setValue(dtformH.Rows[i]["GrossSalesAmount"].ToString());
                        }
                        else if (dtformH.Rows[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            GrossSalesamount_VIReturn -= Fun.setValue(dtformH.Rows[i]["GrossSalesAmount"].ToString());

                        }
                    }
                    dtformH.Rows.Clear();
                    // sch6_1f sums OMS export, OMS Form H and the net Form H gross from CDetail,
                    // with the double rounded to whole units. Example: 1000 + 200 + 679.6 gives
                    // 1880.
                    ICChange.Rows[0]["sch6_1f_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSExport"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SAlesOMSFormH"]) + Convert.ToInt64(GrossSalesamount_VIReturn);
                    ICChange.Rows[0]["sch6_1f_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSExport"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SAlesOMSFormH"]) + Convert.ToInt64(GrossSalesamount_VI);
                    ICChange.Rows[0]["sch6_1g_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSHighSea"];
                    ICChange.Rows[0]["sch6_1g_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSHighSea"];
                    ICChange.Rows[0]["sch6_1h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSBranch"];
                    ICChange.Rows[0]["sch6_1h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSBranch"];
                    // sch6_1i is filled only for challan types 224 or 234 and only when the
                    // customer row's EODType is Exemption. Otherwise it keeps its loaded value, or
                    // stays unset on a new row. The Exemption test reads Dt_rsCustomer for both
                    // columns.
                    if (Audit13new.AuditChallantype == "224" || Audit13new.AuditChallantype == "234")
                    {
                        if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                        {
                            ICChange.Rows[0]["sch6_1i_r"] = Convert.ToInt64(frmSelectAudit13new10.CSTNTOECTotal_VIReturn);
                            ICChange.Rows[0]["sch6_1i_a"] = Convert.ToInt64(frmSelectAudit13new10.CSTNTOECTotal_VI);

                        }
                    }
                    ICChange.Rows[0]["sch6_2a_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSFreight"];
                    ICChange.Rows[0]["sch6_2a_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSFreight"];

                    #region SALESOMSSCHEDULEA/ScheduleB/AGENT/Return Schedul A,Return ScheduleB,Return Agent
                    DataTable dtSch6_2b = new DataTable();
                    double Sch6_2num = 0, SalesOMSScheduleARetSch6_2num = 0;
                    // Selects the zero-rate SALESUS81 entries of the four listed particulars;
                    // their net NetSalesAmount becomes part of sch6_2b.
                    str = "SELECT * FROM CDetail where cmasterid=@cmasterid and EntryType='SALESUS81' and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') and CSTPercentage=0 ";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rssch6val");
                    dtSch6_2b = Ds.Tables["rssch6val"];
                    DataRow[] myrow;
                    // DataTable.Select filters the rows already in memory. As with Form H, BASIC
                    // adds and RETURN subtracts, but each amount is rounded by Convert.ToInt64
                    // before it is summed.
                    myrow = dtSch6_2b.Select("SubEntryType='BASIC'");
                    for (int i = 0; i < myrow.Length; i++)
                    {
                        Sch6_2num += Convert.ToInt64(myrow[i]["NetSalesAmount"]);
                    }
                    myrow = dtSch6_2b.Select("SubEntryType='RETURN'");
                    for (int i = 0; i < myrow.Length; i++)
                    {
                        Sch6_2num -= Convert.ToInt64(myrow[i]["NetSalesAmount"]);
                    }
                    // Only an Exemption row changes the sum; the empty branch leaves it as it is.
                    if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EODType"].ToString() != "Exemption")
                    {

                    }
                    else
                    {
                        // The sum is reduced by EODPercentage, which is rounded to a whole number
                        // first. Example: 10000 with 25 gives 10000 - 250000/100 = 7500; a
                        // percentage of 12.5 rounds to 12, giving 8800.
                        Sch6_2num = Sch6_2num - ((Sch6_2num * Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EODPercentage"])) / 100);
                    }

                    dtSch6_2b.Rows.Clear();

                    // Repeats the zero-rate query for the return row's cmasterid. The same steps,
                    // using the return row's EODType and EODPercentage, produce
                    // SalesOMSScheduleARetSch6_2num.
                    str = "SELECT * FROM CDetail where cmasterid=@cmasterid and EntryType='SALESUS81' and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') and CSTPercentage=0 ";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    Da.Fill(Ds, "rssch6val");
                    dtSch6_2b = Ds.Tables["rssch6val"];
                    myrow = dtSch6_2b.Select("SubEntryType='BASIC'");
                    for (int i = 0; i < myrow.Length; i++)
                    {
                        SalesOMSScheduleARetSch6_2num += Convert.ToInt64(myrow[i]["NetSalesAmount"]);
                    }
                    myrow = dtSch6_2b.Select("SubEntryType='RETURN'");
                    for (int i = 0; i < myrow.Length; i++)
                    {
                        SalesOMSScheduleARetSch6_2num -= Convert.ToInt64(myrow[i]["NetSalesAmount"]);
                    }
                    if (frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["EODType"].ToString() != "Exemption")
                    {

                    }
                    else
                    {
                        SalesOMSScheduleARetSch6_2num = SalesOMSScheduleARetSch6_2num - ((SalesOMSScheduleARetSch6_2num * Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["EODPercentage"])) / 100);
                    }
                    // sch6_2b adds OMS Schedule A, OMS inter-state and the net zero-rate sales,
                    // then subtracts SalesUS63_VIReturn or SalesUS63_VI, which are fields of this
                    // class. Example: 5000 + 2000 + 7500 - 1500 gives 13000.
                    ICChange.Rows[0]["sch6_2b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSScheduleA"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSInterState"]) + SalesOMSScheduleARetSch6_2num - Convert.ToInt64(SalesUS63_VIReturn);
                    ICChange.Rows[0]["sch6_2b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSScheduleA"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSInterState"]) + Sch6_2num - Convert.ToInt64(SalesUS63_VI);

                    #endregion

                    ICChange.Rows[0]["sch6_2c_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSTransit"];
                    ICChange.Rows[0]["sch6_2c_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSTransit"];
                    ICChange.Rows[0]["sch6_4_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSTaxCollected"];
                    ICChange.Rows[0]["sch6_4_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSTaxCollected"];
                    ICChange.Rows[0]["sch6_6d_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessCSTCollected"]);
                    ICChange.Rows[0]["sch6_6d_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);
                    #region Ceiling1%,2%,5%
                    // The Tax81, Tax82 and Tax85 totals are class fields read as they stand, so
                    // whatever fills them must run before this method.
                    ICChange.Rows[0]["sch6_cst81r"] = Convert.ToInt64(Tax81_totalReturn);
                    ICChange.Rows[0]["sch6_cst82r"] = Convert.ToInt64(Tax82_totalReturn);
                    ICChange.Rows[0]["sch6_cst85r"] = Convert.ToInt64(Tax85_totalReturn);
                    ICChange.Rows[0]["sch6_cst81a"] = Convert.ToInt64(Tax81_total);
                    ICChange.Rows[0]["sch6_cst82a"] = Convert.ToInt64(Tax82_total);
                    ICChange.Rows[0]["sch6_cst85a"] = Convert.ToInt64(Tax85_total);
                    // sch6_7a is the three ceiling totals plus the net excess CST collected.
                    // Example: 100 + 200 + 50 + 25 gives 375.
                    ICChange.Rows[0]["sch6_7a_r"] = Convert.ToInt64(Tax81_totalReturn) + Convert.ToInt64(Tax82_totalReturn) + Convert.ToInt64(Tax85_totalReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessCSTCollected"]);
                    ICChange.Rows[0]["sch6_7a_a"] = Convert.ToInt64(Tax81_total) + Convert.ToInt64(Tax82_total) + Convert.ToInt64(Tax85_total) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);
                    #endregion
                    #region ceiling3% & 5% (EOD)
                    // Under Exemption both sch6_7b columns are zero; otherwise each takes
                    // TotalCeilingCST from its own row. The choice rests on Dt_rsCustomer's
                    // EODType alone.
                    if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                    {
                        ICChange.Rows[0]["sch6_7b_r"] = 0;
                        ICChange.Rows[0]["sch6_7b_a"] = 0;
                    }
                    else
                    {
                        ICChange.Rows[0]["sch6_7b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"]);
                        ICChange.Rows[0]["sch6_7b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingCST"]);
                    }
                    #endregion
                    ICChange.Rows[0]["sch6_7d_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTInterestAmount"]);
                    ICChange.Rows[0]["sch6_7d_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTInterestAmount"]);
                    // sch6_8a sums the two set-off amounts, SetoffCFCSTWC and SetoffCFCST, each
                    // rounded to whole units.
                    ICChange.Rows[0]["sch6_8a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"]);
                    ICChange.Rows[0]["sch6_8a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
                    // These fields pass their text through Fun.setValue instead of going through
                    // Convert.ToInt64.
                    ICChange.Rows[0]["sch6_8d_1_r"] = Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTBF"].ToString());
                    ICChange.Rows[0]["sch6_8d_1_a"] = Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTBF"].ToString());
                    ICChange.Rows[0]["sch6_8d_2_r"] = Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["AdHocSetoffCST"].ToString());
                    ICChange.Rows[0]["sch6_8d_2_a"] = Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetoffCST"].ToString());
                    if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                    {

                    }
                    else
                    {
                        ICChange.Rows[0]["sch6_7b_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingCST"];
                        ICChange.Rows[0]["sch6_7b_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"];
                    }
                    ICChange.Rows[0]["sch6_8b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTPaidEarlier"]);
                    ICChange.Rows[0]["sch6_8b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTPaidEarlier"]);
                    ICChange.Rows[0]["sch6_8c_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTRAO"]);
                    ICChange.Rows[0]["sch6_8c_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTRAO"]);
                }
                // A fresh adapter on strSchedule is needed because Da now holds the last CDetail
                // query. SqlCommandBuilder derives INSERT and UPDATE commands from this select, so
                // Update inserts the new row or updates the loaded one according to its RowState.
                Da = new SqlDataAdapter(strSchedule, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(ICChange);
            }
            catch (Exception ex)
            {
                // Any exception, whether from a missing row, from Convert.ToInt64 on a DBNull
                // column or from the Update, is passed to Fun.RaiseError and not rethrown. The
                // method returns normally either way.
                Fun.RaiseError(ex, "commonScheduleVI", "LoadAuditDetail.cs");
            }
            
        }

        /// <summary>
        /// Writes the rows of rsAuditDetail to AuditDetails09new under iAuditID. If rsAuditDetail
        /// has no rows the method does nothing, and Fun.Delete is not called.
        /// </summary>
        public void SaveAuditDetailNew(long iAuditID)
        {
            if (rsAuditDetail.Rows.Count > 0)
            {
                for (int i = 0; i < rsAuditDetail.Rows.Count; i++)
                {
                    // Each row is stamped with iAuditID before saving, whatever AuditID it held
                    // before.
                    rsAuditDetail.Rows[i]["AuditID"] = iAuditID;
                }
                // Fun.Delete is called with the table, the key column and the audit ID before any
                // rows are written.
                Fun.Delete("AuditDetails09new", "AuditID", iAuditID);
                #region Save to Datable
                // The 1=2 select returns no rows but gives SqlCommandBuilder the listed columns,
                // so the generated commands cover only these fourteen columns.
                str = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails09new where 1=2";
                Da = new SqlDataAdapter(str, Con);
                iBuilder = new SqlCommandBuilder(Da);
                // Update acts on each row's RowState: Added rows become inserts, Modified rows
                // become updates, and Unchanged rows are not sent.
                Da.Update(rsAuditDetail);
                #endregion

            }
        }
    }
}
