/*
 * Reads a client's yearly audit figures and challan types from SQL Server through the connection
 * Con, filtered by selectedCustCode and YearID.Selected_values. fillRecords runs one wide joined
 * query limited to AnnualCombined rows into Dt_rsCustomer. For year IDs above 5 it also fills
 * Dt_rsCustomerReturn, either by pointing it at the same table or by re-running the query for
 * AnnualCombinedReturn rows. It then checks the Dirty flags before passing data to CommonData and
 * CalForSCH6B. CheckMultipleChallanType copies up to two distinct challan types into text boxes on
 * the _cc form, into fields here and into Audit13. Both methods reuse the shared adapter field Da,
 * so each query replaces the adapter left by the previous one.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Common;

namespace AuditNew
{
    public partial class frmSelectAudit13 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the client's annual figures for the selected year into Dt_rsCustomer and
        /// Dt_rsCustomerReturn, stops with a prompt if either consolidated set is still marked
        /// Dirty, and otherwise passes the combined row to CommonData. CalForSCH6B runs in both
        /// cases. With no combined (or return) figures for the year it only prompts and returns
        /// false.
        /// </summary>
        private bool fillRecords()
        {
            string sqlStr = "";

            // The select list pulls the customer's registration data together with its STO, CA,
            // signature and constitution details. The STO and CA address and contact columns get
            // prefixed aliases such as STOAddress and CAAddress so they do not clash with the
            // Customer columns of the same names. No listed column is named Dirty, so the Dirty
            // value read later has to come through the CMaster.* wildcard.
            sqlStr = "        SELECT  Constitution.Constitution ,            ";
            sqlStr = sqlStr + "               signature.Signature ,            ";
            sqlStr = sqlStr + "               STO.ChargeNo , STO.STOName ,            ";
            sqlStr = sqlStr + "               STO.Designation , STO.Address as STOAddress ,            ";
            sqlStr = sqlStr + "               STO.Address1 as STOAddress1, STO.City as STOCity,            ";
            sqlStr = sqlStr + "               STO.Taluka as STOTaluka, STO.District as STODistrict ,            ";
            sqlStr = sqlStr + "               STO.State as STOState, STO.PinCode as STOPinCode,            ";
            sqlStr = sqlStr + "               STO.PhoneNo as STOPhoneNo, STO.FaxNo as STOFaxNo ,            ";
            sqlStr = sqlStr + "               STO.MobileNo as STOMobileNo, STO.Email as STOEmail,            ";
            sqlStr = sqlStr + "               STO.Website as STOWebsite ,            ";
            sqlStr = sqlStr + "               CA.MemberShipNo ,            ";
            sqlStr = sqlStr + "               CA.Constitution AS CAConstitution, CA.CAName ,CA.CAFirmName ,CA.Designation , CA.Address as CAAddress,           ";
            sqlStr = sqlStr + "               CA.Address1 as CAAddress1 , CA.City as CACity ,           ";
            sqlStr = sqlStr + "               CA.Taluka as CATaluka , CA.District as CADistrict ,           ";
            sqlStr = sqlStr + "               CA.State as CAState , CA.PinCode as CAPinCode ,           ";
            sqlStr = sqlStr + "               CA.PhoneNo as CAPhoneNo, CA.FaxNo as CAFaxNo ,           ";
            sqlStr = sqlStr + "               CA.MobileNo as CAMobileNo, CA.Email as CAEmail ,           ";
            sqlStr = sqlStr + "               CA.Website as CAWebsite ,CA.RegNo as RegNo ,           ";
            sqlStr = sqlStr + "               Customer.CustomerCode , ";
            sqlStr = sqlStr + "              Customer.Name , ";
            sqlStr = sqlStr + "              Customer.Address , ";
            sqlStr = sqlStr + "              Customer.Address1 , ";
            sqlStr = sqlStr + "              Customer.City , ";
            sqlStr = sqlStr + "              Customer.FlatNo , ";
            sqlStr = sqlStr + "              Customer.Building , ";
            sqlStr = sqlStr + "              Customer.Street ,Customer.FileNo,Customer.Taluka , ";
            sqlStr = sqlStr + "              Customer.District , ";
            sqlStr = sqlStr + "              Customer.State , ";
            sqlStr = sqlStr + "             Customer.PinCode , ";
            sqlStr = sqlStr + "              Customer.PhoneNo , ";
            sqlStr = sqlStr + "              Customer.FaxNo , ";
            sqlStr = sqlStr + "              Customer.MobileNo , ";
            sqlStr = sqlStr + "              Customer.Email , ";
            sqlStr = sqlStr + "              Customer.Website , ";
            sqlStr = sqlStr + "              Customer.SignatureName , ";
            sqlStr = sqlStr + "              Customer.BSTNo , ";
            sqlStr = sqlStr + "              Customer.BSTDate , ";
            sqlStr = sqlStr + "              Customer.CSTNo , ";
            sqlStr = sqlStr + "              Customer.CSTDate , ";
            sqlStr = sqlStr + "              Customer.ECNo , ";
            sqlStr = sqlStr + "              Customer.EcNoDate , ";
            sqlStr = sqlStr + "              Customer.VATNo, ";
            sqlStr = sqlStr + "              Customer.VATDate , ";
            sqlStr = sqlStr + "              Customer.ShopActNo , ";
            sqlStr = sqlStr + "              Customer.ShopActDate , ";
            sqlStr = sqlStr + "              Customer.DateOFCommencement , ";
            sqlStr = sqlStr + "              Customer.PTENo , ";
            sqlStr = sqlStr + "              Customer.PTEDate , ";
            sqlStr = sqlStr + "              Customer.PTRNo , ";
            sqlStr = sqlStr + "              Customer.PTRDate , ";
            sqlStr = sqlStr + "              Customer.TDSNo , ";
            sqlStr = sqlStr + "              Customer.TDSDate , ";
            sqlStr = sqlStr + "              Customer.PanNo , ";
            sqlStr = sqlStr + "              Customer.Importer , ";
            sqlStr = sqlStr + "              Customer.Exporter , ";
            sqlStr = sqlStr + "              Customer.Manufacturer , ";
            sqlStr = sqlStr + "              Customer.Reseller, ";
            sqlStr = sqlStr + "             Customer.Hotelier, ";
            sqlStr = sqlStr + "             Customer.Wholeseller, ";
            sqlStr = sqlStr + "             Customer.WorksContactor, ";
            sqlStr = sqlStr + "             Customer.Leasing, ";
            sqlStr = sqlStr + "             Customer.CommissionAgent, ";
            sqlStr = sqlStr + "             Customer.Efiling, ";
            sqlStr = sqlStr + "             Customer.MSDealer, ";
            sqlStr = sqlStr + "             Customer.Jobworker, ";
            sqlStr = sqlStr + "             Customer.Others, ";
            sqlStr = sqlStr + "             Customer.OtherBusiness, ";
            sqlStr = sqlStr + "             Customer.LYLBelow12, ";
            sqlStr = sqlStr + "             Customer.LYL12to1Lac , ";
            sqlStr = sqlStr + "             Customer.LYLAbove1Lac, ";
            sqlStr = sqlStr + "             Customer.NewRegistration , ";
            sqlStr = sqlStr + "             Customer.EOD31 , ";
            sqlStr = sqlStr + "             Customer.EODType , ";
            sqlStr = sqlStr + "             Customer.EOU, ";
            sqlStr = sqlStr + "             Customer.CompositionCaterer, ";
            sqlStr = sqlStr + "             Customer.CompositionHotel, ";
            sqlStr = sqlStr + "             Customer.CompositionBaker, ";
            sqlStr = sqlStr + "             Customer.CompositionRetailer, ";
            sqlStr = sqlStr + "             Customer.CompositionMotor, ";
            sqlStr = sqlStr + "             Customer.NPVPayment, ";
            sqlStr = sqlStr + "             Customer.SetoffRM, ";
            sqlStr = sqlStr + "             Customer.PurchaseValueRM, ";
            sqlStr = sqlStr + "             Customer.SetoffCA, ";
            sqlStr = sqlStr + "             Customer.PurchaseValueCA, ";
            sqlStr = sqlStr + "             Customer.SetoffET, ";
            sqlStr = sqlStr + "             Customer.PurchaseValueET, ";
            sqlStr = sqlStr + "             Customer.Sales, ";
            sqlStr = sqlStr + "             Customer.Medicine, ";
            sqlStr = sqlStr + "             Customer.ExemptionType, ";
            sqlStr = sqlStr + "             Customer.TINVAT, ";
            sqlStr = sqlStr + "             Customer.TINCST, ";
            sqlStr = sqlStr + "             Customer.TINVATDate, ";
            sqlStr = sqlStr + "             Customer.TINCSTDate, ";
            sqlStr = sqlStr + "             Customer.CompositionType, ";
            sqlStr = sqlStr + "             Customer.ChallanType, ";
            sqlStr = sqlStr + "             Customer.Liquor, ";
            sqlStr = sqlStr + "             Customer.UnitType, ";
            sqlStr = sqlStr + "             Customer.RetailerType, ";
            sqlStr = sqlStr + "             Customer.Juridiction, ";
            sqlStr = sqlStr + "             Customer.RcNoLuxuryAct,";
            sqlStr = sqlStr + "             Customer.RcNoGoodsAct,";
            sqlStr = sqlStr + "             Customer.RcNoSugarCaneAct,";
            sqlStr = sqlStr + "             Customer.ECCNo,";
            sqlStr = sqlStr + "             Customer.ImportExportcode,";
            sqlStr = sqlStr + "             Customer.STRN, ";
            sqlStr = sqlStr + "              CMaster.* ,";
            sqlStr = sqlStr + "              CustomerEC.TotalCeilingOrg ,";
            // isnull turns a missing EODPercentage into 0, which also covers clients with no
            // CustomerEC row at all, since that join is a LEFT join.
            sqlStr = sqlStr + "              isnull(CustomerEC.EODPercentage,0) as EODPercentage , ";
            sqlStr = sqlStr + "              CustomerEC.EleigibilityCertificateNo,CustomerCommodity.commodity,CustomerCommodity.ScheduleEntry";
            // The INNER JOIN on both CustomerCode and YearID keeps only customers that have a
            // CMaster row for the same year, so a client with no figures yields an empty table.
            // The LEFT joins keep the row when there is no match. CustomerEC is matched on
            // CustomerCode alone and CustomerCommodity on CustomerId, so several EC or commodity
            // rows can give the result more than one row.
            sqlStr = sqlStr + "              FROM Customer INNER JOIN ";
            sqlStr = sqlStr + "               CMaster ON ";
            sqlStr = sqlStr + "                 Customer.CustomerCode = CMaster.CustomerCode AND ";
            sqlStr = sqlStr + "                 Customer.YearID = CMaster.YearID LEFT OUTER JOIN ";
            sqlStr = sqlStr + "              CustomerEC ON  ";
            sqlStr = sqlStr + "                 Customer.CustomerCode = dbo.CustomerEC.CustomerCode LEFT Outer Join ";
            sqlStr = sqlStr + "              CustomerCommodity ON  ";
            sqlStr = sqlStr + "                  Customer.CustomerId= dbo.CustomerCommodity.CustomerId LEFT Outer Join ";
            sqlStr = sqlStr + "              STO ON ";
            sqlStr = sqlStr + "                  Customer.STOID = STO.STOID LEFT OUTER JOIN ";
            sqlStr = sqlStr + "               signature ON ";
            sqlStr = sqlStr + "                 Customer.SignatureID = signature.SignatureID LEFT OUTER ";
            sqlStr = sqlStr + "               Join ";
            sqlStr = sqlStr + "               Constitution ON ";
            sqlStr = sqlStr + "                  Customer.ConstitutionID = Constitution.ConstitutionID LEFT ";
            sqlStr = sqlStr + "               Outer Join";
            sqlStr = sqlStr + "              CA ON Customer.CAId = CA.CAID";



            // The literal 'AnnualCombined' here is the only place that text appears in the query,
            // which the Replace below relies on to switch the filter to AnnualCombinedReturn.
            sqlStr = sqlStr + " where fillingtype='AnnualCombined' and customer.customercode=@CustomerCode";
            sqlStr = sqlStr + " and customer.yearid=@YearID";

          

            DataSet ds = new DataSet();
            // Opening Con here means the Fill calls below leave it open and reuse it, instead of
            // each one opening and closing it. The connection is still open when the method
            // returns.
            if (Con.State == ConnectionState.Closed)
                Con.Open();

            // Da is a shared field, so every query in this class overwrites it. The parameters
            // must be added again each time because every new adapter gets a new SelectCommand.
            Da = new SqlDataAdapter(sqlStr, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(ds, "rsCustomer");
            Dt_rsCustomer = ds.Tables["rsCustomer"];



            string str;
            // This second query counts every CMaster row for the client and year whose FillingType
            // starts with Annual. Only its row count is used, to decide below whether a separate
            // return set exists.
            str = "select * from CMaster where FillingType like 'Annual%' and CustomerCode=@CustomerCode";
            str = str + " and YearID=@YearID";
            System.Data.DataTable DtNew = new System.Data.DataTable();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(DtNew);

            // The year ID is converted to an int, so a value such as "6" takes this branch and "5"
            // takes the else branch. Year IDs above 5 have both a combined and a return set to
            // check.
            if (Convert.ToInt32(YearID.Selected_values) > 5)
            {
                // With exactly one Annual row there is no separate return set to load.
                // Dt_rsCustomerReturn then refers to the same DataTable object as Dt_rsCustomer,
                // so both Dirty checks below read the same row, and a change made through either
                // name shows in the other.
                if (DtNew.Rows.Count == 1)
                {
                    Dt_rsCustomerReturn = ds.Tables["rsCustomer"];
                }
                else
                {
                    // With zero or several Annual rows, the combined query is re-run with its
                    // filter changed to fillingtype='AnnualCombinedReturn'. The joins and columns
                    // stay the same, so both tables have matching shapes. Clear empties the rows
                    // left from an earlier call, because Fill appends rows to an existing table
                    // without a primary key.
                    sqlStr = sqlStr.Replace("AnnualCombined", "AnnualCombinedReturn");
                    Da = new SqlDataAdapter(sqlStr, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
                    Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
                    Dt_rsCustomerReturn.Clear();
                    Da.Fill(Dt_rsCustomerReturn);
                }
            }
            else
            {
                // For year IDs of 5 or below only the combined set exists, so the return table
                // simply refers to the combined one.
                Dt_rsCustomerReturn = ds.Tables["rsCustomer"];
            }


            //to manage dirty field
            if (Convert.ToInt32(YearID.Selected_values) <= 5)
            {
                // A client with no AnnualCombined CMaster row for the year gets a prompt that the
                // figures are missing.
                if (Dt_rsCustomer.Rows.Count == 0)
                {
                    // Returning false here skips CommonData and CalForSCH6B.
                    MessageBox.Show("No Consolidated figures found for the selected year", "RenbeVan's MVAT Audit");
                    return false;
                }
                else if (Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]) == true)
                {
                    // Only the first row's Dirty value is tested, even if the joins produced
                    // several rows. A dirty set shows this prompt and skips CommonData, but the
                    // method still runs CalForSCH6B and returns true.
                    MessageBox.Show("Confirm that you have edited and saved the Consolidated figures", "RenbeVan's MVAT Audit");
                }
                else
                {
                    // CommonData receives the whole combined table, not just its first row.
                    CommonData(Dt_rsCustomer);
                    
                }
            }
            else
            {
                // Either set still being dirty blocks processing. When either table comes back
                // empty, a prompt reports that the figures are missing.
                if (Dt_rsCustomer.Rows.Count == 0 || Dt_rsCustomerReturn.Rows.Count == 0)
                {
                    // An empty combined or return table returns false before any Dirty value is
                    // read. This also keeps the Rows[0] lookups on the next line from running on
                    // an empty table.
                    MessageBox.Show("No Consolidated figures found for the selected year", "RenbeVan's MVAT Audit");
                    return false;
                }
                else if (Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]) == true || Convert.ToBoolean(Dt_rsCustomerReturn.Rows[0]["Dirty"]) == true)
                {
                    // A Dirty flag on either set skips CommonData. For example, a clean combined
                    // set with a dirty return set still lands here. Execution then falls through
                    // to CalForSCH6B and returns true.
                    MessageBox.Show("Confirm that you have edited and saved both the Consolidated figures", "RenbeVan's MVAT Audit");
                }
                else
                {
                    // Only the combined table is passed on, even when a separate return table was
                    // loaded. Dt_rsCustomerReturn stays in the field for any other code that reads
                    // it.
                    CommonData(Dt_rsCustomer);
                }

            }

            // This runs after either the CommonData branch or a Dirty prompt. Only the two
            // empty-table cases return before it.
            CalForSCH6B();
            return true;
        }

        #region CheckMultipleChallantype
        /// <summary>
        /// Reads the distinct challan types recorded in CMaster for the selected client and year,
        /// across all filling types. The first type becomes the main challan type and the second
        /// becomes the mixed one.
        /// </summary>
        private void CheckMultipleChallanType()
        {
// customercode is fixed by the WHERE clause, so DISTINCT over the pair still yields one row per
// distinct challantype value.
str = "SELECT DISTINCT(challantype)," +
        "customercode" +
      " FROM cmaster" +
      " WHERE customercode=@CustomerCode" +
      " AND YearID =@YearID";

// Ds and Da are shared fields, so this call replaces whatever dataset and adapter fillRecords or
// other code left in them.
Ds = new DataSet();
Da = new SqlDataAdapter(str, Con);
Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
Da.Fill(Ds, "Dt_rsChallantype");
System.Data.DataTable Dt = new System.Data.DataTable();
Dt = Ds.Tables["Dt_rsChallantype"];

// When no rows come back, nothing is reset, so the text boxes and the challan type fields keep
// their previous values.
if (Dt.Rows.Count > 0)
{
    // All four values are blanked before the loop, so a client with only one challan type ends
    // with an empty mixed type. Without this, the mixed type from a previously selected client or
    // year would remain.
    Audit13.AuditChallantype = "";
    Audit13.AuditMixChallantype = "";
    AuditChallantype = "";
    AuditMixChallantype = "";
    // The cast requires _cc to refer to a frmPart1New13. Any other form type throws an
    // InvalidCastException before any field is set.
    frmPart1New13 Newfrm = (frmPart1New13)_cc;

    // Only the first two rows are used, and any further challan types are ignored. For example,
    // rows "A" and "B" put "A" in challantype and AuditChallantype, and "B" in Mixchallantype and
    // AuditMixChallantype.
    for (int i = 0; i < Dt.Rows.Count; i++)
    {
        if (i == 0)
        {

            // Convert.ToString turns a NULL ChallanType from the database into an empty string, so
            // a null value blanks the text box instead of throwing.
            Newfrm.challantype.Text = Convert.ToString(Dt.Rows[i]["ChallanType"]);

            AuditChallantype = Convert.ToString(Dt.Rows[i]["ChallanType"]);

            Audit13.AuditChallantype=Convert.ToString(Dt.Rows[i]["ChallanType"]);

        }
        if (i == 1)
        {
            // The same value is written to three places: the text box on _cc, this form's field
            // and Audit13. Each of them must be kept in step whenever this logic changes.
            Newfrm.Mixchallantype.Text = Convert.ToString(Dt.Rows[i]["ChallanType"]);

            AuditMixChallantype = Convert.ToString(Dt.Rows[i]["ChallanType"]);

            Audit13.AuditMixChallantype=Convert.ToString(Dt.Rows[i]["ChallanType"]);
        }
    }

}
        }
        #endregion
   }
}
