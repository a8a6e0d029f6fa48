/*
 * Builds the rows of four audit annexures for one customer and year: tax payments with interest,
 * RAO entries, TDS certificates, and the submission block. Each loader first reads its target
 * table with a `WHERE 1=2` query, which returns no rows but gives the column layout. It then reads
 * source rows through joins on CMaster, copies them into new rows stamped with iAuditId, and
 * inserts them with a SqlCommandBuilder-driven Da.Update. The methods share the class's Con, Ds,
 * Da, str, rstemp and iBuilder, and use iCustomerCode, iYearId and iAuditId as filters.
 * LoadAnnSubmnew13 calls updateSubMnew13 after its insert so that the new submission row can be
 * completed from Part 1 and audit data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        //Annexure A New 13
        public void LoadAnnexureABnew13(bool bOnlyList, bool bdeleteOld, string iChallan)
        {
            // Each Da.Update commits as soon as it runs, so if a later step throws, the payment
            // rows already inserted stay in the database while the catch only reports the error.
            try
            {


                // Maps the challan code to a filing type label that goes into the VAT placeholder
                // query; any code not listed leaves the label empty.
                string CMastertype = "";
                if (iChallan == "231" || iChallan == "221" || iChallan == "234" || iChallan == "224")
                    CMastertype = "VAT";
                else if (iChallan == "232" || iChallan == "222")
                    CMastertype = "CMP";
                else if (iChallan == "233" || iChallan == "223")
                    CMastertype = "WC";

                // iNumDate holds the number of days late for the row being built and is reused
                // across all three loops.
                DataRow iNewRow;
                short iNumDate = 0;

                string cstrCMasterID;

                // Picks the highest CMasterID per FROMDATE among the non-annual filings, so each
                // period contributes one filing; for example, IDs 10 and 14 for one period and 11
                // for another yield 14 and 11.
                cstrCMasterID = "select MAX(CMasterID) from CMaster  where customercode="+ iCustomerCode +
                                 " and fillingtype not like 'Annual%' and yearid="+ iYearId + " GROUP BY FROMDATE";


                // ExecuteReader needs an open connection, so Con is opened here by hand and closed
                // before the adapters run; Fill and Update open and close a closed connection
                // themselves.
                Con.Open();
                SqlCommand ccmd = new SqlCommand(cstrCMasterID, Con);
                string strvurrent;
                SqlDataReader arCMasterID;

                strvurrent = "";
                arCMasterID = ccmd.ExecuteReader();

                if (arCMasterID.HasRows)
                {
                    while (arCMasterID.Read())
                    {
                        // Builds a list with a leading comma, such as ",14,11", which is trimmed
                        // below.
                        strvurrent = strvurrent + "," + (arCMasterID[0].ToString());
                    }
                }

                arCMasterID.Close();
                Con.Close();

                // Strips the leading comma to give "14,11" for the IN clauses. With no filings the
                // string is empty, Remove throws, and the catch reports it before any annexure row
                // is written.
                strvurrent = strvurrent.Remove(0, 1);

                // Returns no rows but supplies the target columns, and the command builder derives
                // its INSERT from this query. ID is not set by the loops.
                string strPayment = "SELECT ID, AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, InterestAmount, PaymentType, TaxPaidAmount, PaymentDate, InterestPaid FROM AnnexurePaymentnew13 WHERE 1=2";

                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(strPayment, Con);
                Da.Fill(Ds, "rsAuditPayment");
                rsAuditPayment = Ds.Tables["rsAuditPayment"];

                // Produces one row per Payment joined to its filing, limited to the selected
                // highest-ID filings, so a period with three payments gives three annexure rows.
                str = "SELECT dbo.CMaster.FromDate, dbo.CMaster.ToDate, dbo.CMaster.DueDate, dbo.CMaster.ExtendedDate, dbo.CMaster.ReturnType, ";
                str = str + "ISNULL(dbo.CMaster.ActualFillingDatevat,dbo.CMaster.ActualFillingDatevatWC) AS FillingDate, ";
                str = str + "Interest AS InterestAmount,dbo.Payment.PaymentType,dbo.Payment.Amount AS TaxPaidAmount, dbo.Payment.PaymentDate AS PaymentDate,InterestPaid ";
                str = str + "FROM dbo.CMaster INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode AND dbo.CMaster.YearID = dbo.Customer.YearID ";
                str = str + "INNER JOIN dbo.Payment ON dbo.CMaster.CMasterID = dbo.Payment.CMasterID ";
                str = str + "WHERE dbo.CMaster.FillingType not like 'Annual%' AND  ";

                str = str + "cmaster.cmasterid in (" + strvurrent + ")" + " AND dbo.CMaster.YearID = " + iYearId + " ";

                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsTemp");
                rstemp = Ds.Tables["rsTemp"];

                // Copies each payment into the annexure. Interest is recomputed below rather than
                // taken from the query's InterestAmount column.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    iNewRow = rsAuditPayment.NewRow();
                    iNewRow["AuditID"] = iAuditId;
                    iNewRow["FromDate"] = rstemp.Rows[i]["FromDate"];
                    iNewRow["ToDate"] = rstemp.Rows[i]["ToDate"];
                    // An extended date, when present, replaces the due date, and that date is also
                    // the base for the lateness count.
                    if(rstemp.Rows[i]["ExtendedDate"]!= System.DBNull.Value) 
                        iNewRow["DueDate"] = rstemp.Rows[i]["ExtendedDate"];
                    else 
                        iNewRow["DueDate"] = rstemp.Rows[i]["DueDate"];

                    // Any return type containing "Revised" is stored as just "Revised"; other
                    // types are copied unchanged.
                    if (rstemp.Rows[i]["ReturnType"].ToString().Contains("Revised"))
                        iNewRow["ReturnType"] = "Revised";
                    else
                        iNewRow["ReturnType"] = rstemp.Rows[i]["ReturnType"];
                    iNewRow["FillingDate"] = rstemp.Rows[i]["FillingDate"];
                    // Only an exact "CST" payment type stays CST; every other type, including
                    // null, is recorded as VAT.
                    iNewRow["PaymentType"] = (rstemp.Rows[i]["PaymentType"].ToString() == "CST") ? "CST" : "VAT";
                    iNewRow["TaxPaidAmount"] = rstemp.Rows[i]["TaxPaidAmount"];
                    iNewRow["PaymentDate"] = rstemp.Rows[i]["PaymentDate"];
                    iNewRow["InterestPaid"] = rstemp.Rows[i]["InterestPaid"];
                    // DateDiff in days runs from the due date to the payment date, so the result
                    // is positive only for late payment. A null date makes Convert.ToDateTime
                    // throw, and a gap over 32767 days overflows Int16.
                    iNumDate = System.Convert.ToInt16(Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, System.Convert.ToDateTime(iNewRow["DueDate"]), System.Convert.ToDateTime(iNewRow["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                    // Simple interest at 15% a year, counted per day. For example, 10 days late on
                    // 73000 gives 10 × 73000 × 0.15 / 365 = 300. Convert.ToInt64 rounds the amount
                    // to a whole number, and early payment, on-time payment or zero tax gives 0.
                    if (iNumDate > 0 && System.Convert.ToInt64(iNewRow["TaxPaidAmount"]) > 0)
                        iNewRow["InterestAmount"] = Math.Round(iNumDate * System.Convert.ToInt64(iNewRow["TaxPaidAmount"]) * 0.15 / 365);
                    else
                        iNewRow["InterestAmount"] = 0;
                    rsAuditPayment.Rows.Add(iNewRow);
                }

                // Inserts the rows added above. Update leaves them unchanged afterwards, so the
                // later Update calls on rsAuditPayment insert only rows added after this point.
                Da = new System.Data.SqlClient.SqlDataAdapter(strPayment, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.Update(rsAuditPayment);


                // Finds selected filings of this customer and year that have no non-CST payment,
                // and adds a zero-tax placeholder row for each whose payment date is the due date.
                DataTable rsVAT = new DataTable();
                str = "SELECT C.FromDate, C.ToDate, C.DueDate, C.ExtendedDate, C.ReturnType, ISNULL (C.ActualFillingDateVAT,C.ActualFillingDatevatwc) AS FillingDate, 0 AS InterestAmount, ";
                str = str + " '" + CMastertype + "' AS PaymentType,";
                str = str + " 0 AS TaxPaidAmount, C.DueDate AS PaymentDate, 0 AS InterestPaid  ";
                str = str + " FROM dbo.CMaster C ";
                str = str + " INNER JOIN dbo.Customer ON C.CustomerCode = dbo.Customer.CustomerCode AND C.YearID = dbo.Customer.YearID ";
                str = str + " WHERE (C.FillingType not like 'Annual%') ";
                str = str + " AND C.CustomerCode = " + iCustomerCode + " ";
                str = str + " AND C.YearID = " + iYearId + " ";
                // The correlated subquery checks the outer filing's own ID, so a filing counts as
                // paid as soon as any of its payments is of a type other than CST.
                str = str + " AND C.CMasterID NOT IN (SELECT DISTINCT dbo.Payment.CMasterID ";
                str = str + " FROM dbo.Payment INNER JOIN dbo.CMaster ON dbo.Payment.CMasterID = dbo.CMaster.CMasterID ";
                str = str + " WHERE dbo.Payment.PaymentType <> 'CST' ";
                str = str + " AND c.CMasterID = dbo.CMaster.CMasterID) ";
                str = str + " AND c.cmasterid in (" + strvurrent + ") ";

                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsVAT");
                rsVAT = Ds.Tables["rsVAT"];

                // Builds placeholder rows, setting PaymentType to "VAT" directly and using the
                // same due-date and return-type rules as the payment loop.
                for (int i = 0; i < rsVAT.Rows.Count; i++)
                {
                    iNewRow = rsAuditPayment.NewRow();
                    iNewRow["AuditID"] = iAuditId;
                    iNewRow["FromDate"] = rsVAT.Rows[i]["FromDate"];
                    iNewRow["ToDate"] = rsVAT.Rows[i]["ToDate"];
                    if (rsVAT.Rows[i]["ExtendedDate"] != System.DBNull.Value)
                        iNewRow["DueDate"] = rsVAT.Rows[i]["ExtendedDate"];
                    else
                        iNewRow["DueDate"] = rsVAT.Rows[i]["DueDate"];

                    if (rsVAT.Rows[i]["ReturnType"].ToString().Contains("Revised"))
                        iNewRow["ReturnType"] = "Revised";
                    else
                        iNewRow["ReturnType"] = rsVAT.Rows[i]["ReturnType"];
                    iNewRow["FillingDate"] = rsVAT.Rows[i]["FillingDate"];
                    iNewRow["InterestAmount"] = rsVAT.Rows[i]["InterestAmount"];
                    iNewRow["PaymentType"] = "VAT";
                    iNewRow["TaxPaidAmount"] = rsVAT.Rows[i]["TaxPaidAmount"];
                    iNewRow["PaymentDate"] = rsVAT.Rows[i]["PaymentDate"];
                    iNewRow["InterestPaid"] = rsVAT.Rows[i]["InterestPaid"];
                    iNumDate = System.Convert.ToInt16(Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, System.Convert.ToDateTime(iNewRow["DueDate"]), System.Convert.ToDateTime(iNewRow["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                    // The query supplies 0 as TaxPaidAmount, so the second test fails and every
                    // placeholder row gets zero interest.
                    if (iNumDate > 0 && System.Convert.ToInt64(iNewRow["TaxPaidAmount"]) > 0)
                        iNewRow["InterestAmount"] = Math.Round(iNumDate * 0.15 / 365);
                    else
                        iNewRow["InterestAmount"] = 0;
                    rsAuditPayment.Rows.Add(iNewRow);
                }

                // Inserts only the placeholder rows, because the payment rows were accepted by the
                // previous Update.
                Da = new System.Data.SqlClient.SqlDataAdapter(strPayment, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.Update(rsAuditPayment);


                // Sets ipart1_annA from whether any filing lacked a VAT payment, not from whether
                // any payment rows exist.
                if (rsVAT.Rows.Count > 0)
                {
                    frmPart1New13.ipart1_annA = true;
                }
                else
                {
                    frmPart1New13.ipart1_annA = false;
                }


                // rsCST stays an empty table when there is no CST TIN, so the clear at the end
                // still has a table to work on.
                DataTable rsCST = new DataTable();
                // The CST placeholder pass runs only when tincst is non-empty, and ipart1_annB is
                // left untouched otherwise.
                if (tincst != "")
                {
                        // This mirrors the VAT placeholder query but selects filings with no CST
                        // payment and reads the CST-specific extended date.
                        str = "SELECT C.FromDate, C.ToDate, C.DueDate, C.ExtendedDateCST, C.ReturnType, ISNULL (C.ActualFillingDateVAT,C.ActualFillingDatevatwc) AS FillingDate, 0 AS InterestAmount, ";
                        str = str + " 'CST' AS PaymentType,";
                        str = str + " 0 AS TaxPaidAmount, C.DueDate AS PaymentDate, 0 AS InterestPaid ";
                        str = str + " FROM dbo.CMaster C ";
                        str = str + " INNER JOIN dbo.Customer ON C.CustomerCode = dbo.Customer.CustomerCode AND C.YearID = dbo.Customer.YearID ";
                        str = str + " WHERE (C.FillingType not like 'Annual%') ";
                        str = str + " AND C.CustomerCode = " + iCustomerCode + " ";
                        str = str + " AND C.YearID = " + iYearId + " ";
                        str = str + " AND C.CMasterID NOT IN (SELECT DISTINCT dbo.Payment.CMasterID ";
                        str = str + " FROM dbo.Payment INNER JOIN dbo.CMaster ON dbo.Payment.CMasterID = dbo.CMaster.CMasterID ";
                        str = str + " WHERE dbo.Payment.PaymentType = 'CST' ";
                        str = str + " AND c.CMasterID = dbo.CMaster.CMasterID)";
                        str = str + " AND c.CMasterID in (" + strvurrent + ") ";

                        Ds = new System.Data.DataSet();
                        Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                        Da.Fill(Ds, "rsCST");
                        rsCST = Ds.Tables["rsCST"];

                        for (int i = 0; i < rsCST.Rows.Count; i++)
                        {
                            iNewRow = rsAuditPayment.NewRow();
                            iNewRow["AuditID"] = iAuditId;
                            iNewRow["FromDate"] = rsCST.Rows[i]["FromDate"];
                            iNewRow["ToDate"] = rsCST.Rows[i]["ToDate"];

                            // The CST extension, when present, becomes the due date.
                            if (rsCST.Rows[i]["ExtendedDateCST"] != System.DBNull.Value)
                                iNewRow["DueDate"] = rsCST.Rows[i]["ExtendedDateCST"];
                            else
                                iNewRow["DueDate"] = rsCST.Rows[i]["DueDate"];

                            // The return type is copied as it stands, without the "Revised"
                            // folding used for the VAT rows.
                            iNewRow["ReturnType"] = rsCST.Rows[i]["ReturnType"];
                            iNewRow["FillingDate"] = rsCST.Rows[i]["FillingDate"];
                            iNewRow["InterestAmount"] = rsCST.Rows[i]["InterestAmount"];
                            iNewRow["PaymentType"] = rsCST.Rows[i]["PaymentType"];
                            iNewRow["TaxPaidAmount"] = rsCST.Rows[i]["TaxPaidAmount"];
                            // The payment date comes from the source DueDate, not the extended
                            // date chosen above, so iNumDate is zero or the gap between the two
                            // dates.
                            iNewRow["PaymentDate"] = rsCST.Rows[i]["DueDate"];
                            iNewRow["InterestPaid"] = rsCST.Rows[i]["InterestPaid"];
                            iNumDate = System.Convert.ToInt16(Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, System.Convert.ToDateTime(iNewRow["DueDate"]), System.Convert.ToDateTime(iNewRow["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                            // TaxPaidAmount is always 0 from the query, so whichever branch runs,
                            // the stored interest is 0.
                            if (iNumDate > 0 || System.Convert.ToInt64(iNewRow["TaxPaidAmount"]) > 0)
                                iNewRow["InterestAmount"] = Math.Round(iNumDate * System.Convert.ToInt64(iNewRow["TaxPaidAmount"]) * 0.15 / 365);
                            else
                                iNewRow["InterestAmount"] = 0;
                            rsAuditPayment.Rows.Add(iNewRow);
                        }

                        // Inserts only the CST placeholder rows added since the last Update.
                        Da = new System.Data.SqlClient.SqlDataAdapter(strPayment, Con);
                        iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                        Da.Update(rsAuditPayment);

                        // ipart1_annB reports whether any filing had no CST payment.
                        if (rsCST.Rows.Count > 0)
                        {
                            frmPart1New13.ipart1_annB = true;
                        }
                        else
                        {
                            frmPart1New13.ipart1_annB = false;
                        }
                }
                // Empties the two local result tables; rsAuditPayment keeps its rows.
                rsVAT.Rows.Clear();
                rsCST.Rows.Clear();
            }
            catch (Exception ex)
            {
                // The error is reported with a method and file label and is not rethrown, so
                // callers continue as if the load ran.
                Fun.RaiseError(ex, "LoadAnnexureABnew13", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Inserts one RAO annexure row for each BeforeSave entry whose type contains "RAO", taken
        /// from this customer's non-annual filings for the year that are marked Consider = 1.
        /// </summary>
        public void LoadAnnRAOnew13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                DataRow iNewRow;
                // Returns no rows but gives the insert layout for AnnexureRAOnew13 to the command
                // builder used below.
                string strRAO = "SELECT AuditID, EntryType, RAoDate, Amount, RAoNo FROM AnnexureRAOnew13 WHERE 1=2";
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(strRAO, Con);
                Da.Fill(Ds, "rsAnnRAO");
                rsAnnRAO = Ds.Tables["rsAnnRAO"];


                str = "SELECT dbo.BeforeSave.BeforeSaveType AS EntryType, dbo.BeforeSave.BDate AS RAODate, dbo.BeforeSave.Particular AS RAONo,";
                str = str + " dbo.BeforeSave.TotalAmount AS Amount, dbo.CMaster.Consider, dbo.CMaster.FillingType ";
                str = str + " From dbo.BeforeSave ";
                str = str + " INNER JOIN dbo.CMaster ON dbo.BeforeSave.CMasterID = dbo.CMaster.CMasterID ";
                str = str + " WHERE dbo.CMaster.FillingType not like 'Annual%' ";
                // The LIKE pattern matches "RAO" anywhere in the entry type, so every variant
                // containing it is included.
                str = str + " AND  dbo.BeforeSave.BeforeSaveType like '%RAO%' ";
                // Unlike the payment annexure, this picks filings by the Consider flag rather than
                // by the highest ID per period.
                str = str + " AND (dbo.CMaster.Consider = 1)  ";
                str = str + " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str = str + " AND dbo.CMaster.YearID = " + iYearId;

                // rstemp is a shared field. Its old rows are cleared, and the reference is then
                // replaced by the table from the new DataSet.
                rstemp.Rows.Clear();
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    iNewRow = rsAnnRAO.NewRow();
                    iNewRow["AuditID"] = iAuditId;
                    iNewRow["EntryType"] = rstemp.Rows[i]["EntryType"];
                    // The query names the column RAODate and the target RAoDate; DataTable column
                    // lookup ignores case when only one column matches, so "RaoDate" resolves to
                    // both.
                    iNewRow["RaoDate"] = rstemp.Rows[i]["RaoDate"];
                    iNewRow["RaoNo"] = rstemp.Rows[i]["RaoNo"];
                    iNewRow["Amount"] = rstemp.Rows[i]["Amount"];
                    rsAnnRAO.Rows.Add(iNewRow);
                }

                Da = new System.Data.SqlClient.SqlDataAdapter(strRAO, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                // Inserts every row added in the loop.
                Da.Update(rsAnnRAO);
            }
            catch (Exception ex)
            {
                // Reported and not rethrown, the same as the other loaders.
                Fun.RaiseError(ex, "LoadAnnRAOnew13", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Copies each TDS certificate on the customer's considered non-annual filings for the year
        /// into AnnexureTDSnew13, then sets ipart1_annC from whether any were found.
        /// </summary>
        public void LoadAnnTDSnew13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                DataRow iNewRow;

                // Returns no rows but gives the layout used for the insert.
                string strTDS = "SELECT AuditID, EmployerID, CertificateDate, TDSAmount FROM AnnexureTDSnew13 WHERE 1=2";
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(strTDS, Con);
                Da.Fill(Ds, "rsAnnTDS");
                rsAnnTDS = Ds.Tables["rsAnnTDS"];


                str = " SELECT dbo.TDSDetails.EmployerID, dbo.TDSDetails.CertificateDate, dbo.TDSDetails.TDSAmount ";
                str = str + " FROM dbo.TDSDetails ";
                str = str + " INNER JOIN dbo.CMaster ON dbo.TDSDetails.CMasterID = dbo.CMaster.CMasterID ";
                str = str + " WHERE dbo.CMaster.FillingType not like 'Annual%' ";
                str = str + " AND (dbo.CMaster.Consider = 1)  ";
                str = str + " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str = str + " AND dbo.CMaster.YearID = " + iYearId;

                // Empties the shared rstemp before the reference is replaced by the new result.
                rstemp.Rows.Clear();
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    iNewRow = rsAnnTDS.NewRow();
                    iNewRow["AuditID"] = iAuditId;
                    iNewRow["EmployerID"] = rstemp.Rows[i]["EmployerID"];
                    iNewRow["CertificateDate"] = rstemp.Rows[i]["CertificateDate"];
                    iNewRow["TDSAmount"] = rstemp.Rows[i]["TDSAmount"];
                    rsAnnTDS.Rows.Add(iNewRow);
                }

                // Inserts every certificate row built in the loop.
                Da = new System.Data.SqlClient.SqlDataAdapter(strTDS, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.Update(rsAnnTDS);

                // After Update the inserted rows stay in rsAnnTDS, so the count here is the number
                // of certificates just inserted.
                if (rsAnnTDS.Rows.Count > 0)
                {
                    frmPart1New13.ipart1_annC = true;
                }
                else
                {
                    frmPart1New13.ipart1_annC = false;
                }
            }
            catch (Exception ex)
            {
                // Reported and not rethrown.
                Fun.RaiseError(ex, "LoadAnnTDSnew13", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Inserts the submission block for this audit, joining audit13new to the year, customer,
        /// CA and signature tables, then calls updateSubMnew13 to fill in the remaining fields.
        /// </summary>
        public void LoadAnnSubmnew13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                DataRow iNewRow;
                DataTable rs = new DataTable();

                // Returns no rows but gives the insert layout. TransactionID and TransactionDate
                // are not filled here.
                string strSubm = "SELECT AuditID,SignatureName,Signature,CustomerName1,TINVAT1,CustomerName2,TINVAT2,CAFirmName,Type1,CAName,Type2,TransactionID,Place,TransactionDate,AuditPeriod,MemberShipNo FROM AnnexureSubmnew13 WHERE 1=2";
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(strSubm, Con);
                Da.Fill(Ds, "rsAnnSubm");
                rsAnnSubm = Ds.Tables["rsAnnSubm"];

                str = " SELECT dbo.Customer.SignatureName, dbo.signature.Signature, dbo.audit13new.name AS CustomerName1, dbo.audit13new.tinvat AS TINVAT1, ";
                str = str + " dbo.audit13new.name AS CustomerName2, dbo.audit13new.tinvat AS TINVAT2, dbo.audit13new.cafirmname AS CAFirmName, 'Chartered Accountants' AS Type1, ";
                str = str + " dbo.audit13new.caname AS CAName, 'Chartered Accountants' AS Type2, dbo.Customer.City AS Place, dbo.YearMaster.YearFromTo AS AuditPeriod, ";
                str = str + " dbo.CA.MemberShipNo From dbo.audit13new ";
                str = str + " INNER JOIN dbo.YearMaster ON dbo.audit13new.yearid = dbo.YearMaster.YearID ";
                str = str + " INNER JOIN dbo.Customer ON dbo.audit13new.customercode = dbo.Customer.CustomerCode AND dbo.audit13new.yearid = dbo.Customer.YearID ";
                // The CA and signature tables are left joins, so a customer without either still
                // yields a row, with nulls in MemberShipNo or Signature.
                str = str + " LEFT OUTER JOIN dbo.CA ON dbo.Customer.CAId = dbo.CA.CAID ";
                str = str + " LEFT OUTER JOIN dbo.signature ON dbo.Customer.SignatureID = dbo.signature.SignatureID ";
                // A missing audit13new row, or one with no matching year or customer, yields no
                // rows, so nothing is inserted and the later update finds no row.
                str = str + " WHERE Auditid =" + iAuditId;

                rstemp.Rows.Clear();
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    iNewRow = rsAnnSubm.NewRow();
                    iNewRow["AuditID"] = iAuditId;
                    iNewRow["SignatureName"] = rstemp.Rows[i]["SignatureName"];
                    iNewRow["Signature"] = rstemp.Rows[i]["Signature"];
                    iNewRow["CustomerName1"] = rstemp.Rows[i]["CustomerName1"];
                    iNewRow["TINVAT1"] = rstemp.Rows[i]["TINVAT1"];
                    // Both customer-name columns hold the same value, because the query reads
                    // CustomerName1 and CustomerName2 from the same audit13new.name.
                    iNewRow["CustomerName2"] = rstemp.Rows[i]["CustomerName1"];
                    iNewRow["TINVAT2"] = rstemp.Rows[i]["TINVAT2"];
                    iNewRow["CAFirmName"] = rstemp.Rows[i]["CAFirmName"];
                    // Both type columns always hold the fixed text "Chartered Accountants".
                    iNewRow["Type1"] = "Chartered Accountants";
                    iNewRow["CAName"] = rstemp.Rows[i]["CAName"];
                    iNewRow["Type2"] = "Chartered Accountants";
                    iNewRow["Place"] = rstemp.Rows[i]["Place"];
                    iNewRow["AuditPeriod"] = rstemp.Rows[i]["AuditPeriod"];
                    iNewRow["MemberShipNo"] = rstemp.Rows[i]["MemberShipNo"];
                    rsAnnSubm.Rows.Add(iNewRow);
                }

                // Inserts the submission rows.
                Da = new System.Data.SqlClient.SqlDataAdapter(strSubm, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.Update(rsAnnSubm);
                // Must run after the insert above, because it edits the row that insert just
                // wrote.
                updateSubMnew13();
            }
            catch (Exception ex)
            {
                // The error is logged under the label "LoadAnnSubm".
                Fun.RaiseError(ex, "LoadAnnSubm", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Loads the saved submission row for this audit and updates it with the Part 1 transaction
        /// data, the part1_6 values and the CA details from audit13new. Only the first row of each
        /// source and target table is used.
        /// </summary>
        public void updateSubMnew13()
        {
            try
            {
                DataTable rs = new DataTable();
                DataTable rsSubM = new DataTable();
                // Unlike the other target selects, this one returns real rows and includes ID; the
                // command builder needs a key column in the select to produce an UPDATE.
                string strSubM = "SELECT ID,TransactionID,TransactionDate,CAName,CAFirmName,tinvat1,tinvat2,MemberShipNo,VAT1,VAT2,VAT3,VAT4,VAT5,VAT6,VAT7,VAT8,CST1,CST2,CST3,CST4,CST5,CST6,CST7,CST8 FROM AnnexureSubmNew13 WHERE Auditid =" + iAuditId;
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(strSubM, Con);
                Da.Fill(Ds, "rsSubM");
                rsSubM = Ds.Tables["rsSubM"];

                // Reads the transaction ID, date and membership number saved for Part 1 of this
                // audit.
                str = "SELECT TransID, TransDate, Part1_memberno FROM part1new13 WHERE Auditid =" + iAuditId;
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rspart1");
                rs = Ds.Tables["rspart1"];

                // With no Part 1 row, the transaction fields and the VAT and CST values are left
                // as they are, and only the CA step below can change the row.
                if (rs.Rows.Count > 0)
                {
                    // With no submission row, nothing is changed, and the Update below has nothing
                    // to write.
                    if (rsSubM.Rows.Count > 0)
                    {
                        rsSubM.Rows[0]["TransactionID"] = rs.Rows[0]["transID"];
                        rsSubM.Rows[0]["TransactionDate"] = rs.Rows[0]["transDate"];
                        // This membership number replaces the one copied from the CA table at
                        // insert time.
                        rsSubM.Rows[0]["MemberShipNo"] = rs.Rows[0]["Part1_memberno"];
                        // The class's part1_6 values go into VAT1 to VAT8 and CST1 to CST8, in the
                        // order i to viii.
                        rsSubM.Rows[0]["VAT1"] = part1_6_i_v;
                        rsSubM.Rows[0]["VAT2"] = part1_6_ii_v;
                        rsSubM.Rows[0]["VAT3"] = part1_6_iii_v;
                        rsSubM.Rows[0]["VAT4"] = part1_6_iv_v;
                        rsSubM.Rows[0]["VAT5"] = part1_6_v_v;
                        rsSubM.Rows[0]["VAT6"] = part1_6_vi_v;
                        rsSubM.Rows[0]["VAT7"] = part1_6_vii_v;
                        rsSubM.Rows[0]["VAT8"] = part1_6_viii_v;
                        rsSubM.Rows[0]["CST1"] = part1_6_i_c;
                        rsSubM.Rows[0]["CST2"] = part1_6_ii_c;
                        rsSubM.Rows[0]["CST3"] = part1_6_iii_c;
                        rsSubM.Rows[0]["CST4"] = part1_6_iv_c;
                        rsSubM.Rows[0]["CST5"] = part1_6_v_c;
                        rsSubM.Rows[0]["CST6"] = part1_6_vi_c;
                        rsSubM.Rows[0]["CST7"] = part1_6_vii_c;
                        rsSubM.Rows[0]["CST8"] = part1_6_viii_c;


                    }

                    // Writes the changes. Afterwards the row counts as unchanged, so the next
                    // Update's original-value check compares against what was just saved.
                    Da = new System.Data.SqlClient.SqlDataAdapter(strSubM, Con);
                    iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                    Da.Update(rsSubM);
                }

                DataTable rsAudit = new DataTable();
                // Reads the CA name, firm name and TIN saved on the audit record.
                str = "SELECT CAName, CAFirmName, tinvat FROM audit13new WHERE Auditid = " + iAuditId;
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsAudit");
                rsAudit = Ds.Tables["rsAudit"];

                if (rsAudit.Rows.Count > 0)
                {
                    if (rsSubM.Rows.Count > 0)
                    {
                        rsSubM.Rows[0]["CAName"] = rsAudit.Rows[0]["CAName"];
                        rsSubM.Rows[0]["CAFirmName"] = rsAudit.Rows[0]["CAFirmName"];
                        // The same audit TIN is written to both TIN columns.
                        rsSubM.Rows[0]["tinvat1"] = rsAudit.Rows[0]["tinvat"];
                        rsSubM.Rows[0]["tinvat2"] = rsAudit.Rows[0]["tinvat"];
                    }

                    // Writes only if audit13new has a row for this audit, and runs even when only
                    // the Part 1 step found data.
                    Da = new System.Data.SqlClient.SqlDataAdapter(strSubM, Con);
                    iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                    Da.Update(rsSubM);
                }
            }
            catch (Exception ex)
            {
                // Reported and not rethrown, so a failure here leaves the inserted submission row
                // with only the values set at insert time.
                Fun.RaiseError(ex, "updateSubMnew13", "LoadAuditDetail.cs");
            }
        }
    }
}
