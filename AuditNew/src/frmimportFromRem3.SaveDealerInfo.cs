/*
 * Copies one dealer's master data for the chosen year and customer code into a new set of audit
 * rows. saveDealerInfo reads the dealer, its CA, sales tax office, certificate and commodity
 * details in one joined query. It inserts a header row into audit13new, keeps the new key in
 * excelAudit13new, then inserts a part1new13 row whose key goes to excelpart1id. When cstflag is
 * set, addtable3Part1 reloads that part1 row and fills its table-3 figures from the first row of
 * CST. Bank accounts and in-year additional places are then copied under the same audit key, the
 * part2new13 row is inserted last, and updateSubM and UpdateAnnexure run only after all of these
 * are saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
        /// <summary>
        /// Builds and saves the audit rows only when the joined query finds at least one dealer
        /// row; with none, nothing is inserted. Inputs come from txtyearid, txtcustomercode,
        /// lblYear, lblchallantype, cmbFillingtype and cstflag, and the new keys are left in the
        /// fields excelAudit13new and excelpart1id.
        /// </summary>
        private void saveDealerInfo()
        {
            try
            {
                // Con is shared and is opened here only when needed; this method leaves it open
                // for itself and for the helpers it calls.
                if (Con.State != ConnectionState.Open)
                    Con.Open();

                // Tax office and CA columns are selected under prefixed aliases such as STOCity
                // and CACity because Customer has columns of the same names; later lookups like
                // CAAddress or CAMobileNo depend on these aliases.
                string strSQLdealerinfo = "SELECT  Constitution.Constitution , signature.Signature , STO.ChargeNo , STO.STOName , STO.Designation ,";
                //STO Address Part
                strSQLdealerinfo += "STO.Address as STOAddress , STO.Address1 as STOAddress1, STO.City as STOCity, STO.Taluka as STOTaluka,";
                strSQLdealerinfo += "STO.District as STODistrict , STO.State as STOState, STO.PinCode as STOPinCode, STO.PhoneNo as STOPhoneNo,";
                strSQLdealerinfo += "STO.FaxNo as STOFaxNo , STO.MobileNo as STOMobileNo, STO.Email as STOEmail, STO.Website as STOWebsite ,";
                // CA Address Part
                strSQLdealerinfo += "CA.MemberShipNo , CA.Constitution AS CAConstitution, CA.CAName ,CA.CAFirmName ,CA.Designation ,";
                strSQLdealerinfo += "CA.Address as CAAddress, CA.Address1 as CAAddress1 , CA.City as CACity , CA.Taluka as CATaluka ,";
                strSQLdealerinfo += "CA.District as CADistrict , CA.State as CAState , CA.PinCode as CAPinCode , CA.PhoneNo as CAPhoneNo,";
                strSQLdealerinfo += "CA.FaxNo as CAFaxNo , CA.MobileNo as CAMobileNo, CA.Email as CAEmail , CA.Website as CAWebsite ,";
                //Dealer Address Part
                strSQLdealerinfo += "Customer.CustomerCode ,  Customer.Name , Customer.Address , Customer.Address1 , Customer.City ,";
                strSQLdealerinfo += "Customer.FlatNo , Customer.Building , Customer.Street , Customer.FileNo, Customer.Taluka , Customer.District ,";
                strSQLdealerinfo += "Customer.State , Customer.PinCode , Customer.PhoneNo , Customer.FaxNo , Customer.MobileNo , Customer.Email ,";
                strSQLdealerinfo += "Customer.Website , Customer.SignatureName , Customer.BSTNo , Customer.BSTDate , Customer.CSTNo ,";
                strSQLdealerinfo += "Customer.CSTDate , Customer.ECNo , Customer.EcNoDate , Customer.VATNo, Customer.VATDate , Customer.ShopActNo ,";
                strSQLdealerinfo += "Customer.ShopActDate , Customer.DateOFCommencement , Customer.PTENo , Customer.PTEDate , Customer.PTRNo ,";
                strSQLdealerinfo += "Customer.PTRDate , Customer.TDSNo , Customer.TDSDate , Customer.PanNo , Customer.Importer , Customer.Exporter ,";
                strSQLdealerinfo += "Customer.Manufacturer , Customer.Reseller, Customer.Hotelier, Customer.Wholeseller, Customer.WorksContactor, ";
                strSQLdealerinfo += "Customer.Leasing, Customer.CommissionAgent, Customer.Efiling, Customer.MSDealer, Customer.Jobworker, ";
                strSQLdealerinfo += "Customer.Others, Customer.OtherBusiness, Customer.LYLBelow12, Customer.LYL12to1Lac , Customer.LYLAbove1Lac,";
                strSQLdealerinfo += "Customer.NewRegistration , Customer.EOD31 , Customer.EODType , Customer.EOU, Customer.CompositionCaterer,";
                strSQLdealerinfo += "Customer.CompositionHotel, Customer.CompositionBaker,Customer.CompositionRetailer, Customer.CompositionMotor,";
                strSQLdealerinfo += "Customer.NPVPayment, Customer.SetoffRM, Customer.PurchaseValueRM, Customer.SetoffCA, Customer.PurchaseValueCA,";
                strSQLdealerinfo += "Customer.SetoffET, Customer.PurchaseValueET, Customer.Sales, Customer.Medicine, Customer.ExemptionType,";
                strSQLdealerinfo += "Customer.TINVAT, Customer.TINCST, Customer.TINVATDate, Customer.TINCSTDate, Customer.CompositionType,";
                strSQLdealerinfo += "Customer.ChallanType, Customer.Liquor, Customer.UnitType, Customer.RetailerType, Customer.Juridiction,";
                strSQLdealerinfo += "Customer.RcNoLuxuryAct, Customer.RcNoGoodsAct, Customer.RcNoSugarCaneAct, Customer.ECCNo,";
                strSQLdealerinfo += "Customer.ImportExportcode, Customer.STRN, CustomerEC.TotalCeilingOrg,";
                // isnull turns a missing eligibility percentage into 0 instead of NULL.
                strSQLdealerinfo += "isnull(CustomerEC.EODPercentage,0) as EODPercentage,  CustomerEC.EleigibilityCertificateNo,";
                strSQLdealerinfo += "CustomerCommodity.commodity,CustomerCommodity.ScheduleEntry ";
                // Every join is a left outer join, so a dealer with no CA, tax office or EC record
                // still comes back, with NULLs in those columns. Joining CustomerCommodity gives
                // one row per commodity, so the result can hold several rows repeating the same
                // dealer fields.
                strSQLdealerinfo += "FROM  Customer LEFT OUTER JOIN ";
                strSQLdealerinfo += "CustomerEC ON  Customer.CustomerCode = dbo.CustomerEC.CustomerCode LEFT Outer Join ";
                strSQLdealerinfo += "CustomerCommodity ON Customer.CustomerId= dbo.CustomerCommodity.CustomerId LEFT Outer Join ";
                strSQLdealerinfo += "STO ON Customer.STOID = STO.STOID LEFT OUTER JOIN ";
                strSQLdealerinfo += "signature ON Customer.SignatureID = signature.SignatureID LEFT OUTER Join ";
                strSQLdealerinfo += "Constitution ON Customer.ConstitutionID = Constitution.ConstitutionID LEFT Outer Join ";
                strSQLdealerinfo += "CA ON Customer.CAId = CA.CAID ";
                // Both filters are passed as parameters below; a year and code with no match give
                // an empty table and the method does nothing more.
                strSQLdealerinfo += "where customer.yearid=@yearid and customer.customercode=@customercode ";

                Cmd.CommandText = strSQLdealerinfo;
                Cmd.Connection = Con;
                // Cmd is a shared command, so older parameters are cleared before these are added,
                // and cleared again after the fill so later users of Cmd do not inherit them.
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@yearid", txtyearid.Text);
                Cmd.Parameters.AddWithValue("@customercode", txtcustomercode.Text);
                // Da is a shared field and gets a new adapter on each call; the table name
                // dealerinfo is only a label, since the result is read back as Tables[0].
                Da = new SqlDataAdapter(Cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                Da.Fill(ds, "dealerinfo");
                Cmd.Parameters.Clear();

                // Dealer fields below are read from the first row only; the other rows matter only
                // for the commodity list.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The condition 1=2 returns no rows but gives the adapter the table's schema,
                    // so NewRow has every column and the command builder can derive an INSERT from
                    // it.
                    string strSQL = "Select * from audit13new where 1=2";
                    SqlCommand cmd = new SqlCommand(strSQL, Con);
                    DataSet dsv13header = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dsv13header.Clear();
                    da.Fill(dsv13header);
                    DataRow dr = dsv13header.Tables[0].NewRow();
                    // The header is keyed by the same year and customer code that filtered the
                    // query above.
                    dr["yearid"] = txtyearid.Text;
                    dr["customercode"] = txtcustomercode.Text;
                    dr["name"] = ds.Tables[0].Rows[0]["name"];
                    dr["tinvat"] = ds.Tables[0].Rows[0]["tinvat"];
                    dr["tincst"] = ds.Tables[0].Rows[0]["tincst"];
                    // lblYear is expected to hold a range like "2012-2013": characters 0 to 3 give
                    // the start year and 5 to 8 the end year, so this yields fromdate "01/04/2012"
                    // and todate "31/03/2013". A shorter text throws and ends up in the catch
                    // below.
                    dr["fromdate"] = "01/04/" + lblYear.Text.Substring(0, 4);
                    dr["todate"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    dr["caname"] = ds.Tables[0].Rows[0]["caname"];
                    dr["cafirmname"] = ds.Tables[0].Rows[0]["cafirmname"];
                    dr["challantype"] = ds.Tables[0].Rows[0]["challantype"];
                    dr["importrem"] = 1;

                    // A NULL or empty jurisdiction leaves the column unset; the value "04-Konkan
                    // Bhavan" only shows a message and also leaves it unset; any other value is
                    // copied as text.
                    if (ds.Tables[0].Rows[0]["Juridiction"] == null || Convert.ToString(ds.Tables[0].Rows[0]["Juridiction"]) == "")
                    { }
                    else if (Convert.ToString(ds.Tables[0].Rows[0]["Juridiction"]) == "04-Konkan Bhavan")
                        MessageBox.Show("ST Office Juridiction in dealer details is '04-Konkan Bhavan'.\n '04-Konkan Bhavan' is not available for Audit.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        dr["juridiction"] = "" + ds.Tables[0].Rows[0]["Juridiction"];
                    dr["Mixchallantype"] = "";
                    dsv13header.Tables[0].Rows.Add(dr);
                    // The builder derives the INSERT from the empty select; SELECT
                    // SCOPE_IDENTITY() is appended so the insert also returns the key created in
                    // this scope, and FirstReturnedRecord copies that returned record into the
                    // row. Because the returned column has no name, the adapter adds it to the
                    // table as column1, which is where the key is read below.
                    SqlCommandBuilder builder = new SqlCommandBuilder(da);
                    da.InsertCommand = builder.GetInsertCommand();
                    da.InsertCommand.CommandText += "SELECT SCOPE_IDENTITY()";
                    SqlParameter param = new SqlParameter("@Identity", SqlDbType.BigInt, 0, "AuditId");
                    param.Direction = ParameterDirection.Output;
                    da.InsertCommand.Parameters.Add(param);
                    da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                    // A separate adapter carries the same commands; its Update sends the single
                    // Added row as one INSERT.
                    SqlDataAdapter adapter1 = new SqlDataAdapter();
                    adapter1.DeleteCommand = da.DeleteCommand;
                    adapter1.InsertCommand = da.InsertCommand;
                    adapter1.UpdateCommand = da.UpdateCommand;
                    adapter1.Update(dsv13header.Tables[0]);

                    // The new header key links the part1, part2, bank and additional-place rows to
                    // this audit; Convert.ToInt32 needs it to fit in an int.
                    excelAudit13new = Convert.ToInt32(dsv13header.Tables[0].Rows[0]["column1"]);

                    // Same empty-select pattern as the header, here to get the columns of
                    // part1new13.
                    string PART1 = "select * from part1new13 where 1=2";
                    SqlCommand cmd1 = new SqlCommand(PART1, Con);
                    DataSet ds3f1 = new DataSet();
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                    ds3f1.Clear();
                    da1.Fill(ds3f1);
                    DataRow drpart1 = ds3f1.Tables[0].NewRow();
                    drpart1["auditid"] = excelAudit13new;
                    drpart1["CAEmail"] = ds.Tables[0].Rows[0]["caemail"];
                    // The CA mobile number is preferred; only when it is empty does the landline
                    // go into chart_phone. string.Concat turns a NULL into an empty string.
                    if (Convert.ToString(ds.Tables[0].Rows[0]["CAMobileNo"]) == "")
                    { drpart1["chart_phone"] = string.Concat(ds.Tables[0].Rows[0]["CAPhoneNo"]); }
                    else
                    { drpart1["chart_phone"] = string.Concat(ds.Tables[0].Rows[0]["CAMobileNo"]); }

                    // signdate and transdate take the machine's current date, formatted
                    // day/month/year.
                    drpart1["signdate"] = DateTime.Now.ToString("dd/MM/yyyy");
                    drpart1["part1_partneradd"] = string.Concat(ds.Tables[0].Rows[0]["CAAddress"], " ",
                        ds.Tables[0].Rows[0]["CAAddress1"], "  ",
                        ds.Tables[0].Rows[0]["CATaluka"], " ",
                        ds.Tables[0].Rows[0]["CACity"], " ",
                        ds.Tables[0].Rows[0]["CADistrict"], " ",
                        ds.Tables[0].Rows[0]["CAState"], " ",
                        ds.Tables[0].Rows[0]["CAPinCode"]);

                    // Only "Partnership" gives "Partner"; "Proprietory", any other text and NULL
                    // all give "Proprietor".
                    if (Convert.ToString(ds.Tables[0].Rows[0]["CAConstitution"]) == "Proprietory")
                    {
                        drpart1["part1_partnername"] = "Proprietor";
                    }
                    else if (Convert.ToString(ds.Tables[0].Rows[0]["CAConstitution"]) == "Partnership")
                    {
                        drpart1["part1_partnername"] = "Partner";
                    }
                    else
                    {
                        drpart1["part1_partnername"] = "Proprietor";
                    }
                    drpart1["part1_memberno"] = ds.Tables[0].Rows[0]["MemberShipNo"];
                    drpart1["part1_1a"] = 1;
                    // The challan type label picks one of five schedule flags by pairs of codes,
                    // for example "233" sets only part1_sch3; a code outside these ten sets none
                    // of them.
                    if (lblchallantype.Text == "221" || lblchallantype.Text == "231")
                    {
                        drpart1["part1_sch1"] = 1;
                    }
                    else if (lblchallantype.Text == "222" || lblchallantype.Text == "232")
                    {
                        drpart1["part1_sch2"] = 1;
                    }
                    else if (lblchallantype.Text == "223" || lblchallantype.Text == "233")
                    {
                        drpart1["part1_sch3"] = 1;
                    }
                    else if (lblchallantype.Text == "224" || lblchallantype.Text == "234")
                    {
                        drpart1["part1_sch4"] = 1;
                    }
                    else if (lblchallantype.Text == "225" || lblchallantype.Text == "235")
                    {
                        drpart1["part1_sch5"] = 1;
                    }
                    // cstflag adds part1_sch6 on top of any schedule flag chosen above; the same
                    // flag later triggers addtable3Part1.
                    if (cstflag)
                    {
                        drpart1["part1_sch6"] = 1;
                    }
                    // All seven to-date fields get the last day of the same financial year, e.g.
                    // "31/03/2013" for "2012-2013".
                    drpart1["part1_1a_todatefy"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    drpart1["part1_1a_todatefy1"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    drpart1["part1_1a_todatefy2"] = "31/03/" + lblYear.Text.Substring(5, 4);

                    drpart1["part1_1b_todatefy3"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    drpart1["part1_1b_todatefy4"] = "31/03/" + lblYear.Text.Substring(5, 4);

                    drpart1["part1_1c_todatefy5"] = "31/03/" + lblYear.Text.Substring(5, 4);
                    drpart1["part1_1c_todatefy6"] = "31/03/" + lblYear.Text.Substring(5, 4);

                    // Fixed default texts follow: first-person wording, the profit and loss
                    // account as the named statement, and "Yes" for each 2b item with "N.A." for
                    // its remark.
                    drpart1["part1_1"] = "me";
                    drpart1["part1_2"] = "Chartered accountants";
                    drpart1["part1_3"] = "me";
                    drpart1["part1_5"] = "Profit And Loss Account";
                    drpart1["part1_8"] = "Profit And Loss Account";
                    drpart1["part1_9"] = "Profit And Loss Account";
                    drpart1["part1_6"] = "I";
                    drpart1["part1_7"] = "my";
                    drpart1["part1_17"] = "place";
                    drpart1["part1_18"] = "principal place of business";

                    drpart1["part1_chAcc"] = "Chartered accountants";
                    drpart1["part1_5_has"] = "has";
                    drpart1["part1_2a_2"] = "Yes";

                    drpart1["part1_2b_a"] = "Yes";
                    drpart1["part1_2b_b"] = "Yes";
                    drpart1["part1_2b_c"] = "Yes";
                    drpart1["part1_2b_d"] = "Yes";
                    drpart1["part1_2b_e"] = "Yes";
                    drpart1["part1_2b_f"] = "Yes";
                    drpart1["part1_2b_g"] = "Yes";
                    drpart1["part1_2b_h"] = "Yes";
                    drpart1["part1_2b_i"] = "Yes";
                    drpart1["part1_2b_j"] = "Yes";
                    drpart1["part1_2b_k"] = "Yes";
                    drpart1["part1_2b_l"] = "Yes";
                    drpart1["part1_2b_m"] = "Yes";
                    drpart1["part1_2b_n"] = "Yes";
                    drpart1["part1_2b_oi"] = "Yes";

                    drpart1["part1_2b_p"] = "Yes";

                    drpart1["part1_2b_a_r"] = "N.A.";
                    drpart1["part1_2b_b_r"] = "N.A.";
                    drpart1["part1_2b_c_r"] = "N.A.";
                    drpart1["part1_2b_d_r"] = "N.A.";
                    drpart1["part1_2b_e_r"] = "N.A.";
                    drpart1["part1_2b_f_r"] = "N.A.";
                    drpart1["part1_2b_g_r"] = "N.A.";
                    drpart1["part1_2b_h_r"] = "N.A.";
                    drpart1["part1_2b_i_r"] = "N.A.";
                    drpart1["part1_2b_j_r"] = "N.A.";
                    drpart1["part1_2b_k_r"] = "N.A.";
                    drpart1["part1_2b_l_r"] = "N.A.";
                    drpart1["part1_2b_m_r"] = "N.A.";
                    drpart1["part1_2b_n_r"] = "N.A.";
                    drpart1["part1_2b_oi_r"] = "N.A.";
                    drpart1["part1_2b_p_r"] = "N.A.";
                    drpart1["transdate"] = DateTime.Now.ToString("dd/MM/yyyy");

                    // The comparison ignores case, so "MONTHLY" also maps to "Monthly"; any other
                    // filing type leaves part1_2a_1 unset.
                    if (cmbFillingtype.Text.ToUpper() == "Monthly".ToUpper())
                        drpart1["part1_2a_1"] = "Monthly";
                    else if (cmbFillingtype.Text.ToUpper() == "Six-monthly".ToUpper())
                        drpart1["part1_2a_1"] = "Six-monthly";
                    else if (cmbFillingtype.Text.ToUpper() == "Quarterly".ToUpper())
                        drpart1["part1_2a_1"] = "Quarterly";

                    // Same identity pattern as the header: the builder's INSERT returns
                    // SCOPE_IDENTITY, which lands in column1 of the part1 row.
                    ds3f1.Tables[0].Rows.Add(drpart1);
                    SqlCommandBuilder builder1 = new SqlCommandBuilder(da1);
                    da1.InsertCommand = builder1.GetInsertCommand();
                    da1.InsertCommand.CommandText += "SELECT SCOPE_IDENTITY()";
                    SqlParameter param1 = new SqlParameter("@Identity", SqlDbType.BigInt, 0, "part1id");
                    param1.Direction = ParameterDirection.Output;
                    da1.InsertCommand.Parameters.Add(param1);
                    da1.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                    SqlDataAdapter adapter2 = new SqlDataAdapter();
                    adapter2.DeleteCommand = da1.DeleteCommand;
                    adapter2.InsertCommand = da1.InsertCommand;
                    adapter2.UpdateCommand = da1.UpdateCommand;
                    adapter2.Update(ds3f1.Tables[0]);

                    // excelpart1id has to be set before addtable3Part1 runs, since that method
                    // loads the row by this id.
                    excelpart1id = Convert.ToInt32(ds3f1.Tables[0].Rows[0]["column1"]);

                    // Called only after the part1 row is inserted, because it reads that row back
                    // and updates it.
                    if (cstflag)
                        addtable3Part1();

                    // The part2 row is filled here but added to its table and saved only after the
                    // bank and additional-place rows.
                    string strPart2Sql = "select * from part2new13 where 1=2";
                    SqlCommand cmd2 = new SqlCommand(strPart2Sql, Con);
                    DataSet dsPart2 = new DataSet();
                    SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
                    dsPart2.Clear();
                    da2.Fill(dsPart2);
                    DataRow drPart2 = dsPart2.Tables[0].NewRow();
                    drPart2["auditid"] = excelAudit13new;
                    drPart2["panno"] = ds.Tables[0].Rows[0]["panno"];
                    drPart2["ptrno"] = ds.Tables[0].Rows[0]["ptrno"];

                    drPart2["ptrdate"] = ds.Tables[0].Rows[0]["ptrdate"];
                    drPart2["pteno"] = ds.Tables[0].Rows[0]["pteno"];
                    drPart2["ptedate"] = ds.Tables[0].Rows[0]["ptedate"];
                    drPart2["eligibilitycertno"] = ds.Tables[0].Rows[0]["EleigibilityCertificateNo"];
                    drPart2["ecno"] = ds.Tables[0].Rows[0]["ecno"];

                    drPart2["part2_1c_6"] = ds.Tables[0].Rows[0]["RcNoLuxuryAct"];
                    drPart2["part2_1c_8"] = ds.Tables[0].Rows[0]["RcNoGoodsAct"];
                    drPart2["part2_1c_9"] = ds.Tables[0].Rows[0]["RcNoSugarCaneAct"];
                    drPart2["part2_1c_12"] = ds.Tables[0].Rows[0]["ECCNo"];
                    drPart2["part2_1c_13"] = ds.Tables[0].Rows[0]["ImportExportcode"];
                    drPart2["part2_1c_14"] = ds.Tables[0].Rows[0]["STRN"];

                    // The dealer address runs from flat number to pin code, joined by single
                    // spaces; NULL parts become empty strings.
                    drPart2["part2_2d"] = string.Concat(ds.Tables[0].Rows[0]["FlatNo"], " ",
                        ds.Tables[0].Rows[0]["Building"], " ", ds.Tables[0].Rows[0]["Street"], " ",
                        ds.Tables[0].Rows[0]["Address"], " ", ds.Tables[0].Rows[0]["Address1"],
                        " ", ds.Tables[0].Rows[0]["City"], " ", ds.Tables[0].Rows[0]["Taluka"],
                        " ", ds.Tables[0].Rows[0]["District"], " ", ds.Tables[0].Rows[0]["State"],
                        " ", ds.Tables[0].Rows[0]["PinCode"]) + "";

                    drPart2["manufacturer"] = ds.Tables[0].Rows[0]["Manufacturer"];
                    drPart2["restaurant"] = ds.Tables[0].Rows[0]["Hotelier"];
                    drPart2["reseller"] = ds.Tables[0].Rows[0]["Reseller"];
                    drPart2["wholesaler"] = ds.Tables[0].Rows[0]["Wholeseller"];
                    drPart2["importer"] = ds.Tables[0].Rows[0]["Importer"];
                    drPart2["liquor"] = ds.Tables[0].Rows[0]["Liquor"];
                    drPart2["works_contractor"] = ds.Tables[0].Rows[0]["WorksContactor"];
                    drPart2["job_worker"] = ds.Tables[0].Rows[0]["Jobworker"];
                    // A value of 1 becomes "Yes" and any other number "No".
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["Others"]) == 1)
                        drPart2["otherG"] = "Yes";
                    else
                        drPart2["otherG"] = "No";
                    drPart2["constitution"] = ds.Tables[0].Rows[0]["constitution"];

                    drPart2["auditee_email"] = ds.Tables[0].Rows[0]["Email"];
                    // Same preference as for the CA: mobile number first, landline only when the
                    // mobile is empty.
                    if (Convert.ToString(ds.Tables[0].Rows[0]["MobileNo"]) == "")
                        drPart2["auditee_phone"] = ds.Tables[0].Rows[0]["PhoneNo"];
                    else
                        drPart2["auditee_phone"] = ds.Tables[0].Rows[0]["MobileNo"];

                    string[] strComm = new string[100];
                    string[] strSch = new string[100];
                    for (int I = 0; I <= ds.Tables[0].Rows.Count - 1; I++)
                    {
                        strComm[I] = ds.Tables[0].Rows[I]["Commodity"] + "";
                        strSch[I] = ds.Tables[0].Rows[I]["ScheduleEntry"] + "";
                    }

                    // Only the first five commodities reach the form; unfilled slots are null and
                    // + "" turns them into empty strings, so a dealer with two commodities gets ""
                    // in slots 3 to 5.
                    drPart2["part2_2c_1"] = strComm[0] + "";
                    drPart2["part2_2c_s1"] = strSch[0] + "";
                    drPart2["part2_2c_2"] = strComm[1] + "";
                    drPart2["part2_2c_s2"] = strSch[1] + "";
                    drPart2["part2_2c_3"] = strComm[2] + "";
                    drPart2["part2_2c_s3"] = strSch[2] + "";
                    drPart2["part2_2c_4"] = strComm[3] + "";
                    drPart2["part2_2c_s4"] = strSch[3] + "";
                    drPart2["part2_2c_5"] = strComm[4] + "";
                    drPart2["part2_2c_s5"] = strSch[4] + "";

                    // Empty select used only for the schema, so new rows can be inserted into
                    // AuditBank13new.
                    string strbank = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new where 1=2";
                    SqlCommand bnkCmd = new SqlCommand(strbank, Con);
                    DataSet dsBnk = new DataSet();
                    SqlDataAdapter dabnk = new SqlDataAdapter(bnkCmd);
                    dsBnk.Clear();
                    dabnk.Fill(dsBnk);

                    // The dealer's bank accounts for the same year and code, in bank-name order,
                    // which is also the order they are added.
                    string strSQLbankinfo = "SELECT BankName,Branch,AccountNo,ID FROM Bank where customercode=@customercode and yearid=@yearid order by BankName";
                    SqlCommand cmdBank = new SqlCommand(strSQLbankinfo, Con);
                    cmdBank.Parameters.AddWithValue("@customercode", txtcustomercode.Text);
                    cmdBank.Parameters.AddWithValue("@yearid", txtyearid.Text);
                    DataSet dsbankinfo = new DataSet();
                    SqlDataAdapter d1a = new SqlDataAdapter(cmdBank);
                    dsbankinfo.Clear();
                    d1a.Fill(dsbankinfo);
                    if (dsbankinfo.Tables[0].Rows.Count > 0)
                    {
                        for (int Int = 0; Int <= dsbankinfo.Tables[0].Rows.Count - 1; Int++)
                        {
                            DataRow drP = dsbankinfo.Tables[0].Rows[Int];
                            DataRow drPaF = dsBnk.Tables[0].NewRow();
                            // The source ID is copied along with the bank details, and each row
                            // points at the new audit key.
                            drPaF["ID"] = drP["ID"];
                            drPaF["BankName"] = drP["BankName"];
                            drPaF["Branch"] = drP["Branch"];
                            drPaF["AccountNo"] = drP["AccountNo"];
                            drPaF["auditid"] = Convert.ToInt32(excelAudit13new);
                            dsBnk.Tables[0].Rows.Add(drPaF);
                        }
                        // Creating the builder attaches it to dabnk, so Update can generate
                        // INSERTs for the Added rows. This save runs only when at least one bank
                        // row exists.
                        SqlCommandBuilder buildPart2AdditionalPlaces = new SqlCommandBuilder(dabnk);
                        dabnk.Update(dsBnk.Tables[0]);
                    }
                    //------to Add Additional Places
                    string strPart2AdditionalPlaces = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM AdditionalPlaces13new where 1=2";
                    SqlCommand cmdPart2AdditionalPlaces = new SqlCommand(strPart2AdditionalPlaces, Con);
                    DataSet dsPart2AdditionalPlaces = new DataSet();
                    SqlDataAdapter daPart2AdditionalPlaces = new SqlDataAdapter(cmdPart2AdditionalPlaces);
                    dsPart2AdditionalPlaces.Clear();
                    daPart2AdditionalPlaces.Fill(dsPart2AdditionalPlaces);

                    // Only additional places whose wef date falls inside the selected financial
                    // year are copied: with YearFrom 2012 and YearTo 2013 the range is 01/Apr/2012
                    // to 31/Mar/2013, both ends included.
                    string strSqlAP = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,ID,wef";
                    strSqlAP += " FROM DealerAdditionalPlaces inner join YearMaster on DealerAdditionalPlaces.yearid=YearMaster.yearid";
                    strSqlAP += " Where CustCode = @customercode And DealerAdditionalPlaces.YearID = @yearid ";
                    strSqlAP += " and  wef between cast('01/Apr/'+ YearMaster.YearFrom as smalldatetime) and  cast('31/Mar/' + YearMaster.YearTo as smalldatetime)";
                    strSqlAP += " order by additionalplaces";
                    SqlCommand CmdAP = new SqlCommand(strSqlAP, Con);
                    CmdAP.Parameters.AddWithValue("@customercode", txtcustomercode.Text);
                    CmdAP.Parameters.AddWithValue("@yearid", txtyearid.Text);
                    DataSet dsAP = new DataSet();
                    SqlDataAdapter dAP = new SqlDataAdapter(CmdAP);
                    dsAP.Clear();
                    dAP.Fill(dsAP);
                    if (dsAP.Tables[0].Rows.Count > 0)
                    {
                        for (int Int = 0; Int <= dsAP.Tables[0].Rows.Count - 1; Int++)
                        {
                            DataRow dra = dsAP.Tables[0].Rows[Int];
                            DataRow drap = dsPart2AdditionalPlaces.Tables[0].NewRow();
                            // As with the banks, the source ID is kept and the row is tied to the
                            // new audit key.
                            drap["ID"] = dra["ID"];
                            drap["AdditionalPlaces"] = dra["AdditionalPlaces"];
                            drap["buildingname"] = dra["buildingname"];
                            drap["street"] = dra["street"];
                            drap["city"] = dra["city"];
                            drap["pincode"] = dra["pincode"];
                            drap["district"] = dra["district"];
                            drap["auditid"] = Convert.ToInt32(excelAudit13new);
                            dsPart2AdditionalPlaces.Tables[0].Rows.Add(drap);
                        }
                        SqlCommandBuilder buildPart2AdditionalPlacess = new SqlCommandBuilder(daPart2AdditionalPlaces);
                        daPart2AdditionalPlaces.Update(dsPart2AdditionalPlaces.Tables[0]);
                    }

                    // Saved last among the inserted rows; unlike the header and part1 rows, its
                    // generated key is not read back.
                    dsPart2.Tables[0].Rows.Add(drPart2);
                    SqlCommandBuilder builder2 = new SqlCommandBuilder(da2);
                    da2.Update(dsPart2.Tables[0]);

                    // These run only after the header, part1, bank, place and part2 rows are
                    // saved, and only when the dealer was found.
                    updateSubM();
                    UpdateAnnexure();
                }
            }
            catch (Exception ex)
            {
                // Every exception goes to Fun.RaiseError with the method and file name; rows
                // already inserted before the failure stay saved.
                Fun.RaiseError(ex, "saveDealerInfo", "frmimportFromRem3.cs");
            }
        }
        /// <summary>
        /// Fills the table-3 columns of the part1 row just saved from the first row of CST, then
        /// writes the row back. Each figure goes into both the _r and the _a column of a pair, and
        /// the totals ii, vii and ix are derived from them.
        /// </summary>
        private void addtable3Part1()
        {
            try
            {
                // The id is an int field joined into the text; Rows[0] below needs that row to
                // exist, which holds when this runs right after the insert.
                string strsql = "select * from part1new13 where part1id = " + excelpart1id + "";
                SqlCommand cmd = new SqlCommand(strsql, Con);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                DataRow dr = ds.Tables[0].Rows[0];
                // CST columns are read by the names "1", "4", "6", "9a" and "10a" to "10d"; CST
                // must have at least one row.
                dr["part1_tb3_i_r"] = CST.Rows[0]["1"];
                dr["part1_tb3_i_a"] = CST.Rows[0]["1"];
                dr["part1_tb3_iii_r"] = CST.Rows[0]["4"];
                dr["part1_tb3_iii_a"] = CST.Rows[0]["4"];
                dr["part1_tb3_iv_r"] = CST.Rows[0]["6"];
                dr["part1_tb3_iv_a"] = CST.Rows[0]["6"];
                // v_c and vi_3 are set to zero, so they drop out of the vii totals below.
                dr["part1_tb3_v_c_r"] = 0;
                dr["part1_tb3_v_c_a"] = 0;
                dr["part1_tb3_v_a_r"] = CST.Rows[0]["10c"];
                dr["part1_tb3_v_a_a"] = CST.Rows[0]["10c"];
                dr["part1_tb3_v_b_r"] = CST.Rows[0]["10b"];
                dr["part1_tb3_v_b_a"] = CST.Rows[0]["10b"];
                dr["part1_tb3_vi_1_r"] = CST.Rows[0]["10a"];
                dr["part1_tb3_vi_1_a"] = CST.Rows[0]["10a"];
                dr["part1_tb3_vi_2_r"] = CST.Rows[0]["10d"];
                dr["part1_tb3_vi_2_a"] = CST.Rows[0]["10d"];
                dr["part1_tb3_vi_3_r"] = 0;
                dr["part1_tb3_vi_3_a"] = 0;
                dr["part1_tb3_viii_a_r"] = CST.Rows[0]["9a"];
                dr["part1_tb3_viii_a_a"] = CST.Rows[0]["9a"];

                dr["part1_tb3_ii_r"] = (Convert.ToDouble(dr["part1_tb3_i_r"]) - Convert.ToDouble(dr["part1_tb3_iii_r"])).ToString();
                dr["part1_tb3_ii_a"] = (Convert.ToDouble(dr["part1_tb3_i_a"]) - Convert.ToDouble(dr["part1_tb3_iii_a"])).ToString();
                // vii is iv + vi_3 − (v_c + v_a + v_b) − (vi_1 + vi_2); with iv = 500, v_a = 100,
                // v_b = 50, vi_1 = 30, vi_2 = 20 and the zeros above, it is 500 − 150 − 50 = 300.
                dr["part1_tb3_vii_r"] = (Convert.ToDouble(dr["part1_tb3_iv_r"]) + Convert.ToDouble(dr["part1_tb3_vi_3_r"]) -
                    (Convert.ToDouble(dr["part1_tb3_v_c_r"]) + Convert.ToDouble(dr["part1_tb3_v_a_r"]) + Convert.ToDouble(dr["part1_tb3_v_b_r"])) -
                    (Convert.ToDouble(dr["part1_tb3_vi_1_r"]) + Convert.ToDouble(dr["part1_tb3_vi_2_r"]))).ToString();
                dr["part1_tb3_vii_a"] = (Convert.ToDouble(dr["part1_tb3_iv_a"]) + Convert.ToDouble(dr["part1_tb3_vi_3_a"]) - (Convert.ToDouble(dr["part1_tb3_v_c_a"]) + Convert.ToDouble(dr["part1_tb3_v_a_a"]) +
                    Convert.ToDouble(dr["part1_tb3_v_b_a"])) - (Convert.ToDouble(dr["part1_tb3_vi_1_a"]) + Convert.ToDouble(dr["part1_tb3_vi_2_a"]))).ToString();
                // ix adds viii_a to vii: with vii = 300 and viii_a = 40 it is 340. These lines
                // must follow the vii lines because they read their stored results.
                dr["part1_tb3_ix_r"] = (Convert.ToDouble(dr["part1_tb3_vii_r"]) + Convert.ToDouble(dr["part1_tb3_viii_a_r"])).ToString();
                dr["part1_tb3_ix_a"] = (Convert.ToDouble(dr["part1_tb3_vii_a"]) + Convert.ToDouble(dr["part1_tb3_viii_a_a"])).ToString();

                // ImportRow appends a copy that keeps the Modified state and original values;
                // RemoveAt then detaches the original without marking it deleted, leaving one
                // modified row, so Update sends an UPDATE rather than an INSERT or DELETE.
                ds.Tables[0].ImportRow(dr);
                ds.Tables[0].Rows.RemoveAt(0);
                // The builder supplies the UPDATE for da; it can generate one only if the selected
                // columns include the table's key.
                SqlCommandBuilder cmd1 = new SqlCommandBuilder(da);
                da.Update(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                // Errors from a missing row or a failed conversion are reported the same way as in
                // saveDealerInfo; since the save is the last step, none of the table-3 values are
                // written then.
                Fun.RaiseError(ex, "addtable3Part1", "frmimportFromRem3.cs");
            }
        }
    }
}
