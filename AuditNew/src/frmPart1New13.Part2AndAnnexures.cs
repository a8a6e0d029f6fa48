/*
 * Copies a selected customer's registration, address, activity and commodity details into the Part
 * 2 record of an audit, and copies the customer's bank accounts and in-year additional places into
 * per-audit tables. It also refreshes the AnnexureSubmnew13 row from Part 1 data, the form's
 * VAT/CST boxes and the Audit13new CA details, and clears annexure tables for the audit. The
 * remaining handlers switch controls on and off as radio buttons and Yes/No combos change. The
 * data methods share the form fields str, Ds, Da and Con and overwrite them at each step, so a
 * query string or adapter left in one of them is only valid until the next step replaces it.
 * Customer data comes from the static frmSelectAudit13.Dt_rsCustomer table, whose row 0 supplies
 * every single-valued field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmPart1New13 : System.Windows.Forms.Form, Itest
    {
        void commonPart2(string strCriteria)
        {
            try
            {                
                frmSelectAudit13 selectAudit = new frmSelectAudit13(this);

                string[] commodity=new string[100], schedule = new string[100];

                // An empty criteria string means no Part 2 row exists yet, so a new one is built
                // and inserted; otherwise the matching row is overwritten with the same customer
                // values.
                if (strCriteria == "")
                {
                  
                    // The condition 1=2 matches nothing, so Fill returns an empty table that still
                    // carries every part2new13 column, which NewRow and the command builder below
                    // need.
                    str = "select * from part2new13 where 1=2";
                    Ds = new DataSet();                    
                    Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsPart2");

                    DataTable rsPart2;
                    SqlCommandBuilder builder = new SqlCommandBuilder();
                    
                    rsPart2 = Ds.Tables["rsPart2"];
                    System.Data.DataRow myrow1;
                    myrow1 = rsPart2.NewRow();
                    myrow1["auditid"] = auditid.Text == "" ? "" : auditid.Text.ToString();

                    // Row 0 is read without a count check, so this insert path needs Dt_rsCustomer
                    // to hold at least one row.
                    myrow1["panno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["panno"].ToString();
                    myrow1["ptrno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ptrno"].ToString();
                    myrow1["ptrdate"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ptrdate"];
                    myrow1["pteno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["pteno"].ToString();
                    myrow1["ptedate"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ptedate"];                    
                    myrow1["eligibilitycertno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"].ToString();
                    myrow1["ecno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ecno"].ToString();
                    // Concatenating with an empty string turns the cell into text, so a DBNull
                    // cell is saved as an empty string, just as the ToString calls above do.
                    myrow1["part2_1c_6"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["RcNoLuxuryAct"]+"";
                    myrow1["part2_1c_8"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["RcNoGoodsAct"] + "";
                    myrow1["part2_1c_9"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["RcNoSugarCaneAct"] + "";
                    myrow1["part2_1c_12"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ECCNo"].ToString();
                    myrow1["part2_1c_13"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ImportExportcode"].ToString();
                    myrow1["part2_1c_14"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["STRN"].ToString();
                    // The parts are joined with single spaces even when a part is empty, so FlatNo
                    // "12", an empty Building and Street "Main" give "12  Main" followed by the
                    // rest of the parts.
                    string ab = frmSelectAudit13.Dt_rsCustomer.Rows[0]["FlatNo"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Building"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Street"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Address"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Address1"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["City"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Taluka"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["District"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["District"]
                    + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["PinCode"];
                    myrow1["part2_2d"] = ab == "" ? "" : ab.ToString();
                    
                    // These cells are copied as raw objects, so a DBNull in the customer row
                    // reaches the database as NULL rather than as empty text.
                    myrow1["manufacturer"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Manufacturer"];
                    myrow1["restaurant"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Hotelier"];
                    myrow1["reseller"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Reseller"];
                    myrow1["wholesaler"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Wholeseller"];
                    myrow1["importer"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Importer"];
                    myrow1["liquor"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Liquor"];
                    myrow1["works_contractor"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["WorksContactor"];
                    myrow1["job_worker"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Jobworker"];
                    myrow1["constitution"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["constitution"];
                    myrow1["auditee_email"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Email"];
                    
                    // Others = 1 gives "Yes" and any other number gives "No"; a DBNull cell makes
                    // Convert.ToInt16 throw, which ends the method in the catch block.
                    if (Convert.ToInt16(frmSelectAudit13.Dt_rsCustomer.Rows[0]["Others"]) == 1)
                    {
                        myrow1["otherG"] = "Yes";
                    }
                    else
                    {
                        myrow1["otherG"] = "No";
                    }
                    // Convert.ToString returns "" for DBNull, so the phone number is used both
                    // when MobileNo is null and when it is blank.
                    if (Convert.ToString(frmSelectAudit13.Dt_rsCustomer.Rows[0]["MobileNo"]) == "")
                    {
                        myrow1["auditee_phone"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PhoneNo"];
                    }
                    else
                    {
                        myrow1["auditee_phone"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["MobileNo"];
                    }
                    // Every slot starts as an empty string, so positions past the customer's row
                    // count give empty values in the five columns below.
                    commodity = new string[100];
                    schedule = new string[100];
                    for (int j = 0; j < 100; j++)
                    {
                        commodity[j] = "";
                        schedule[j] = "";
                    }
                    // Row j of the customer table supplies commodity j and schedule entry j, so
                    // the pairs keep the customer table's row order.
                    for (int j = 0; j < frmSelectAudit13.Dt_rsCustomer.Rows.Count; j++)
                    {
                        commodity[j] = frmSelectAudit13.Dt_rsCustomer.Rows[j]["Commodity"].ToString();
                        schedule[j] = frmSelectAudit13.Dt_rsCustomer.Rows[j]["ScheduleEntry"].ToString();
                    }
                    // Only the first five pairs are stored; with three customer rows, part2_2c_4,
                    // part2_2c_5, part2_2c_s4 and part2_2c_s5 are written as "".
                    myrow1["part2_2c_1"] = commodity[0]==""?"":commodity[0].ToString();
                    myrow1["part2_2c_s1"] = schedule[0]==""?"":schedule[0].ToString();
                    myrow1["part2_2c_2"] = commodity[1]==""?"":commodity[1].ToString();
                    myrow1["part2_2c_s2"] = schedule[1]==""?"":schedule[1].ToString();
                    myrow1["part2_2c_3"] = commodity[2]==""?"":commodity[2].ToString();
                    myrow1["part2_2c_s3"] = schedule[2]==""?"":schedule[2].ToString();
                    myrow1["part2_2c_4"] = commodity[3]==""?"":commodity[3].ToString();
                    myrow1["part2_2c_s4"] = schedule[3]==""?"":schedule[3].ToString();
                    myrow1["part2_2c_5"] = commodity[4]==""?"":commodity[4].ToString();
                    myrow1["part2_2c_s5"] = schedule[4]==""?"":schedule[4].ToString();
                    
                    rsPart2.Rows.Add(myrow1);
                   

                    // A fresh adapter on the same schema query gets a command builder attached, so
                    // Update can generate the INSERT for the row in the Added state.
                    Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                    builder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                    Da.Update(rsPart2);
                    
                }
                else
                {
                    // strCriteria is appended verbatim, so it must carry its own WHERE clause.
                    str = "select * from part2new13 " + strCriteria;
                    Ds = new DataSet();
                    Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsPart2");

                    DataTable rsPart2;
                    SqlCommandBuilder builder = new SqlCommandBuilder();
                    rsPart2 = Ds.Tables["rsPart2"];
                    // Only row 0 of the result is overwritten, so the criteria must match at least
                    // one part2new13 row whenever customer rows exist.
                    if (frmSelectAudit13.Dt_rsCustomer.Rows.Count > 0)
                    {
                        rsPart2.Rows[0]["panno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["panno"].ToString();
                        rsPart2.Rows[0]["ptrno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ptrno"].ToString();
                        rsPart2.Rows[0]["ptrdate"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ptrdate"];
                        rsPart2.Rows[0]["pteno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["pteno"].ToString();
                        rsPart2.Rows[0]["ptedate"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ptedate"];
                        rsPart2.Rows[0]["eligibilitycertno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"].ToString();
                        rsPart2.Rows[0]["ecno"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ecno"].ToString();
                        rsPart2.Rows[0]["part2_1c_6"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["RcNoLuxuryAct"] + "";
                        rsPart2.Rows[0]["part2_1c_8"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["RcNoGoodsAct"] + "";
                        rsPart2.Rows[0]["part2_1c_9"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["RcNoSugarCaneAct"] + "";
                        rsPart2.Rows[0]["part2_1c_12"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ECCNo"].ToString();
                        rsPart2.Rows[0]["part2_1c_13"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ImportExportcode"].ToString();
                        rsPart2.Rows[0]["part2_1c_14"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["STRN"].ToString();
                        string ab = frmSelectAudit13.Dt_rsCustomer.Rows[0]["FlatNo"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Building"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Street"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Address"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Address1"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["City"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["Taluka"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["District"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["District"]
                        + " " + frmSelectAudit13.Dt_rsCustomer.Rows[0]["PinCode"];
                        rsPart2.Rows[0]["part2_2d"] = ab == "" ? "" : ab.ToString();

                        rsPart2.Rows[0]["manufacturer"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Manufacturer"];
                        rsPart2.Rows[0]["restaurant"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Hotelier"];
                        rsPart2.Rows[0]["reseller"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Reseller"];
                        rsPart2.Rows[0]["wholesaler"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Wholeseller"];
                        rsPart2.Rows[0]["importer"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Importer"];
                        rsPart2.Rows[0]["liquor"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Liquor"];
                        rsPart2.Rows[0]["works_contractor"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["WorksContactor"];
                        rsPart2.Rows[0]["job_worker"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Jobworker"];
                        rsPart2.Rows[0]["constitution"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["constitution"];
                        rsPart2.Rows[0]["auditee_email"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Email"];
                        if (Convert.ToInt16(frmSelectAudit13.Dt_rsCustomer.Rows[0]["Others"]) == 1)
                            rsPart2.Rows[0]["otherG"] = "Yes";
                        else
                            rsPart2.Rows[0]["otherG"] = "No";
                        if (frmSelectAudit13.Dt_rsCustomer.Rows[0]["MobileNo"].ToString() == "")
                            rsPart2.Rows[0]["auditee_phone"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PhoneNo"];
                        else
                            rsPart2.Rows[0]["auditee_phone"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["MobileNo"];
                        commodity = new string[100];
                        schedule = new string[100];
                        for (int j = 0; j < 100; j++)
                        {
                            commodity[j] = "";
                            schedule[j] = "";
                        }
                        for (int j = 0; j < frmSelectAudit13.Dt_rsCustomer.Rows.Count; j++)
                        {
                            commodity[j] = frmSelectAudit13.Dt_rsCustomer.Rows[j]["Commodity"].ToString();
                            schedule[j] = frmSelectAudit13.Dt_rsCustomer.Rows[j]["ScheduleEntry"].ToString();
                        }
                        rsPart2.Rows[0]["part2_2c_1"] = commodity[0] == "" ? "" : commodity[0].ToString();
                        rsPart2.Rows[0]["part2_2c_s1"] = schedule[0] == "" ? "" : schedule[0].ToString();
                        rsPart2.Rows[0]["part2_2c_2"] = commodity[1] == "" ? "" : commodity[1].ToString();
                        rsPart2.Rows[0]["part2_2c_s2"] = schedule[1] == "" ? "" : schedule[1].ToString();
                        rsPart2.Rows[0]["part2_2c_3"] = commodity[2] == "" ? "" : commodity[2].ToString();
                        rsPart2.Rows[0]["part2_2c_s3"] = schedule[2] == "" ? "" : schedule[2].ToString();
                        rsPart2.Rows[0]["part2_2c_4"] = commodity[3] == "" ? "" : commodity[3].ToString();
                        rsPart2.Rows[0]["part2_2c_s4"] = schedule[3] == "" ? "" : schedule[3].ToString();
                        rsPart2.Rows[0]["part2_2c_5"] = commodity[4] == "" ? "" : commodity[4].ToString();
                        rsPart2.Rows[0]["part2_2c_s5"] = schedule[4] == "" ? "" : schedule[4].ToString();
                        // The UPDATE produced by the command builder needs key information from
                        // the SELECT * query, so part2new13 must have a primary key or unique
                        // column for this save to work.
                        Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                        builder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                        Da.UpdateCommand = builder.GetUpdateCommand();
                        Da.Update(rsPart2);
                    }
                }
                // rsBank receives the audit's bank rows, and rsReceipt holds the customer's rows
                // read from Bank.
                System.Data.DataTable rsBank;
                System.Data.DataTable rsReceipt;
                // On a revised save the audit's existing bank rows are deleted first, so the copy
                // below replaces them instead of adding to them.
                if (frmSelectAudit13.RevisedUpdate == true)
                {
                    str = "DELETE FROM AuditBank13new where auditid=@auditid";
                    // ExecuteNonQuery needs an open connection, whereas Fill opens and closes a
                    // closed connection by itself; hence the state check.
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(str, Con);
                    sqlcomm.Parameters.AddWithValue("@auditid", auditid.Text);
                    sqlcomm.ExecuteNonQuery();
                }
                

                // This is a schema-only query again; the empty table gives NewRow the
                // AuditBank13new columns and gives Da1's builder an INSERT to generate.
                str = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new where 1=2";
                if (Con.State == ConnectionState.Closed) Con.Open();
                System.Data.SqlClient.SqlDataAdapter Da1 = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                rsBank = new System.Data.DataTable();
                Da1.Fill(rsBank);
                // Rows are matched on the customercode and yearid text boxes and come back ordered
                // by BankName, which sets their insert order.
                str = "SELECT BankName,Branch,AccountNo,ID FROM Bank where customercode=@customercode and yearid=@yearid order by BankName";
                Ds = new DataSet();
                System.Data.SqlClient.SqlCommand bankCmd = new System.Data.SqlClient.SqlCommand(str, Con);
                bankCmd.Parameters.AddWithValue("@customercode", customercode.Text);
                bankCmd.Parameters.AddWithValue("@yearid", yearid.Text);
                Da = new System.Data.SqlClient.SqlDataAdapter(bankCmd);
                Da.Fill(Ds, "rsBank");
                rsReceipt = Ds.Tables["rsBank"];
                if (rsReceipt.Rows.Count > 0)
                {
                    for (int i = 0; i < rsReceipt.Rows.Count; i++)
                    {
                        System.Data.DataRow myrow2 = rsBank.NewRow();
                        // Each audit row takes the ID of its source Bank row rather than receiving
                        // a new one.
                        myrow2["ID"] = rsReceipt.Rows[i]["ID"];
                        myrow2["BankName"] = rsReceipt.Rows[i]["BankName"];
                        myrow2["Branch"] = rsReceipt.Rows[i]["Branch"];
                        myrow2["AccountNo"] = rsReceipt.Rows[i]["AccountNo"];
                        // A non-numeric audit id makes Convert.ToInt64 throw, and the whole copy
                        // stops in the catch block.
                        myrow2["auditid"] = Convert.ToInt64(auditid.Text);
                        rsBank.Rows.Add(myrow2);
                    }
                    // The builder and Update run only when at least one bank row was copied; with
                    // no rows nothing is sent.
                    SqlCommandBuilder builder = new SqlCommandBuilder(Da1);
                    Da1.Update(rsBank);
                }

                System.Data.DataTable rsPlaces;
                System.Data.DataTable rsDealerAdditionalPlaces;
                if (frmSelectAudit13.RevisedUpdate)
                {
                    // The audit id is converted to Int64 before it is concatenated, so only a
                    // number reaches the SQL text.
                    str = "DELETE FROM AdditionalPlaces13new where auditid=" + Convert.ToInt64(auditid.Text) + "";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(str, Con);
                    sqlcomm.ExecuteNonQuery();
                }

                // Same schema-only pattern as for banks, here giving the AdditionalPlaces13new
                // columns for the rows copied below.
                str = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM AdditionalPlaces13new where 1=2";
                if (Con.State == ConnectionState.Closed) Con.Open();
                System.Data.SqlClient.SqlDataAdapter Da2 = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                rsPlaces = new System.Data.DataTable();
                Da2.Fill(rsPlaces);
                str = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,ID,wef";
                str += " FROM DealerAdditionalPlaces inner join YearMaster on DealerAdditionalPlaces.yearid=YearMaster.yearid";
                str += " Where CustCode = @customercode And DealerAdditionalPlaces.YearID = @yearid ";
                // YearFrom and YearTo are built into day-month-year strings and cast to
                // smalldatetime, so a place is copied only if its wef falls between 1 April of
                // YearFrom and 31 March of YearTo.
                str += " and  wef between cast('01/Apr/'+ YearMaster.YearFrom as smalldatetime) and  cast('31/Mar/' + YearMaster.YearTo as smalldatetime)";
                str += " order by additionalplaces";
                Ds = new DataSet();
                System.Data.SqlClient.SqlCommand placesCmd = new System.Data.SqlClient.SqlCommand(str, Con);
                placesCmd.Parameters.AddWithValue("@customercode", customercode.Text);
                placesCmd.Parameters.AddWithValue("@yearid", yearid.Text);
                Da = new System.Data.SqlClient.SqlDataAdapter(placesCmd);
                Da.Fill(Ds, "rsDealerAdditionalPlaces");
                rsDealerAdditionalPlaces = Ds.Tables["rsDealerAdditionalPlaces"];
                if (rsDealerAdditionalPlaces.Rows.Count > 0)
                {
                    for (int i = 0; i < rsDealerAdditionalPlaces.Rows.Count; i++)
                    {
                        // wef is selected for the filter but not copied; the ID again comes from
                        // the source row.
                        System.Data.DataRow myrow3 = rsPlaces.NewRow();
                        myrow3["ID"] = rsDealerAdditionalPlaces.Rows[i]["ID"];
                        myrow3["AdditionalPlaces"] = rsDealerAdditionalPlaces.Rows[i]["AdditionalPlaces"];
                        myrow3["buildingname"] = rsDealerAdditionalPlaces.Rows[i]["buildingname"];
                        myrow3["street"] = rsDealerAdditionalPlaces.Rows[i]["street"];
                        myrow3["city"] = rsDealerAdditionalPlaces.Rows[i]["city"];
                        myrow3["pincode"] = rsDealerAdditionalPlaces.Rows[i]["pincode"];
                        myrow3["district"] = rsDealerAdditionalPlaces.Rows[i]["district"];
                        // The audit id is assigned as text and converted by the DataColumn to the
                        // column's type.
                        myrow3["auditid"] = auditid.Text;
                        rsPlaces.Rows.Add(myrow3);
                    }
                    SqlCommandBuilder builder = new SqlCommandBuilder(Da2);
                    Da2.Update(rsPlaces);
                }
              
            }
            catch (Exception er)
            {
                // Steps saved before an exception stay saved, because no transaction wraps the
                // deletes and inserts above.
                Fun.RaiseError(er, "commonPart2", "frmPart1New13.cs");
            }
        }
        /// <summary>
        /// Loads the audit's AnnexureSubmnew13 row, fills it from part1new13, the form's VAT/CST
        /// boxes and Audit13new, and saves it in two updates.
        /// </summary>
        void updateSubM()
        {
            try
            {
                DataTable rsSubM;
                DataTable rspart1;
                System.Data.SqlClient.SqlCommandBuilder Builder = new System.Data.SqlClient.SqlCommandBuilder();

                // str keeps this SELECT for the rest of the method because both later updates
                // rebuild their adapters from it; the other lookups use s, so str stays intact.
                str = "SELECT ID,TransactionID,TransactionDate,CAName,CAFirmName,tinvat1,tinvat2,MemberShipNo,VAT1,VAT2,VAT3,VAT4,VAT5,VAT6,VAT7,VAT8,CST1,CST2,CST3,CST4,CST5,CST6,CST7,CST8 FROM AnnexureSubmnew13 WHERE Auditid =" + Convert.ToInt64(auditid.Text);
                Ds = new DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsSubM");
                rsSubM = Ds.Tables["rsSubM"];

                string s = "SELECT TransID, TransDate, Part1_memberno FROM part1new13 WHERE Auditid =" + Convert.ToInt64(auditid.Text);
                Ds = new DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];

                // With no Part 1 row nothing here is written; with no Submission row the Update
                // below has no changes to send.
                if (rspart1.Rows.Count > 0)
                {
                    if (rsSubM.Rows.Count > 0)
                    {
                        rsSubM.Rows[0]["TransactionID"] = rspart1.Rows[0]["transID"];
                        rsSubM.Rows[0]["TransactionDate"] = rspart1.Rows[0]["transDate"];
                        rsSubM.Rows[0]["MemberShipNo"] = rspart1.Rows[0]["Part1_memberno"];                       

                        rsSubM.Rows[0]["VAT1"] = (part1_6_i_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_i_v.Text);
                        rsSubM.Rows[0]["VAT2"] = (part1_6_ii_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_ii_v.Text);
                        rsSubM.Rows[0]["VAT3"] = (part1_6_iii_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_iii_v.Text);
                        rsSubM.Rows[0]["VAT4"] = (part1_6_iv_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_iv_v.Text);
                        rsSubM.Rows[0]["VAT5"] = (part1_6_v_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_v_v.Text);
                        rsSubM.Rows[0]["VAT6"] = (part1_6_vi_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_vi_v.Text);
                        rsSubM.Rows[0]["VAT7"] = (part1_6_vii_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_vii_v.Text);
                        rsSubM.Rows[0]["VAT8"] = (part1_6_viii_v.Text == "") ? 0.0 : Convert.ToDouble(part1_6_viii_v.Text);
                        rsSubM.Rows[0]["CST1"] = (part1_6_i_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_i_c.Text);
                        rsSubM.Rows[0]["CST2"] = (part1_6_ii_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_ii_c.Text);
                        rsSubM.Rows[0]["CST3"] = (part1_6_iii_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_iii_c.Text);
                        rsSubM.Rows[0]["CST4"] = (part1_6_iv_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_iv_c.Text);
                        rsSubM.Rows[0]["CST5"] = (part1_6_v_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_v_c.Text);
                        rsSubM.Rows[0]["CST6"] = (part1_6_vi_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_vi_c.Text);
                        rsSubM.Rows[0]["CST7"] = (part1_6_vii_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_vii_c.Text);
                        rsSubM.Rows[0]["CST8"] = (part1_6_viii_c.Text == "") ? 0.0 : Convert.ToDouble(part1_6_viii_c.Text);
                    }
                    // The command builder takes key information from the ID column in str's
                    // SELECT, which the generated UPDATE needs.
                    Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                    Builder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                    Da.UpdateCommand = Builder.GetUpdateCommand();
                    Da.Update(rsSubM);
                }

                System.Data.DataTable rsAudit;

                // Reads the CA name, firm name and TIN stored on the audit itself.
                s = "SELECT CAName, CAFirmName, tinvat FROM Audit13new WHERE Auditid =" + Convert.ToInt64(auditid.Text);
                Ds = new DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Da.Fill(Ds, "rsAudit");
                rsAudit = Ds.Tables["rsAudit"];

                if (rsAudit.Rows.Count > 0)
                {
                    if (rsSubM.Rows.Count > 0)
                    {
                        rsSubM.Rows[0]["CAName"] = rsAudit.Rows[0]["CAName"];
                        rsSubM.Rows[0]["CAFirmName"] = rsAudit.Rows[0]["CAFirmName"];
                        // Both TIN columns receive the same tinvat value.
                        rsSubM.Rows[0]["tinvat1"] = rsAudit.Rows[0]["tinvat"];
                        rsSubM.Rows[0]["tinvat2"] = rsAudit.Rows[0]["tinvat"];
                    }
                    // The first Update accepted its changes, so this second Update sends only the
                    // CA fields set just above.
                    Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                    Builder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                    Da.UpdateCommand = Builder.GetUpdateCommand();
                    Da.Update(rsSubM);
                }
            }
            catch (Exception er)
            {
                Fun.RaiseError(er, "UpdateSubm", "frmPart1New13.cs");
            }
        }
        /// <summary>
        /// Deletes the audit's annexure rows from each listed table through Fun.Delete, keyed on
        /// Auditid.
        /// </summary>
        void UpdateAnnexure()
        {
            try
            {
                // A blank audit id skips every delete, since Convert.ToInt64 cannot parse an empty
                // string.
                if (auditid.Text != "")
                {
                    // The Payment and RAO tables are cleared only when replaceAB equals 6; for any
                    // other value their rows remain.
                    if (replaceAB == 6)
                    {
                        Fun.Delete("AnnexurePaymentnew13", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureRAOnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    }
                    Fun.Delete("AnnexureTDSnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureSubmnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection1new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection2new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection3new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection4new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection5new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection6new13", "Auditid", Convert.ToInt64(auditid.Text));
                }
            }
            catch (Exception er)
            {
                Fun.RaiseError(er, "UpdateAnnexure", "frmPart1New13.cs");
            }
        }
        #region "Events"

        /// <summary>
        /// Each edit of the firm name is mirrored into the two other firm-name boxes, so they
        /// always show the same text.
        /// </summary>
        private void cafirmname_TextChanged(object sender, EventArgs e)
        {
            SIPLcafirmname.Text = cafirmname.Text;
            cafirmname1.Text = cafirmname.Text;
        }
        /// <summary>
        /// On each activation the form reloads the record for Audit13newid through Display, or
        /// clears StrName when the id is 0, and then picks a toolbar layout from the shared
        /// MDIMain.flgpart1new13 flag.
        /// </summary>
        private void frmPart1New13_Activated(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Audit13newid == 0)
                StrName = "";
            else
                Display("auditid=" + Audit13newid + " ");
            // The cast assumes the form is hosted in an MDIMain parent; any other parent makes it
            // throw.
            MDIMain mdimain = (MDIMain)MdiParent;
            // An empty flag gives the load toolbar, Add or Edit the add toolbar and Display the
            // browse toolbar; any other value leaves the toolbar as it is.
            if (MDIMain.flgpart1new13 == "")
                mdimain.ToolBarFrmLoad();
            else if (MDIMain.flgpart1new13 == "Add" || MDIMain.flgpart1new13 == "Edit")
                mdimain.ToolBarAdd();
            else if (MDIMain.flgpart1new13 == "Display")
                mdimain.ToolBarBrowse();
            Cursor.Current = Cursors.Default;
        }
       

        //part1_1b
        private void part1_1b_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Selecting 1b disables the 1a controls and 1c dates, enables the 1b combo and dates
            // plus part1_8, and clears the combo choices; unchecking does nothing, because the
            // newly checked option's handler sets the state.
            if (part1_1b.Checked == true)
            {
                part1_3.Enabled = false;
                part1_4.Enabled = false;
                part1_5.Enabled = false;
                cafirmname1.Enabled = false;

                part1_1a_todatefy.Enabled = false;
                part1_1a_todatefy1.Enabled = false;
                part1_1a_todatefy2.Enabled = false;

                part_1b.Enabled = true;
                // A SelectedIndex of -1 clears any earlier choice, so the user must pick again
                // after switching options.
                part_1b.SelectedIndex = -1;
                part1_1b_todatefy3.Enabled = true;
                part1_1b_todatefy4.Enabled = true;

                part1_8.Enabled = true;
                part1_8.SelectedIndex = -1;
                part1_9.Enabled = false;
                part1_9.SelectedIndex = -1;
                part1_1c_todatefy5.Enabled = false;
                part1_1c_todatefy6.Enabled = false;
            }
        }
        //part1_1c
        private void part1_1c_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mirrors the 1b handler: it enables only the 1c dates and part1_9 and disables and
            // clears the 1a and 1b controls and part1_8.
            if (part1_1c.Checked == true)
            {
                part1_3.Enabled = false;
                part1_4.Enabled = false;
                part1_5.Enabled = false;
                cafirmname1.Enabled = false;

                part1_1a_todatefy.Enabled = false;
                part1_1a_todatefy1.Enabled = false;
                part1_1a_todatefy2.Enabled = false;

                part_1b.Enabled = false;
                part_1b.SelectedIndex = -1;
                part1_1b_todatefy3.Enabled = false;
                part1_1b_todatefy4.Enabled = false;

                part1_8.Enabled = false;
                part1_8.SelectedIndex = -1;
                part1_9.Enabled = true;
                part1_9.SelectedIndex = -1;

                part1_1c_todatefy5.Enabled = true;
                part1_1c_todatefy6.Enabled = true;
            }
        }
        //part1_2
        private void part1_2b_a_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Each 2b handler passes its remark box (the combo name plus "_r") and its combo to
            // cmbYesNo.
            cmbYesNo(part1_2b_a_r, part1_2b_a);
        }

      
        /// <summary>
        /// "No" enables the remark box and clears it only if it holds "N.A.", so typed remarks
        /// survive; "Yes" and "N.A." both set "N.A." and lock the box; any other combo text leaves
        /// the box unchanged.
        /// </summary>
        private void cmbYesNo(TextBox iTB, ComboBox iCombo)
        {
            if (iCombo.Text == "No")
            {
                if (iTB.Text == "N.A.")
                    iTB.Text = "";
                iTB.Enabled = true;
            }
            else if (iCombo.Text == "Yes")
            {
                iTB.Text = "N.A.";
                iTB.Enabled = false;
            }
            else if (iCombo.Text == "N.A.")
            {
                iTB.Text = "N.A.";
                iTB.Enabled = false;
            }
        }
        /// <summary>
        /// Items b through l follow the same pairing as item a, so each has its own remark box.
        /// </summary>
        private void part1_2b_b_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_b_r, part1_2b_b);
        }

        private void part1_2b_c_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_c_r, part1_2b_c);
        }

        private void part1_2b_d_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_d_r, part1_2b_d);
        }

        private void part1_2b_e_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_e_r, part1_2b_e);
        }
        private void part1_2b_f_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_f_r, part1_2b_f);
        }
        private void part1_2b_g_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_g_r, part1_2b_g);
        }
        private void part1_2b_h_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_h_r, part1_2b_h);
        }
        private void part1_2b_i_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_i_r, part1_2b_i);
        }

        private void part1_2b_j_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_j_r, part1_2b_j);
        }
        private void part1_2b_k_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_k_r, part1_2b_k);
        }
        private void part1_2b_l_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Item l is the last of the twelve 2b handlers, a through l.
            cmbYesNo(part1_2b_l_r, part1_2b_l);
        }

        #endregion
    }
}
