/*
 * Copies a dealer's master data for the chosen year and customer code into a new set of audit
 * records. saveDealerInfo reads the dealer joined with its CA, STO, signature, constitution, EC
 * and commodity rows. It inserts one Audit13new row and uses that row's new identity as the
 * auditid for rows in part1new13, part2new, AuditBank13new and additionalplaces13new. The form
 * fields Con, Cmd, Da, excelAudit13new, excelpart1id, cstflag and CST are shared state:
 * excelAudit13new must be set before any child row is built, and excelpart1id before
 * addtable3Part1 reopens the part1new13 row to fill its table 3 figures from CST. Both methods
 * pass any exception to Fun.RaiseError instead of rethrowing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
 
namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds and inserts the audit header and its child rows for the customer in
        /// txtcustomercode and the year in txtyearid. Nothing is written when the dealer query
        /// returns no row. Each adapter Update commits on its own, so a failure part-way leaves the
        /// rows already inserted in place and reports the error through the catch block.
        /// </summary>
        private void saveDealerInfo()
        {
            try
            {
                // Con is a shared form connection; it is opened only if not already open and is
                // left open for the other commands in this method and in addtable3Part1.
                if (Con.State != ConnectionState.Open) Con.Open();

                // The CA and STO address columns are aliased with CA or STO prefixes so they do
                // not clash with the Customer columns of the same names; the code below reads them
                // by those aliases, such as CAMobileNo or CAAddress.
                String Qry = "SELECT  Constitution.Constitution , signature.Signature , STO.ChargeNo , STO.STOName , STO.Designation ,";
                Qry += "STO.Address as STOAddress , STO.Address1 as STOAddress1, STO.City as STOCity, STO.Taluka as STOTaluka,";
                Qry += "STO.District as STODistrict , STO.State as STOState, STO.PinCode as STOPinCode, STO.PhoneNo as STOPhoneNo,";
                Qry += "STO.FaxNo as STOFaxNo , STO.MobileNo as STOMobileNo, STO.Email as STOEmail, STO.Website as STOWebsite ,";
                Qry += "CA.MemberShipNo , CA.Constitution AS CAConstitution, CA.CAName ,CA.CAFirmName ,CA.Designation ,";
                Qry += "CA.Address as CAAddress, CA.Address1 as CAAddress1 , CA.City as CACity , CA.Taluka as CATaluka ,";
                Qry += "CA.District as CADistrict , CA.State as CAState , CA.PinCode as CAPinCode , CA.PhoneNo as CAPhoneNo,";
                Qry += "CA.FaxNo as CAFaxNo , CA.MobileNo as CAMobileNo, CA.Email as CAEmail , CA.Website as CAWebsite ,";
                Qry += "Customer.CustomerCode ,  Customer.Name , Customer.Address , Customer.Address1 , Customer.City ,";
                Qry += "Customer.FlatNo , Customer.Building , Customer.Street , Customer.FileNo, Customer.Taluka , Customer.District ,";
                Qry += "Customer.State , Customer.PinCode , Customer.PhoneNo , Customer.FaxNo , Customer.MobileNo , Customer.Email ,";
                Qry += "Customer.Website , Customer.SignatureName , Customer.BSTNo , Customer.BSTDate , Customer.CSTNo ,";
                Qry += "Customer.CSTDate , Customer.ECNo , Customer.EcNoDate , Customer.VATNo, Customer.VATDate , Customer.ShopActNo ,";
                Qry += "Customer.ShopActDate , Customer.DateOFCommencement , Customer.PTENo , Customer.PTEDate , Customer.PTRNo ,";
                Qry += "Customer.PTRDate , Customer.TDSNo , Customer.TDSDate , Customer.PanNo , Customer.Importer , Customer.Exporter ,";
                Qry += "Customer.Manufacturer , Customer.Reseller, Customer.Hotelier, Customer.Wholeseller, Customer.WorksContactor, ";
                Qry += "Customer.Leasing, Customer.CommissionAgent, Customer.Efiling, Customer.MSDealer, Customer.Jobworker, ";
                Qry += "Customer.Others, Customer.OtherBusiness, Customer.LYLBelow12, Customer.LYL12to1Lac , Customer.LYLAbove1Lac,";
                Qry += "Customer.NewRegistration , Customer.EOD31 , Customer.EODType , Customer.EOU, Customer.CompositionCaterer,";
                Qry += "Customer.CompositionHotel, Customer.CompositionBaker,Customer.CompositionRetailer, Customer.CompositionMotor,";
                Qry += "Customer.NPVPayment, Customer.SetoffRM, Customer.PurchaseValueRM, Customer.SetoffCA, Customer.PurchaseValueCA,";
                Qry += "Customer.SetoffET, Customer.PurchaseValueET, Customer.Sales, Customer.Medicine, Customer.ExemptionType,";
                Qry += "Customer.TINVAT, Customer.TINCST, Customer.TINVATDate, Customer.TINCSTDate, Customer.CompositionType,";
                Qry += "Customer.ChallanType, Customer.Liquor, Customer.UnitType, Customer.RetailerType, Customer.Juridiction,";
                Qry += "Customer.RcNoLuxuryAct, Customer.RcNoGoodsAct, Customer.RcNoSugarCaneAct, Customer.ECCNo,";
                Qry += "Customer.ImportExportcode, Customer.STRN, CustomerEC.TotalCeilingOrg,";
                Qry += "isnull(CustomerEC.EODPercentage,0) as EODPercentage,  CustomerEC.EleigibilityCertificateNo,";
                Qry += "CustomerCommodity.commodity,CustomerCommodity.ScheduleEntry ";
                // Every join is a LEFT OUTER JOIN, so the dealer row comes back even when it has
                // no CA, STO, EC or commodity data, and those columns are then DBNull.
                // CustomerCommodity adds one result row per commodity, so the dealer fields repeat
                // on each row; row 0 supplies the single-valued fields below.
                Qry += "FROM  Customer LEFT OUTER JOIN ";
                Qry += "CustomerEC ON  Customer.CustomerCode = dbo.CustomerEC.CustomerCode LEFT Outer Join ";
                Qry += "CustomerCommodity ON Customer.CustomerId= dbo.CustomerCommodity.CustomerId LEFT Outer Join ";
                Qry += "STO ON Customer.STOID = STO.STOID LEFT OUTER JOIN ";
                Qry += "signature ON Customer.SignatureID = signature.SignatureID LEFT OUTER Join ";
                Qry += "Constitution ON Customer.ConstitutionID = Constitution.ConstitutionID LEFT Outer Join ";
                Qry += "CA ON Customer.CAId = CA.CAID ";
                Qry = Qry + "where customer.yearid=@yearid and customer.customercode=@customercode ";

                // Cmd is shared, so its parameters are cleared before this query's two are added;
                // otherwise parameters left from an earlier use of Cmd would still be attached.
                Cmd.CommandText = Qry;
                Cmd.Connection = Con;
                Cmd.Parameters.Clear();
                // Both parameters take the raw text box strings, so SQL Server converts them to
                // the column types when the query runs.
                Cmd.Parameters.AddWithValue("@yearid", txtyearid.Text);
                Cmd.Parameters.AddWithValue("@customercode", txtcustomercode.Text);
                Da = new SqlDataAdapter(Cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                Da.Fill(ds, "dealerinfo");

                // Only a dealer found for this year and code leads to any insert; with zero rows
                // the method ends without saving anything and without a message.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The 1=2 filter returns no rows but still loads the table's schema, so NewRow
                    // gets every Audit13new column and SqlCommandBuilder can later generate an
                    // INSERT from it.
                    String SEL = "Select * from Audit13new where 1=2";
                    SqlCommand cmd1 = new SqlCommand(SEL, Con);
                    DataSet ds2 = new DataSet();
                    SqlDataAdapter Da1 = new SqlDataAdapter(cmd1);
                    ds2.Clear();
                    Da1.Fill(ds2);
                    DataRow dr = ds2.Tables[0].NewRow();
                    dr["yearid"] = txtyearid.Text;
                    dr["customercode"] = txtcustomercode.Text;
                    dr["name"] = ds.Tables[0].Rows[0]["name"];
                    dr["tinvat"] = ds.Tables[0].Rows[0]["tinvat"];
                    dr["tincst"] = ds.Tables[0].Rows[0]["tincst"];
                    // lblYear.Text is read as a nine-character year span: characters 0–3 give the
                    // start year for 01/04 and characters 5–8 give the end year for 31/03. For a
                    // label of the form AAAA-BBBB this yields 01/04/AAAA and 31/03/BBBB. A shorter
                    // label throws and the catch block reports it.
                    dr["fromdate"] = "01/04/" + lblYear.Text.Substring(0, 4);
                    dr["todate"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    dr["caname"] = ds.Tables[0].Rows[0]["caname"];
                    dr["cafirmname"] = ds.Tables[0].Rows[0]["cafirmname"];
                    dr["challantype"] = ds.Tables[0].Rows[0]["challantype"];
                    dr["importrem"] = 1;
                    // A database null arrives as DBNull, which Convert.ToString turns into an
                    // empty string, so the empty-string test is the one that catches it. In that
                    // case, and in the '04-Konkan Bhavan' case after its message, the juridiction
                    // column is left unset and the save carries on.
                    if (ds.Tables[0].Rows[0]["Juridiction"] == null || Convert.ToString(ds.Tables[0].Rows[0]["Juridiction"]) == "")
                    {
                    }

                    else if (Convert.ToString(ds.Tables[0].Rows[0]["Juridiction"]) == "04-Konkan Bhavan")
                        MessageBox.Show("ST Office Juridiction in dealer details is '04-Konkan Bhavan'.\n '04-Konkan Bhavan' is not available for Audit.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else dr["juridiction"] = "" + ds.Tables[0].Rows[0]["Juridiction"];
                    dr["Mixchallantype"] = "";
                    // The new row is in Added state, so the Update below sends it as an INSERT.
                    ds2.Tables[0].Rows.Add(dr);
                    SqlCommandBuilder SqlCommandBuilder1 = new SqlCommandBuilder(Da1);
                    Da1.InsertCommand = SqlCommandBuilder1.GetInsertCommand();
                    Da1.InsertCommand.CommandText += "SELECT SCOPE_IDENTITY()";
                    SqlParameter prm = new SqlParameter("@Identity", SqlDbType.BigInt, 0, "AuditId");
                    prm.Direction = ParameterDirection.Output;
                    Da1.InsertCommand.Parameters.Add(prm);
                    Da1.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

                    // A fresh adapter gets the builder's commands. Only InsertCommand matters here
                    // because the table holds just the one Added row.
                    SqlDataAdapter Da = new SqlDataAdapter();
                    Da.DeleteCommand = Da1.DeleteCommand;
                    Da.InsertCommand = Da1.InsertCommand;
                    Da.UpdateCommand = Da1.UpdateCommand;
                    Da.Update(ds2.Tables[0]);
                    // SCOPE_IDENTITY returns a numeric value, which is converted to int. This id
                    // becomes the auditid of every child row written below, so it must be set
                    // before any of them is built.
                    excelAudit13new = Convert.ToInt32(ds2.Tables[0].Rows[0]["Column1"]);



                    // The same empty-schema technique creates the part1new13 row.
                    String SQ1 = "select * from part1new13 where 1=2";
                    SqlCommand CMD1 = new SqlCommand(SQ1, Con);
                    DataSet DS1 = new DataSet();
                    SqlDataAdapter DA1 = new SqlDataAdapter(CMD1);
                    DS1.Clear();
                    DA1.Fill(DS1);
                    DataRow DR1 = DS1.Tables[0].NewRow();
                    DR1["auditid"] = excelAudit13new;
                    DR1["CAEmail"] = ds.Tables[0].Rows[0]["caemail"];
                    // The CA mobile number is preferred; the phone number is used only when the
                    // mobile is empty or null.
                    if (Convert.ToString(ds.Tables[0].Rows[0]["CAMobileNo"]) == "")
                    {
                        DR1["chart_phone"] = "" + ds.Tables[0].Rows[0]["CAPhoneNo"];
                    }
                    else
                    {
                        DR1["chart_phone"] = "" + ds.Tables[0].Rows[0]["CAMobileNo"];
                    }
                    // The sign date and transdate are stored as dd/MM/yyyy text built from the
                    // machine's current date.
                    DR1["signdate"] = DateTime.Now.ToString("dd/MM/yyyy");
                    // A null part becomes an empty string when concatenated, so missing CA fields
                    // leave extra spaces rather than failing.
                    DR1["part1_partneradd"] = "" + ds.Tables[0].Rows[0]["CAAddress"] + " " + ds.Tables[0].Rows[0]["CAAddress1"] + "  " + ds.Tables[0].Rows[0]["CATaluka"] + " " + ds.Tables[0].Rows[0]["CACity"] + " " + ds.Tables[0].Rows[0]["CADistrict"] + " " + ds.Tables[0].Rows[0]["CAState"] + " " + ds.Tables[0].Rows[0]["CAPinCode"];
                    // Only an exact match on 'Partnership' gives 'Partner'. 'Proprietory', any
                    // other value and null all give 'Proprietor'.
                    if (Convert.ToString(ds.Tables[0].Rows[0]["CAConstitution"]) == "Proprietory")
                    {
                        DR1["part1_partnername"] = "Proprietor";
                    }
                    else if (Convert.ToString(ds.Tables[0].Rows[0]["CAConstitution"]) == "Partnership")
                    {
                        DR1["part1_partnername"] = "Partner";
                    }
                    else
                    {
                        DR1["part1_partnername"] = "Proprietor";
                    }
                    DR1["part1_memberno"] = ds.Tables[0].Rows[0]["MemberShipNo"];
                    DR1["part1_1a"] = 1;

                    // The challan type is read from lblchallantype, not from the dealer's
                    // challantype column. Each pair of codes sets one of the five schedule flags,
                    // and any other code sets none.
                    if (lblchallantype.Text == "221" || lblchallantype.Text == "231")
                    {
                        DR1["part1_sch1"] = 1;
                    }
                    else if (lblchallantype.Text == "222" || lblchallantype.Text == "232")
                    {
                        DR1["part1_sch2"] = 1;
                    }
                    else if (lblchallantype.Text == "223" || lblchallantype.Text == "233")
                    {
                        DR1["part1_sch3"] = 1;
                    }
                    else if (lblchallantype.Text == "224" || lblchallantype.Text == "234")
                    {
                        DR1["part1_sch4"] = 1;
                    }
                    else if (lblchallantype.Text == "225" || lblchallantype.Text == "235")
                    {
                        DR1["part1_sch5"] = 1;
                    }
                    // The sixth schedule flag depends only on cstflag, so it can be set together
                    // with one of the first five.
                    if (cstflag)
                    {
                        DR1["part1_sch6"] = 1;
                    }
                    // All seven period-end fields get the same 31/03 date built from characters
                    // 5–8 of lblYear.Text.
                    DR1["part1_1a_todatefy"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    DR1["part1_1a_todatefy1"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    DR1["part1_1a_todatefy2"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    DR1["part1_1b_todatefy3"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    DR1["part1_1b_todatefy4"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    DR1["part1_1c_todatefy5"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    DR1["part1_1c_todatefy6"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    // These are fixed default wordings written into every new part1new13 row; the
                    // dealer data does not change them.
                    DR1["part1_1"] = "me";
                    DR1["part1_2"] = "Chartered accountants";
                    DR1["part1_3"] = "me";
                    DR1["part1_4"] = "our";
                    DR1["part1_5"] = "Profit And Loss Account";
                    DR1["part1_8"] = "Profit And Loss Account";
                    DR1["part1_9"] = "Profit And Loss Account";
                    DR1["part1_6"] = "I";
                    DR1["part1_7"] = "my";
                    DR1["part1_17"] = "place";
                    DR1["part1_18"] = "principal place of business";
                    DR1["part1_5_has"] = "has";
                    DR1["part1_2a_2"] = "Yes";
                    DR1["part1_chAcc"] = "Chartered accountants";

                    // Each item from a to p (with oi) defaults to Yes, and its matching _r remark
                    // defaults to N.A.
                    DR1["part1_2b_a"] = "Yes";
                    DR1["part1_2b_b"] = "Yes";
                    DR1["part1_2b_c"] = "Yes";
                    DR1["part1_2b_d"] = "Yes";
                    DR1["part1_2b_e"] = "Yes";
                    DR1["part1_2b_f"] = "Yes";
                    DR1["part1_2b_g"] = "Yes";
                    DR1["part1_2b_h"] = "Yes";
                    DR1["part1_2b_i"] = "Yes";
                    DR1["part1_2b_j"] = "Yes";
                    DR1["part1_2b_k"] = "Yes";
                    DR1["part1_2b_l"] = "Yes";
                    DR1["part1_2b_m"] = "Yes";
                    DR1["part1_2b_n"] = "Yes";
                    DR1["part1_2b_oi"] = "Yes";
                    DR1["part1_2b_p"] = "Yes";
                    DR1["part1_2b_a_r"] = "N.A.";
                    DR1["part1_2b_b_r"] = "N.A.";
                    DR1["part1_2b_c_r"] = "N.A.";
                    DR1["part1_2b_d_r"] = "N.A.";
                    DR1["part1_2b_e_r"] = "N.A.";
                    DR1["part1_2b_f_r"] = "N.A.";
                    DR1["part1_2b_g_r"] = "N.A.";
                    DR1["part1_2b_h_r"] = "N.A.";
                    DR1["part1_2b_i_r"] = "N.A.";
                    DR1["part1_2b_j_r"] = "N.A.";
                    DR1["part1_2b_k_r"] = "N.A.";
                    DR1["part1_2b_l_r"] = "N.A.";
                    DR1["part1_2b_m_r"] = "N.A.";
                    DR1["part1_2b_n_r"] = "N.A.";
                    DR1["part1_2b_oi_r"] = "N.A.";
                    DR1["part1_2b_p_r"] = "N.A.";

                    DR1["transdate"] = DateTime.Now.ToString("dd/MM/yyyy");

                    // The combo text is compared without regard to case and stored in a fixed
                    // spelling. For example, 'QUARTERLY' is stored as 'Quarterly'. Any other text
                    // leaves part1_2a_1 unset.
                    if (cmbFillingtype.Text.ToUpper() == "Monthly".ToUpper())
                        DR1["part1_2a_1"] = "Monthly";
                    else if (cmbFillingtype.Text.ToUpper() == "Six-monthly".ToUpper())
                        DR1["part1_2a_1"] = "Six-monthly";
                    else if (cmbFillingtype.Text.ToUpper() == "Quarterly".ToUpper())
                        DR1["part1_2a_1"] = "Quarterly";
                    
                    // The part1new13 insert uses the same identity round trip as Audit13new, this
                    // time storing the new key in excelpart1id.
                    DS1.Tables[0].Rows.Add(DR1);
                    SqlCommandBuilder SCB = new SqlCommandBuilder(DA1);
                    DA1.InsertCommand = SCB.GetInsertCommand();
                    DA1.InsertCommand.CommandText += "SELECT SCOPE_IDENTITY()";
                    SqlParameter prm1 = new SqlParameter("@Identity", SqlDbType.BigInt, 0, "part1id");
                    prm1.Direction = ParameterDirection.Output;
                    DA1.InsertCommand.Parameters.Add(prm1);
                    DA1.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

                    SqlDataAdapter DA = new SqlDataAdapter();
                    DA.DeleteCommand = DA1.DeleteCommand;
                    DA.InsertCommand = DA1.InsertCommand;
                    DA.UpdateCommand = DA1.UpdateCommand;
                    DA.Update(DS1.Tables[0]);
                    excelpart1id = Convert.ToInt32(DS1.Tables[0].Rows[0]["Column1"]);

                    // addtable3Part1 looks the row up by excelpart1id, so it can run only after
                    // that id has been read back above.
                    if (cstflag) addtable3Part1();

                    // The part2new row is built now but added and saved only at the end, after the
                    // bank and additional-place rows.
                    String SQ2 = "select * from part2new where 1=2";
                    SqlCommand CMD2 = new SqlCommand(SQ2, Con);
                    DataSet DS2 = new DataSet();
                    SqlDataAdapter DA2 = new SqlDataAdapter(CMD2);
                    DS2.Clear();
                    DA2.Fill(DS2);
                    DataRow DR2 = DS2.Tables[0].NewRow();
                    DR2["auditid"] = excelAudit13new;

                    DR2["panno"] = ds.Tables[0].Rows[0]["panno"];
                    DR2["ptrno"] = ds.Tables[0].Rows[0]["ptrno"];
                    DR2["ptrdate"] = ds.Tables[0].Rows[0]["ptrdate"];
                    DR2["pteno"] = ds.Tables[0].Rows[0]["pteno"];
                    DR2["ptedate"] = ds.Tables[0].Rows[0]["ptedate"];
                    DR2["eligibilitycertno"] = ds.Tables[0].Rows[0]["EleigibilityCertificateNo"];
                    DR2["ecno"] = ds.Tables[0].Rows[0]["ecno"];
                    DR2["part2_1c_6"] = ds.Tables[0].Rows[0]["RcNoLuxuryAct"];
                    DR2["part2_1c_8"] = ds.Tables[0].Rows[0]["RcNoGoodsAct"];
                    DR2["part2_1c_9"] = ds.Tables[0].Rows[0]["RcNoSugarCaneAct"];
                    DR2["part2_1c_12"] = ds.Tables[0].Rows[0]["ECCNo"];
                    DR2["part2_1c_13"] = ds.Tables[0].Rows[0]["ImportExportcode"];
                    DR2["part2_1c_14"] = ds.Tables[0].Rows[0]["STRN"];

                    string address = "" + ds.Tables[0].Rows[0]["FlatNo"] + " " + ds.Tables[0].Rows[0]["Building"] + " " + ds.Tables[0].Rows[0]["Street"] + " " + ds.Tables[0].Rows[0]["Address"] + " " + ds.Tables[0].Rows[0]["Address1"] + " " + ds.Tables[0].Rows[0]["City"] + " " + ds.Tables[0].Rows[0]["Taluka"] + " " + ds.Tables[0].Rows[0]["District"] + " " + ds.Tables[0].Rows[0]["State"] + " " + ds.Tables[0].Rows[0]["PinCode"];
                    DR2["part2_2d"] = address ?? "";
                    DR2["manufacturer"] = ds.Tables[0].Rows[0]["Manufacturer"];
                    DR2["restaurant"] = ds.Tables[0].Rows[0]["Hotelier"];
                    DR2["reseller"] = ds.Tables[0].Rows[0]["Reseller"];
                    DR2["wholesaler"] = ds.Tables[0].Rows[0]["Wholeseller"];
                    DR2["importer"] = ds.Tables[0].Rows[0]["Importer"];
                    DR2["liquor"] = ds.Tables[0].Rows[0]["Liquor"];
                    DR2["works_contractor"] = ds.Tables[0].Rows[0]["WorksContactor"];
                    DR2["job_worker"] = ds.Tables[0].Rows[0]["Jobworker"];
                    // Others must convert to an integer; a null there throws, and the whole
                    // remaining save stops in the catch block.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["Others"]) == 1)
                        DR2["otherG"] = "Yes";
                    else DR2["otherG"] = "No";
                    DR2["constitution"] = ds.Tables[0].Rows[0]["constitution"];
                    DR2["auditee_email"] = ds.Tables[0].Rows[0]["Email"];
                    // The dealer's mobile number is preferred, and PhoneNo is used when the mobile
                    // is empty.
                    if (Convert.ToString(ds.Tables[0].Rows[0]["MobileNo"]) == "")
                        DR2["auditee_phone"] = ds.Tables[0].Rows[0]["PhoneNo"];
                    else
                        DR2["auditee_phone"] = ds.Tables[0].Rows[0]["MobileNo"];

                    // Each query row adds one commodity and schedule pair, because
                    // CustomerCommodity is joined in. The arrays hold 100 entries, and more rows
                    // than that would throw.
                    string[] commodity = new string[100];
                    string[] schedule = new string[100];
                    // Concatenating with an empty string turns DBNull into an empty string, so
                    // every filled slot is a non-null string.
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        commodity[i] = "" + ds.Tables[0].Rows[i]["Commodity"];
                        schedule[i] = "" + ds.Tables[0].Rows[i]["ScheduleEntry"];
                    }
                    // Only the first five pairs are stored. The ?? only affects slots past the row
                    // count: with three rows, slots 3 and 4 are still null and become empty
                    // strings.
                    DR2["part2_2c_1"] = commodity[0] ?? "";
                    DR2["part2_2c_s1"] = schedule[0] ?? "";
                    DR2["part2_2c_2"] = commodity[1] ?? "";
                    DR2["part2_2c_s2"] = schedule[1] ?? "";
                    DR2["part2_2c_3"] = commodity[2] ?? "";
                    DR2["part2_2c_s3"] = schedule[2] ?? "";
                    DR2["part2_2c_4"] = commodity[3] ?? "";
                    DR2["part2_2c_s4"] = schedule[3] ?? "";
                    DR2["part2_2c_5"] = commodity[4] ?? "";
                    DR2["part2_2c_s5"] = schedule[4] ?? "";
                    // Empty AuditBank13new schema that receives copies of the dealer's bank rows.
                    String SQ3 = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new where 1=2";
                    SqlCommand CMD3 = new SqlCommand(SQ3, Con);
                    DataSet DS3 = new DataSet();
                    SqlDataAdapter DA3 = new SqlDataAdapter(CMD3);
                    DS3.Clear();
                    DA3.Fill(DS3);

                    // Fetches the dealer's banks for the same customer and year, ordered by bank
                    // name.
                    String SQ11 = "SELECT BankName,Branch,AccountNo,ID FROM Bank where customercode=@customercode" +
                                " and yearid=@yearid order by BankName";
                    SqlCommand CMD11 = new SqlCommand(SQ11, Con);
                    CMD11.Parameters.AddWithValue("@customercode", txtcustomercode.Text);
                    CMD11.Parameters.AddWithValue("@yearid", txtyearid.Text);
                    DataSet DS11 = new DataSet();
                    SqlDataAdapter DA11 = new SqlDataAdapter(CMD11);
                    DS11.Clear();
                    DA11.Fill(DS11);
                    if(DS11.Tables[0].Rows.Count>0)
                    {
                        for (int i = 0; i <= DS11.Tables[0].Rows.Count - 1; i++)
                        {
                            // Each bank row is copied with its ID and tagged with the new audit
                            // id.
                            DataRow dr1 = DS11.Tables[0].Rows[i];
                            DataRow dr2 = DS3.Tables[0].NewRow();
                            dr2["ID"] = dr1["ID"];
                            dr2["BankName"] = dr1["BankName"];
                            dr2["Branch"] = dr1["Branch"];
                            dr2["AccountNo"] = dr1["AccountNo"];
                            dr2["auditid"] = Convert.ToInt32(excelAudit13new);
                            DS3.Tables[0].Rows.Add(dr2);
                        }
                        // Constructing the builder with DA3 attaches it to that adapter, so
                        // DA3.Update can generate the INSERT even though the variable is not read
                        // again.
                        SqlCommandBuilder cmdbldr2 = new SqlCommandBuilder(DA3);
                        DA3.Update(DS3.Tables[0]);
                    }
                    //----------------------------Additional Places-------------------------------------

                    String SQY = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM additionalplaces13new where 1=2";
                    // Empty additionalplaces13new schema that receives copies of the dealer's
                    // additional places.
                    SqlCommand CMDY = new SqlCommand(SQY, Con);
                    DataSet DSY = new DataSet();
                    SqlDataAdapter DAY = new SqlDataAdapter(CMDY);
                    DSY.Clear();
                    DAY.Fill(DSY);


                    // Only places whose wef date falls within the financial year are taken. The
                    // range runs from 01 April of YearMaster.YearFrom to 31 March of
                    // YearMaster.YearTo, both inclusive. wef is used for that filter but is not
                    // copied.
                    String SQL21 = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,ID,wef";
                    SQL21 += " FROM DealerAdditionalPlaces inner join YearMaster on DealerAdditionalPlaces.yearid=YearMaster.yearid";
                    SQL21 += " Where CustCode = @customercode And DealerAdditionalPlaces.YearID = @yearid ";
                    SQL21 += " and  wef between cast('01/Apr/'+ YearMaster.YearFrom as smalldatetime) and  cast('31/Mar/' + YearMaster.YearTo as smalldatetime)";
                    SQL21 += " order by additionalplaces";
                    SqlCommand CMD21 =  new SqlCommand(SQL21, Con);
                    CMD21.Parameters.AddWithValue("@customercode", txtcustomercode.Text);
                    CMD21.Parameters.AddWithValue("@yearid", txtyearid.Text);
                    DataSet DS21 = new DataSet();
                    SqlDataAdapter DA21 = new SqlDataAdapter(CMD21);
                    DS21.Clear();
                    DA21.Fill(DS21);
                    if (DS21.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i <= DS21.Tables[0].Rows.Count - 1; i++)
                        {
                            // Each place is copied with its ID and the new audit id.
                            DataRow dr1 = DS21.Tables[0].Rows[i];
                            DataRow dr2 = DSY.Tables[0].NewRow();
                            dr2["ID"] = dr1["ID"];
                            dr2["AdditionalPlaces"] = dr1["AdditionalPlaces"];
                            dr2["buildingname"] = dr1["buildingname"];
                            dr2["street"] = dr1["street"];
                            dr2["city"] = dr1["city"];
                            dr2["pincode"] = dr1["pincode"];
                            dr2["district"] = dr1["district"];
                            dr2["auditid"] = Convert.ToInt32(excelAudit13new);
                            DSY.Tables[0].Rows.Add(dr2);
                        }
                        // As with the bank rows, this builder supplies DAY's INSERT command when
                        // Update runs.
                        SqlCommandBuilder cmdbldef2 = new SqlCommandBuilder(DAY);
                        DAY.Update(DSY.Tables[0]);
                    }


                    // The part2new row is saved last, after the bank and place rows are inserted.
                    DS2.Tables[0].Rows.Add(DR2);
                    SqlCommandBuilder cmdbldr = new SqlCommandBuilder(DA2);
                    DA2.Update(DS2.Tables[0]);
                    // These two calls run only after every insert above has succeeded, because an
                    // exception jumps straight to the catch block.
                    updateSubM();
                    UpdateAnnexure();
                }
            }
            catch (Exception exc)
            {
                // The method name and file name are passed with the exception so the report shows
                // where it came from.
                Fun.RaiseError(exc, "saveDealerInfo", "frmimportFromRem2.cs");
            }
        }
        /// <summary>
        /// Fills the table 3 columns of the part1new13 row saved by saveDealerInfo from the first
        /// row of CST and stores the derived totals. It needs excelpart1id to be set and CST to
        /// hold at least one row.
        /// </summary>
        private void addtable3Part1()
        {
            try
            {
                // excelpart1id is an integer, so it is placed directly in the SQL text.
                String sql5 = "select * from part1new13 where part1id = " + excelpart1id;
                SqlCommand CMD5 = new SqlCommand(sql5, Con);
                DataSet DS5 = new DataSet();
                SqlDataAdapter DA5 = new SqlDataAdapter(CMD5);
                DS5.Clear();
                DA5.Fill(DS5);
                // If no row matches the id, Rows[0] throws and the catch block reports it.
                DataRow DR5 = DS5.Tables[0].Rows[0];

                // Each CST column is copied into both the _r and the _a field, so the two columns
                // start out equal. The c parts of v and the 3 parts of vi are set to zero.
                DR5["part1_tb3_i_r"] = CST.Rows[0]["1"];
                DR5["part1_tb3_i_a"] = CST.Rows[0]["1"];
                DR5["part1_tb3_iii_r"] = CST.Rows[0]["4"];
                DR5["part1_tb3_iii_a"] = CST.Rows[0]["4"];
                DR5["part1_tb3_iv_r"] = CST.Rows[0]["6"];
                DR5["part1_tb3_iv_a"] = CST.Rows[0]["6"];
                DR5["part1_tb3_v_c_r"] = 0;
                DR5["part1_tb3_v_c_a"] = 0;
                DR5["part1_tb3_v_a_r"] = CST.Rows[0]["10c"];
                DR5["part1_tb3_v_a_a"] = CST.Rows[0]["10c"];
                DR5["part1_tb3_v_b_r"] = CST.Rows[0]["10b"];
                DR5["part1_tb3_v_b_a"] = CST.Rows[0]["10b"];
                DR5["part1_tb3_vi_1_r"] = CST.Rows[0]["10a"];
                DR5["part1_tb3_vi_1_a"] = CST.Rows[0]["10a"];
                DR5["part1_tb3_vi_2_r"] = CST.Rows[0]["10d"];
                DR5["part1_tb3_vi_2_a"] = CST.Rows[0]["10d"];
                DR5["part1_tb3_vi_3_r"] = 0;
                DR5["part1_tb3_vi_3_a"] = 0;
                DR5["part1_tb3_viii_a_r"] = CST.Rows[0]["9a"];
                DR5["part1_tb3_viii_a_a"] = CST.Rows[0]["9a"];
                // ii is i minus iii. For example, i = 100 and iii = 30 give ii = 70. Every value
                // must convert to double, so a null source value throws.
                DR5["part1_tb3_ii_r"] = (Convert.ToDouble(DR5["part1_tb3_i_r"]) - Convert.ToDouble(DR5["part1_tb3_iii_r"])).ToString();
                DR5["part1_tb3_ii_a"] = (Convert.ToDouble(DR5["part1_tb3_i_a"]) - Convert.ToDouble(DR5["part1_tb3_iii_a"])).ToString();
                // vii is iv plus vi_3, minus (v_c + v_a + v_b), minus (vi_1 + vi_2). For example,
                // iv = 500, v_a = 50, v_b = 20, vi_1 = 10, vi_2 = 5 and zeros elsewhere give 500 −
                // 70 − 15 = 415.
                DR5["part1_tb3_vii_r"] = (Convert.ToDouble(DR5["part1_tb3_iv_r"]) + Convert.ToDouble(DR5["part1_tb3_vi_3_r"]) - (Convert.ToDouble(DR5["part1_tb3_v_c_r"]) + Convert.ToDouble(DR5["part1_tb3_v_a_r"]) + Convert.ToDouble(DR5["part1_tb3_v_b_r"])) - (Convert.ToDouble(DR5["part1_tb3_vi_1_r"]) + Convert.ToDouble(DR5["part1_tb3_vi_2_r"]))).ToString();
                DR5["part1_tb3_vii_a"] = (Convert.ToDouble(DR5["part1_tb3_iv_a"]) + Convert.ToDouble(DR5["part1_tb3_vi_3_a"]) - (Convert.ToDouble(DR5["part1_tb3_v_c_a"]) + Convert.ToDouble(DR5["part1_tb3_v_a_a"]) + Convert.ToDouble(DR5["part1_tb3_v_b_a"])) - (Convert.ToDouble(DR5["part1_tb3_vi_1_a"]) + Convert.ToDouble(DR5["part1_tb3_vi_2_a"]))).ToString();
                // ix is vii plus viii_a, so vii must be computed first. Continuing the example,
                // viii_a = 15 gives ix = 430. The results are stored as strings.
                DR5["part1_tb3_ix_r"] = (Convert.ToDouble(DR5["part1_tb3_vii_r"]) + Convert.ToDouble(DR5["part1_tb3_viii_a_r"])).ToString();
                DR5["part1_tb3_ix_a"] = (Convert.ToDouble(DR5["part1_tb3_vii_a"]) + Convert.ToDouble(DR5["part1_tb3_viii_a_a"])).ToString();
                // ImportRow adds a copy that keeps the Modified state and the original values.
                // RemoveAt then drops the first row from the collection without marking it
                // Deleted, so Update sends only an UPDATE for the copy.
                DS5.Tables[0].ImportRow(DR5);
                DS5.Tables[0].Rows.RemoveAt(0);
                SqlCommandBuilder cmdbldr5 = new SqlCommandBuilder(DA5);
                DA5.Update(DS5.Tables[0]);
            }
            catch (Exception exc)
            {
                // Failures are reported rather than rethrown, so saveDealerInfo carries on to the
                // part2new row even when this step fails.
                Fun.RaiseError(exc, "addtable3Part1", "frmimportFromRem2.cs");
            }
        }
        
    }
}
