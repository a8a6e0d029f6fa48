/*
 * Fills and saves CST schedule figures and audit detail rows for an audit, reading mostly from the
 * first customer row of frmSelectAudit13new1.Dt_rsCustomer. commonScheduleVIOld either creates one
 * new scheduleVI row for iAuditId or loads existing rows by a caller-supplied criteria string.
 * When tincst is non-empty it writes each figure into a matching pair of _r and _a columns on row
 * 0, and then writes the table back through a SqlCommandBuilder. Tax81_total, Tax82_total,
 * Tax85_total and SalesUS63_VI are read there, so they must be set before that call.
 * SaveAuditDetailOld stamps an audit id on every row of the static rsAuditDetail, deletes that
 * id's AuditDetails09 rows and pushes the table through a new adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using  System.Data.Sql;
using  System.Data.OleDb;

namespace AuditNew
{
    partial class LoadAuditDetail
    {        
        public DataTable rstemp =new DataTable();
        public DataTable rstempReturn =new DataTable();
        public DataTable rsAuditPayment =new DataTable();
        public DataTable rsAnnRAO =new DataTable();
        public DataTable rsAnnTDS =new DataTable();
        public DataTable rsAnnSubm =new DataTable();
        public DataTable rsAnnSection1 =new DataTable();
        public DataTable rsAnnSection2 =new DataTable();
        public DataTable rsAnnSection3 =new DataTable();
        public DataTable rsAnnSection4 =new DataTable();
        public DataTable rsAnnSection5 =new DataTable();
        public DataTable rsAnnSection6 =new DataTable();
        public DataTable rsAnnF = new DataTable();
        public DataTable rsScheduleI = new DataTable();
        private DataTable rsRetailer = new DataTable();

        private frmPart1New part1new13 = new frmPart1New();
        private frmPart1 Part1 = new frmPart1();

        /// <summary>
        /// Static, so every LoadAuditDetail instance shares one table; SaveAuditDetailOld reads it
        /// and overwrites its AuditID column.
        /// </summary>
        public static DataTable rsAuditDetail = new DataTable ();

        private Function Fun = new Function();

        /// <summary>
        /// Both connections are built when the object is created, from the connection strings
        /// frmSplash holds at that moment; every query and update in this file goes through Con.
        /// </summary>
        private SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        private SqlConnection Conold = new SqlConnection(frmSplash.dsn2);
                    
        double PurchaseRDURDTF_III = 0;
        double VATPlusExcess_II = 0;
        double PurchaseRDURDTF_IIIReturn = 0;
        
        public static double NTOC = 0;
        public static double NetExemptedPPEC = 0;
        public static double NTOCReturn = 0;
        public static double NetExemptedPPECReturn = 0;

        public static double doubleNTO23 = 0;
        public static double doubleTax23 = 0;
        public static double doubleNTO26 = 0;
        public static double Tax26 = 0;
        public static double NTO23 = 0;
        public static double Tax23 = 0;
        public static double NTO26 =0;

        public static double txtRetailerGross1 = 0;
        public static double txtRetailerGross2 = 0;
        public static double txtRetailerGrossExcluded = 0;
        public static double txtCatererNet = 0;
        public static double txtRestaurantNet = 0;
        public static double RetailerRDPurchase2 = 0;
        public static double RetailerRDPurchase1 = 0;
        public static double RetailerDeduction = 0;
        public static double txtMotorGross = 0;
        public static double txtMotorDeductions = 0;
        public static double txtBakerNet = 0;
        public static double txtRetailerBalance1 = 0;
        public static double txtMedicine_III = 0;
        public static double Amountsch6b_VI = 0;


        public static double RetailerGross_IIIReturn = 0;
        public static double RetailerGrossExcluded_IIIReturn = 0;
        public static double RetailerDeduction_IIIReturn = 0;
        public static double RestaurantNet_IIIReturn = 0;
        public static double BakerNet_IIIReturn = 0;
        public static double MotorGross_IIIReturn = 0;
        public static double URDPurchaseReturn = 0;
        public static double RDPurchaseReturn = 0;
        public static double PurchaseNotLiableforSetoff_IIIReturn = 0;
        public static double PurchaseURDCGNCG_IIIReturn = 0;

        public static double RetailerGross_III = 0;
        public static double RetailerGrossExcluded_III = 0;
        public static double RetailerDeduction_III = 0;
        public static double RestaurantNet_III = 0;
        public static double BakerNet_III = 0;
        public static double MotorGross_III = 0;
        public static double PurchaseNotLiableforSetoff_III = 0;
        public static double PurchaseURDCGNCG_III = 0;
        public static double URDPurchase = 0;
        public static double RDPurchase = 0;

        public double TotalCeilingBSTDeffReturn = 0;
        public double TotalCeilingBSTExemReturn = 0;
        public double TotalCeilingCSTDeffReturn = 0;
        public double TotalCeilingCSTExemReturn = 0;
        public double txtsch4_4iReturn = 0;
        public double txtsch4_9b_r = 0;
        public double SalesUS63_VIReturn = 0;
        public double Tax81_totalReturn = 0;
        public double Tax82_totalReturn = 0;
        public double Tax85_totalReturn = 0;
        /// <summary>
        /// Rounded to a whole number and subtracted from both sch6_2b columns in
        /// commonScheduleVIOld; it stays 0 unless set before that call.
        /// </summary>
        public double SalesUS63_VI = 0;
        public double TotalCeilingBSTDeff = 0;
        public double TotalCeilingBSTExem = 0;
        public double TotalCeilingCSTExem = 0;
        public double TotalCeilingCSTDeff = 0;        
        public double txtsch4_4i = 0;
        public double txtsch4_9b_a = 0;
        public double e1TotalTaxAmt = 0;
        public double e2TotalTaxAmt = 0;
        public double e4TotalReduction = 0;
        public int replaceAB = 0;
        public double e1TotalTaxAmtReturn = 0;
        public double e2TotalTaxAmtReturn = 0;
        public double e4TotalReductionReturn = 0;
      
        /// <summary>
        /// These three totals are rounded into the sch6_cst81/82/85 columns and summed into
        /// sch6_7a, so they must hold final values before commonScheduleVIOld runs.
        /// </summary>
        public double Tax81_total = 0;
        public double Tax82_total = 0;
        public double Tax85_total = 0;
        public static  double PNTOTotal7_IV  = 0;
        public static  double PTaxTotal7_Iv  = 0;
        public static double PNTOTotal7_IVReturn  = 0;
        public static double PTaxTotal7_IvReturn  = 0;

        public static long part1_6_i_v  = 0;
        public static long part1_6_ii_v = 0;
        public static long part1_6_iii_v = 0;
        public static long part1_6_iv_v=0;
        public static long part1_6_v_v = 0;
        public static long part1_6_vi_v = 0;
        public static long part1_6_vii_v = 0;
        public static long part1_6_viii_v = 0;

        public static long part1_6_i_c = 0;
        public static long part1_6_ii_c = 0;
        public static long part1_6_iii_c = 0;
        public static long part1_6_iv_c = 0;
        public static long part1_6_v_c = 0;
        public static long part1_6_vi_c = 0;
        public static long part1_6_vii_c = 0;
        public static long part1_6_viii_c = 0;

        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo ("en-IE");
        /// <summary>
        /// Static switch for commonScheduleVIOld: when it is empty, no schedule figures are filled
        /// and the row is saved as it is.
        /// </summary>
        public static string tincst = "";

        /// <summary>
        /// strCriteria is appended right after the table name, so a non-empty value must begin with
        /// a space and a clause such as a where filter. An empty string means a new row is inserted
        /// for iAuditId.
        /// </summary>
        public void commonScheduleVIOld(string strCriteria)
        {

            DataTable dt = new DataTable();
            String strsql;

            if (strCriteria == "")
            {
                // The 1=2 filter returns no rows but still loads the column schema, so a blank row
                // can be added and the command builder can later generate its INSERT.
                strsql = "select * from scheduleVI where 1=2";

                Ds = new DataSet();
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsScheduleVI");
                dt = Ds.Tables["rsScheduleVI"];
                dt.Rows.Add();
                // Only auditid is set here; every other column stays DBNull unless the tincst
                // block below fills it.
                dt.Rows[0]["auditid"] = iAuditId;
            }
            else
            {
                // When tincst is set, later code writes to Rows[0], so the criteria must match at
                // least one row or an IndexOutOfRangeException follows; only the first matching
                // row is filled.
                strsql = "select * from scheduleVI" + strCriteria;

                Ds = new DataSet();
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsScheduleVI");
                dt = Ds.Tables["rsScheduleVI"];
            }

            if (tincst != "")
            {

                // Each _r column and its _a twin receive the same value throughout this block.
                dt.Rows[0]["sch6_1a_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"];
                dt.Rows[0]["sch6_1a_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"];
                // Convert.ToInt64 throws on DBNull, so these customer columns must hold values.
                // Example: GTOBooks 1000, SalesOMSBranch 100, SalesUS81 200 and CSTGR 50 give 1000
                // - 350 = 650.
                dt.Rows[0]["sch6_1b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"])
                               - (Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSBranch"])
                               + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUS81"])
                               + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"]));

                dt.Rows[0]["sch6_1b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"])
                               - (Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSBranch"])
                               + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUS81"])
                               + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"]));

                // Convert.ToInt64 on a double rounds to the nearest whole number, with halves
                // going to the even one, so 12.5 becomes 12.
                dt.Rows[0]["sch6_1c_r"] = Convert.ToInt64(frmSelectAudit13new1.SalesUS63CST);
                dt.Rows[0]["sch6_1c_a"] = Convert.ToInt64(frmSelectAudit13new1.SalesUS63CST);
                dt.Rows[0]["sch6_1d_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"];
                dt.Rows[0]["sch6_1d_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"];
               
                dt.Rows[0]["sch6_1e_r"] = Convert.ToInt64(frmSelectAudit13new1.SalesUS8CST);
                dt.Rows[0]["sch6_1e_a"] = Convert.ToInt64(frmSelectAudit13new1.SalesUS8CST);

                // Export sales and Form H sales are added as separate rounded longs; for example,
                // 300 plus 120 gives 420.
                dt.Rows[0]["sch6_1f_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSExport"])
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SAlesOMSFormH"]);
                dt.Rows[0]["sch6_1f_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSExport"])
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SAlesOMSFormH"]);
                dt.Rows[0]["sch6_1g_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSHighSea"];
                dt.Rows[0]["sch6_1g_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSHighSea"];
                dt.Rows[0]["sch6_1h_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSBranch"];
                dt.Rows[0]["sch6_1h_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSBranch"];

                // sch6_1i is written only for challan type 224 or 234 with an Exemption EOD type.
                // Otherwise it keeps its existing value: DBNull on a new row, or the stored value
                // on a loaded row.
                if (Audit13new.AuditChallantype == "224" || Audit13new.AuditChallantype == "234")
                {
                    if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                    {
                        dt.Rows[0]["sch6_1i_r"] = Convert.ToInt64(frmSelectAudit13new1.CSTNTOECTotal_VI);
                        dt.Rows[0]["sch6_1i_a"] = Convert.ToInt64(frmSelectAudit13new1.CSTNTOECTotal_VI);
                    }
                }
                dt.Rows[0]["sch6_2a_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSFreight"];
                dt.Rows[0]["sch6_2a_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSFreight"];

                DataTable dssch6b = new DataTable();
                double sch6bvalue = 0;

                // Collects zero-rate SALESUS81 detail lines for four particulars. The customer's
                // cmasterid is passed as a parameter, not concatenated into the SQL.
                str = "SELECT * FROM CDetail where cmasterid=@cmasterid and EntryType='SALESUS81' and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') and CSTPercentage=0 ";               

                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["cmasterid"]);
                Da.Fill(Ds, "rssch6val");
                dssch6b = Ds.Tables["rssch6val"];

                DataRow[] dr;
                // BASIC amounts are added and RETURN amounts subtracted, each rounded to a long
                // first. For example, BASIC 500 and 300 with RETURN 100 give 700.
                dr = dssch6b.Select("SubEntryType='BASIC'");
                for (int i = 0; i < dr.Length; i++)
                {
                    sch6bvalue = sch6bvalue + Convert.ToInt64(dr[i]["NetSalesAmount"]);
                }

                dr = dssch6b.Select("SubEntryType='RETURN'");
                for (int i = 0; i < dr.Length; i++)
                {
                    sch6bvalue = sch6bvalue - Convert.ToInt64(dr[i]["NetSalesAmount"]);
                }
                if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EODType"].ToString() != "Exemption")
                {
                }
                else
                {
                    // For Exemption customers the net is cut by EODPercentage, which is rounded to
                    // a whole percent first. With 700 and 10 percent: 700 - 7000 / 100 = 630. The
                    // arithmetic is in double, so the result can carry a fraction.
                    sch6bvalue = sch6bvalue - (sch6bvalue * Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EODPercentage"]) / 100);
                }                
                dssch6b.Rows.Clear();
                // sch6_2b = Schedule A sales + inter-state sales + the CDetail net - SalesUS63_VI.
                // For example, 1000 + 500 + 630 - 30 = 2100.
                dt.Rows[0]["sch6_2b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSScheduleA"])
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSInterState"])
                    + sch6bvalue
                    - Convert.ToInt64(SalesUS63_VI);
                dt.Rows[0]["sch6_2b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSScheduleA"]) 
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSInterState"]) 
                    + sch6bvalue 
                    - Convert.ToInt64(SalesUS63_VI);

                dt.Rows[0]["sch6_2c_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSTransit"];
                dt.Rows[0]["sch6_2c_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSTransit"];
                
                dt.Rows[0]["sch6_4_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSTaxCollected"];
                dt.Rows[0]["sch6_4_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesOMSTaxCollected"];
                // Unlike sch6_4, which copies the raw column, this value is rounded to a long and
                // is also reused in the sch6_7a total below.
                dt.Rows[0]["sch6_6d_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);
                dt.Rows[0]["sch6_6d_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);
                

                // Each tax total is rounded on its own before being stored. The same rounded
                // figures are summed into sch6_7a, so the parts and the total agree.
                dt.Rows[0]["sch6_cst81r"] = Convert.ToInt64(Tax81_total);
                dt.Rows[0]["sch6_cst82r"] = Convert.ToInt64(Tax82_total);
                dt.Rows[0]["sch6_cst85r"] = Convert.ToInt64(Tax85_total);
               
                dt.Rows[0]["sch6_cst81a"] = Convert.ToInt64(Tax81_total);
                dt.Rows[0]["sch6_cst82a"] = Convert.ToInt64(Tax82_total);
                dt.Rows[0]["sch6_cst85a"] = Convert.ToInt64(Tax85_total);

                // sch6_7a = three CST tax totals + net excess CST collected. For example, 100 + 50
                // + 25 + 10 = 185.
                dt.Rows[0]["sch6_7a_r"] = Convert.ToInt64(Tax81_total) + Convert.ToInt64(Tax82_total) + Convert.ToInt64(Tax85_total)
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);
                dt.Rows[0]["sch6_7a_a"] = Convert.ToInt64(Tax81_total) + Convert.ToInt64(Tax82_total) + Convert.ToInt64(Tax85_total)
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessCSTCollected"]);
                // Exemption customers get 0 for the ceiling deduction; all others get
                // TotalCeilingCST rounded to a long.
                if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    dt.Rows[0]["sch6_7b_r"] = 0;
                    dt.Rows[0]["sch6_7b_a"] = 0;
                }
                else
                {
                    dt.Rows[0]["sch6_7b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TotalCeilingCST"]);
                    dt.Rows[0]["sch6_7b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TotalCeilingCST"]);
                }
                dt.Rows[0]["sch6_7d_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTInterestAmount"]);
                dt.Rows[0]["sch6_7d_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTInterestAmount"]);

                dt.Rows[0]["sch6_8a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"])
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
                dt.Rows[0]["sch6_8a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"])
                    + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCFCST"]);

                // These carried-forward and ad-hoc set-off values are sent through Fun.setValue as
                // strings, not through Convert.ToInt64 like their neighbours.
                dt.Rows[0]["sch6_8d_1_r"] = Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTBF"].ToString());
                dt.Rows[0]["sch6_8d_1_a"] = Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTBF"].ToString());
                dt.Rows[0]["sch6_8d_2_r"] = Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["AdHocSetoffCST"].ToString());
                dt.Rows[0]["sch6_8d_2_a"] = Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["AdHocSetoffCST"].ToString());

                // For non-Exemption customers this writes sch6_7b again with the unrounded
                // TotalCeilingCST, replacing the rounded value set above. For Exemption customers
                // the 0 stays.
                if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                {
                }
                else
                {
                    dt.Rows[0]["sch6_7b_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TotalCeilingCST"];
                    dt.Rows[0]["sch6_7b_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TotalCeilingCST"];
                }
                dt.Rows[0]["sch6_8b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTPaidEarlier"]);
                dt.Rows[0]["sch6_8b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTPaidEarlier"]);
                dt.Rows[0]["sch6_8c_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTRAO"]);
                dt.Rows[0]["sch6_8c_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTRAO"]);

            }
            // A fresh adapter over the same select text lets SqlCommandBuilder generate commands
            // from its schema. Update then inserts rows in the Added state, such as the blank row,
            // and updates modified ones, which needs a primary key in the selected columns.
            // Unchanged rows are not written.
            Da = new SqlDataAdapter(strsql, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(dt);            
        }


        /// <summary>
        /// Does nothing when rsAuditDetail is empty, so the existing AuditDetails09 rows for that
        /// audit are kept in that case.
        /// </summary>
        public void SaveAuditDetailOld(long iAuditID)
        {
            if (rsAuditDetail.Rows.Count > 0)
            {
                for (int i = 0; i < rsAuditDetail.Rows.Count; i++)
                {
                    // Every row is re-stamped with the given id, so rows loaded for another audit
                    // are saved under this one.
                    rsAuditDetail.Rows[i]["AuditID"] = iAuditID;
                }

                // Existing rows for the audit are removed before the table is written back, so the
                // saved set replaces the old one instead of adding to it.
                Fun.Delete("AuditDetails09", "AuditID", iAuditID);
                
                    // The 1=2 filter returns no data and only supplies the schema for the command
                    // builder. rsAuditDetail columns are matched to these column names, so the
                    // list must match the table's columns.
                    str = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross," +
                              "AuditID,ID,section FROM AuditDetails09 where 1=2";
                                          
                Da = new SqlDataAdapter(str, Con);
                iBuilder = new SqlCommandBuilder(Da);
                // Rows in the Added state become INSERTs, while Modified or Deleted rows produce
                // UPDATE or DELETE commands against the table the rows were just deleted from.
                Da.Update(rsAuditDetail); 
            }
        }

        
        
    }
}
