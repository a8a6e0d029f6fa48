/*
 * Copies per-audit annexure data into AnnexurePaymentnew, AnnexureRAOnew, AnnexureTDSnew and
 * AnnexureSubmnew from return, payment, TDS and audit master tables for the customer and year in
 * iCustomerCode and iYearId, tagging each new row with iAuditId. Each method follows the same
 * pattern. An empty-schema select gives a DataTable with the target columns, and a source query is
 * filled into a temporary table. Its rows are copied across, and a SqlDataAdapter with a
 * SqlCommandBuilder inserts the added rows. The methods share the class fields Ds, Da, str,
 * iBuilder and rstemp and overwrite them at each step, so calls must not overlap. Flags on
 * frmPart1New record whether annexures A, B and C got rows, LoadAnnSubm ends by calling
 * updateSubM, and errors go to Fun.RaiseError instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Sql;
using Microsoft.VisualBasic;
namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Builds the payment annexure rows in AnnexurePaymentnew from three sources. The first is
        /// recorded payments plus amounts paid with the return. The second is returns with no
        /// non-CST payment. The third, only when tincst is set, is returns with no CST payment.
        /// iChallan only chooses the rpttype text.
        /// </summary>
        public void LoadAnnexureAB(bool bOnlyList, bool bdeleteOld,string iChallan)
        {
            try
            {
                string rpttype = "";
                // Maps the challan code to a category. 231, 221, 234 and 224 give VAT, 232 and 222
                // give CMP, and 233 and 223 give WC. Any other code leaves rpttype empty. rpttype
                // is used only as the PaymentType text in two queries.
                if (iChallan == "231" || iChallan == "221" || iChallan=="234" || iChallan=="224")
                {
                    rpttype = "VAT";                    
                }
                else if (iChallan == "232" || iChallan == "222")
                {
                    rpttype = "CMP";
                }                
                else if (iChallan == "233" || iChallan == "223")
                {
                    rpttype = "WC";
                }
                DataRow dr;
                Int16 nDays = 0;
                // The 1=2 condition returns no rows but gives the adapter the column schema.
                // NewRow below then yields rows with exactly these columns, and the same string
                // later lets SqlCommandBuilder derive the INSERT command.
                string aud = "SELECT ID, AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, InterestAmount, PaymentType, TaxPaidAmount, PaymentDate, InterestPaid FROM AnnexurePaymentnew WHERE 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(aud, Con);
                Da.Fill(Ds, "rsAuditPayment");
                rsAuditPayment = Ds.Tables["rsAuditPayment"];
                //Check for the payement in VAT column with entry type of VAT or Tax on Sales
                str = "SELECT dbo.CMaster.FromDate, dbo.CMaster.ToDate, dbo.CMaster.DueDate, dbo.CMaster.ReturnType, ";
                // ISNULL takes the VAT filing date and falls back to the WC one. Tax paid is the
                // payment amount less the Interest column, so a payment of 10500 with 500 interest
                // records 10000 as tax.
                str += " ISNULL(dbo.CMaster.ActualFillingDatevat,dbo.CMaster.ActualFillingDatevatWC) AS FillingDate, ";
                str += " Interest AS InterestAmount, ";
                str += " dbo.Payment.PaymentType, dbo.Payment.Amount - Interest AS TaxPaidAmount, dbo.Payment.PaymentDate AS PaymentDate, Interest AS InterestPaid ";
                str += " FROM dbo.CMaster ";
                str += " INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode AND dbo.CMaster.YearID = dbo.Customer.YearID ";
                str += " INNER JOIN dbo.Payment ON dbo.CMaster.CMasterID = dbo.Payment.CMasterID ";
                // Both halves of the union keep only non-annual returns marked Consider = 1 for
                // the current customer and year. The Customer join also requires a Customer row
                // for the same year.
                str += " WHERE dbo.CMaster.FillingType not like 'Annual%' ";
                str += " AND dbo.CMaster.Consider = 1 ";

                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";

                str += " AND dbo.CMaster.YearID = " + iYearId + " ";

                //Check for the VAT Payment if in the interest tax column

                str += " UNION ALL ";
                // This half adds amounts paid with the return itself, stored on CMaster, with the
                // due date standing in as the payment date. Those rows therefore get zero days
                // late and an InterestAmount of 0 in the loop below.
                str += " SELECT dbo.CMaster.FromDate, dbo.CMaster.ToDate, dbo.CMaster.DueDate, dbo.CMaster.ReturnType, ";
                str += " ISNULL(dbo.CMaster.ActualFillingDatevat,dbo.CMaster.ActualFillingDatevatWC) AS FillingDate, ";
		        str += " dbo.CMaster.VATWithReturnInterest AS InterestAmount, ";
		        str += " '"+ rpttype +"' AS PaymentType, dbo.CMaster.VATWithReturn - dbo.CMaster.VATWithReturnInterest AS TaxPaidAmount, dbo.CMaster.DueDate AS PaymentDate, dbo.CMaster.VATWithReturnInterest AS InterestPaid ";
                str += " From dbo.CMaster ";
                str += " INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode ";
                str += " AND dbo.CMaster.YearID = dbo.Customer.YearID ";
                str += " WHERE dbo.CMaster.FillingType not like 'Annual%' ";
                str += " AND dbo.CMaster.Consider = 1 ";
                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += " AND dbo.CMaster.YearID = " + iYearId + " ";
                // A return where both with-return figures are zero adds no row from this half.
                str += " AND (dbo.CMaster.VATWithReturnInterest<> 0 OR dbo.CMaster.VATWithReturn <> 0)";
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsTemp");
                rstemp = Ds.Tables["rsTemp"];
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dr = rsAuditPayment.NewRow();
                    dr["AuditID"] = iAuditId;
                    dr["FromDate"] = rstemp.Rows[i]["FromDate"];
                    dr["ToDate"] = rstemp.Rows[i]["ToDate"];
                    dr["DueDate"] = rstemp.Rows[i]["DueDate"];
                    dr["ReturnType"] = rstemp.Rows[i]["ReturnType"];
                    dr["FillingDate"] = rstemp.Rows[i]["FillingDate"];
                    // Each row copied here is stored with PaymentType VAT; the query's PaymentType
                    // column is not used for it.
                    dr["PaymentType"] = "VAT";
                    dr["TaxPaidAmount"] = rstemp.Rows[i]["TaxPaidAmount"];
                    dr["PaymentDate"] = rstemp.Rows[i]["PaymentDate"];
                    dr["InterestPaid"] = rstemp.Rows[i]["InterestPaid"];

                    // DateDiff counts days from DueDate to PaymentDate and is positive when
                    // payment is late, so a payment 30 days after the due date gives 30. A null
                    // date makes Convert.ToDateTime throw, and the catch then ends the method
                    // before this batch is saved.
                    nDays = Convert.ToInt16(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(rstemp.Rows[i]["DueDate"]), Convert.ToDateTime(rstemp.Rows[i]["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                    // Interest at 15% a year on a 365-day basis, rounded to whole units. For
                    // example, 30 days late on 10000 gives 30*10000*0.15/365 = 123.29, stored as
                    // 123. A payment made on or before the due date, or a non-positive amount,
                    // stores 0.
                    if (nDays > 0 && Convert.ToInt64(rstemp.Rows[i]["TaxPaidAmount"]) > 0)
                        dr["InterestAmount"] = Math.Round(nDays * Convert.ToInt64(rstemp.Rows[i]["TaxPaidAmount"]) * 0.15 / 365);
                    else
                        dr["InterestAmount"] = 0;
                    rsAuditPayment.Rows.Add(dr);
                }
                // A fresh adapter over the schema query lets SqlCommandBuilder create the INSERT.
                // Update writes each Added row and by default accepts it, so later Update calls on
                // rsAuditPayment insert only rows added after this point.
                Da = new SqlDataAdapter(aud, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAuditPayment);   
                
                // Lists each non-annual return for the customer and year with no non-CST payment
                // from a Consider = 1 return. The outer query has no Consider filter, so a return
                // whose Consider is not 1 is never matched by the subquery and is always listed.
                DataTable rsVAT=new DataTable();
                //Pick the VAT from Cmaster where there is no payment table

                str = "SELECT C.FromDate, C.ToDate, C.DueDate, C.ReturnType, ISNULL (C.ActualFillingDateVAT,C.ActualFillingDatevatwc) AS FillingDate, 0 AS InterestAmount, ";
                str += " '" + rpttype + "' AS PaymentType,";
                str += " 0 AS TaxPaidAmount, C.DueDate AS PaymentDate, 0 AS InterestPaid  ";
                str += " FROM dbo.CMaster C ";
                str += " INNER JOIN dbo.Customer ON C.CustomerCode = dbo.Customer.CustomerCode AND C.YearID = dbo.Customer.YearID ";
                str += " WHERE (C.FillingType not like 'Annual%') ";
                str += " AND C.CustomerCode = " + iCustomerCode + " ";
                str += " AND C.YearID = " + iYearId + " ";
                // The subquery is correlated on c.CMasterID, so NOT IN tests only the payments of
                // the return being examined.
                str += " AND C.CMasterID NOT IN (SELECT DISTINCT dbo.Payment.CMasterID ";
                str += " FROM dbo.Payment INNER JOIN dbo.CMaster ON dbo.Payment.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.Payment.PaymentType <> 'CST' ";
                str += " AND dbo.CMaster.Consider = 1 ";
                str += " AND c.CMasterID = dbo.CMaster.CMasterID) ";

                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsVAT");
                rsVAT = Ds.Tables["rsVAT"];
                for (int i = 0; i < rsVAT.Rows.Count; i++)
                {
                    dr = rsAuditPayment.NewRow();
                    dr["AuditID"] = iAuditId;
                    dr["FromDate"] = rsVAT.Rows[i]["FromDate"];
                    dr["ToDate"] = rsVAT.Rows[i]["ToDate"];
                    dr["DueDate"] = rsVAT.Rows[i]["DueDate"];
                    dr["ReturnType"] = rsVAT.Rows[i]["ReturnType"];
                    dr["FillingDate"] = rsVAT.Rows[i]["FillingDate"];
                    dr["InterestAmount"] = rsVAT.Rows[i]["InterestAmount"];
                    dr["PaymentType"] = "VAT";
                    dr["TaxPaidAmount"] = rsVAT.Rows[i]["TaxPaidAmount"];
                    dr["PaymentDate"] = rsVAT.Rows[i]["PaymentDate"];
                    dr["InterestPaid"] = rsVAT.Rows[i]["InterestPaid"];

                    // The query sets PaymentDate to DueDate and TaxPaidAmount to 0. So nDays is 0,
                    // the condition is false, and InterestAmount ends as 0 for each row from this
                    // source.
                    nDays = Convert.ToInt16(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(rsVAT.Rows[i]["DueDate"]), Convert.ToDateTime(rsVAT.Rows[i]["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                    if (nDays > 0 || Convert.ToInt64(rsVAT.Rows[i]["TaxPaidAmount"]) > 0)
                        dr["InterestAmount"] = Math.Round(nDays *  0.15 / 365);
                    else
                        dr["InterestAmount"] = 0;
                    rsAuditPayment.Rows.Add(dr);
                }
                Da = new SqlDataAdapter(aud, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAuditPayment);
                // Annexure A is flagged from rsVAT alone, so returns found only by the first query
                // do not set it.
                if (rsVAT.Rows.Count > 0)
                    frmPart1New.ipart1_annA = true;
                else
                    frmPart1New.ipart1_annA = false;

                // rsCST starts as an empty table, so the Rows.Clear at the end works even when the
                // CST block is skipped.
                DataTable rsCST = new DataTable();

                // CST rows are looked for only when tincst is non-empty. Otherwise ipart1_annB
                // keeps whatever value it already had.
                if (tincst != "")
                {
                    str = " SELECT C.FromDate, C.ToDate, C.DueDate, C.ReturnType, ISNULL (C.ActualFillingDateVAT,C.ActualFillingDatevatwc) AS FillingDate, 0 AS InterestAmount, ";
                    str += " 'CST' AS PaymentType,";
                    str += " 0 AS TaxPaidAmount, C.DueDate AS PaymentDate, 0 AS InterestPaid ";
                    str += " FROM dbo.CMaster C ";
                    str += " INNER JOIN dbo.Customer ON C.CustomerCode = dbo.Customer.CustomerCode AND C.YearID = dbo.Customer.YearID ";
                    str += " WHERE (C.FillingType not like 'Annual%') ";
                    str += " AND C.CustomerCode = " + iCustomerCode + " ";
                    str += " AND C.YearID = " + iYearId + " ";
                    // Mirrors the VAT query with the test reversed: a return is listed when it has
                    // no CST payment from a Consider = 1 return.
                    str += " AND C.CMasterID NOT IN (SELECT DISTINCT dbo.Payment.CMasterID ";
                    str += " FROM dbo.Payment INNER JOIN dbo.CMaster ON dbo.Payment.CMasterID = dbo.CMaster.CMasterID ";
                    str += " WHERE dbo.Payment.PaymentType = 'CST' ";
                    str += " AND dbo.CMaster.Consider = 1 ";
                    str += " AND c.CMasterID = dbo.CMaster.CMasterID)";
                    
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsCST");
                    rsCST = Ds.Tables["rsCST"];
                    for (int i = 0; i < rsCST.Rows.Count; i++)
                    {
                        dr = rsAuditPayment.NewRow();
                        dr["AuditID"] = iAuditId;
                        dr["FromDate"] = rsCST.Rows[i]["FromDate"];
                        dr["ToDate"] = rsCST.Rows[i]["ToDate"];
                        dr["DueDate"] = rsCST.Rows[i]["DueDate"];
                        dr["ReturnType"] = rsCST.Rows[i]["ReturnType"];
                        dr["FillingDate"] = rsCST.Rows[i]["FillingDate"];
                        dr["InterestAmount"] = rsCST.Rows[i]["InterestAmount"];
                        dr["PaymentType"] = rsCST.Rows[i]["PaymentType"];
                        dr["TaxPaidAmount"] = rsCST.Rows[i]["TaxPaidAmount"];
                        dr["PaymentDate"] = rsCST.Rows[i]["DueDate"];
                        dr["InterestPaid"] = rsCST.Rows[i]["InterestPaid"];

                        // As with the VAT rows, both dates are the due date and the tax is 0, so
                        // nDays is 0 and InterestAmount is stored as 0.
                        nDays = Convert.ToInt16(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(rsCST.Rows[i]["DueDate"]), Convert.ToDateTime(rsCST.Rows[i]["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                        if (nDays > 0 || Convert.ToInt64(rsCST.Rows[i]["TaxPaidAmount"]) > 0)
                            dr["InterestAmount"] = Math.Round(nDays * Convert.ToInt64(rsCST.Rows[i]["TaxPaidAmount"]) * 0.15 / 365);
                        else
                            dr["InterestAmount"] = 0;
                        rsAuditPayment.Rows.Add(dr);
                    }
                    Da = new SqlDataAdapter(aud, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    // Rows from the earlier Update calls are already accepted, so only the CST
                    // rows added above are inserted here.
                    Da.Update(rsAuditPayment);
                    if (rsCST.Rows.Count > 0)
                        frmPart1New.ipart1_annB = true;
                    else
                        frmPart1New.ipart1_annB = false;
                }

                // Only the local result tables are cleared; rsAuditPayment keeps its rows in the
                // field.
                rsVAT.Rows.Clear();
                rsCST.Rows.Clear();
            }
            catch (Exception err)
            {
                // Any exception, including a failed fill or insert, is passed to Fun.RaiseError.
                // Rows saved by an earlier Update stay in the database.
                Fun.RaiseError(err, "LoadAnnexureAB", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Copies RAO entries for the customer and year into AnnexureRAOnew. Each source row is a
        /// BeforeSave row whose type contains RAO, on a non-annual return marked Consider = 1.
        /// </summary>
        public void LoadAnnRAO(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                DataRow dr;
                string aud = "SELECT AuditID, EntryType, RAoDate, Amount, RAoNo FROM AnnexureRAOnew WHERE 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(aud, Con);
                Da.Fill(Ds, "rsAnnRAO");
                rsAnnRAO = Ds.Tables["rsAnnRAO"];
                //1. Entry Type, RAO Date, RAO No., Amount

                str = "SELECT dbo.BeforeSave.BeforeSaveType AS EntryType, dbo.BeforeSave.BDate AS RAODate, dbo.BeforeSave.Particular AS RAONo,";
                // Consider and FillingType are selected as well, but only the four aliased columns
                // feed the new rows.
                str += " dbo.BeforeSave.TotalAmount AS Amount, dbo.CMaster.Consider, dbo.CMaster.FillingType ";
                str += " From dbo.BeforeSave ";
                str += " INNER JOIN dbo.CMaster ON dbo.BeforeSave.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CMaster.FillingType not like 'Annual%' ";
                str += " AND  dbo.BeforeSave.BeforeSaveType like '%RAO%' ";
                str += " AND (dbo.CMaster.Consider = 1)  ";
                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += " AND dbo.CMaster.YearID = " + iYearId;

                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dr = rsAnnRAO.NewRow();
                    dr["AuditID"] = iAuditId;
                    dr["EntryType"] = rstemp.Rows[i]["EntryType"];
                    // The query aliases RAODate and RAONo while these lookups use RAoDate and
                    // RAoNo. DataTable column lookup ignores case when only one column fits, so
                    // they resolve.
                    dr["RAoDate"] = rstemp.Rows[i]["RAoDate"];
                    dr["RAoNo"] = rstemp.Rows[i]["RAoNo"];
                    dr["Amount"] = rstemp.Rows[i]["Amount"];
                    rsAnnRAO.Rows.Add(dr);
                }
                Da = new SqlDataAdapter(aud, Con);
                iBuilder = new SqlCommandBuilder(Da);
                // One AnnexureRAOnew row is inserted per source row; an empty result inserts
                // nothing.
                Da.Update(rsAnnRAO);

            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "LoadAnnRAO", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Copies each TDS certificate entry (employer, certificate date, amount) of considered
        /// non-annual returns for the customer and year into AnnexureTDSnew.
        /// </summary>
        public void LoadAnnTDS(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                DataRow dr;
                string aud = "SELECT AuditID, EmployerID, CertificateDate, TDSAmount FROM AnnexureTDSnew WHERE 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(aud, Con);
                Da.Fill(Ds, "rsAnnTDS");
                rsAnnTDS = Ds.Tables["rsAnnTDS"];
                //1. EmployerID, CertificateDate, TDSAmount

                str = " SELECT dbo.TDSDetails.EmployerID, dbo.TDSDetails.CertificateDate, dbo.TDSDetails.TDSAmount ";
                str += " FROM dbo.TDSDetails ";
                str += " INNER JOIN dbo.CMaster ON dbo.TDSDetails.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CMaster.FillingType not like 'Annual%' ";
                str += " AND (dbo.CMaster.Consider = 1)  ";
                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += " AND dbo.CMaster.YearID = " + iYearId;

                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dr = rsAnnTDS.NewRow();
                    dr["AuditID"] = iAuditId;
                    dr["EmployerID"] = rstemp.Rows[i]["EmployerID"];
                    dr["CertificateDate"] = rstemp.Rows[i]["CertificateDate"];
                    dr["TDSAmount"] = rstemp.Rows[i]["TDSAmount"];
                    rsAnnTDS.Rows.Add(dr);
                }
                Da = new SqlDataAdapter(aud, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnTDS);
                // rsAnnTDS starts empty from the schema query, so its row count equals the TDS
                // rows copied. Annexure C is flagged only when at least one exists.
                if (rsAnnTDS.Rows.Count > 0)
                    frmPart1New.ipart1_annC = true;
                else
                    frmPart1New.ipart1_annC = false;
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "LoadAnnTDS", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Inserts the submission annexure row for the audit from Audit13new and its customer,
        /// year, CA and signature records. It then calls updateSubM to fill the transaction,
        /// enclosure and VAT/CST fields.
        /// </summary>
        public void LoadAnnSubm(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                DataRow dr;
                DataTable rsannsubm1 = new DataTable();
                string aud = " SELECT AuditID,SignatureName,Signature,CustomerName1,TINVAT1,CustomerName2,TINVAT2,CAFirmName,Type1,CAName,Type2,TransactionID,Place,Encl1,Encl2 , Encl3, Encl4, TransactionDate, AuditPeriod, MemberShipNo FROM AnnexureSubmnew WHERE 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(aud, Con);
                Da.Fill(Ds, "rsAnnSubm");
                rsAnnSubm = Ds.Tables["rsAnnSubm"];

                str = " SELECT dbo.Customer.SignatureName, dbo.signature.Signature, dbo.Audit13new.name AS CustomerName1, dbo.Audit13new.tinvat AS TINVAT1, ";
                str += " dbo.Audit13new.name AS CustomerName2, dbo.Audit13new.tinvat AS TINVAT2, dbo.Audit13new.cafirmname AS CAFirmName, 'Chartered Accountants' AS Type1, ";
                str += " dbo.Audit13new.caname AS CAName, 'Chartered Accountants' AS Type2, dbo.Customer.City AS Place, dbo.YearMaster.YearFromTo AS AuditPeriod, ";
                str += " dbo.CA.MemberShipNo ";
                str += " From dbo.Audit13new ";
                str += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
                str += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
                // The CA and signature joins are outer, so a customer with no CA or signature
                // still yields a row, with null MemberShipNo or Signature. The inner joins need
                // matching YearMaster and Customer rows, or nothing is inserted.
                str += " LEFT OUTER JOIN dbo.CA ON dbo.Customer.CAId = dbo.CA.CAID ";
                str += " LEFT OUTER JOIN dbo.signature ON dbo.Customer.SignatureID = dbo.signature.SignatureID ";  
                str += " WHERE Auditid =";
                str += iAuditId;

                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];
                // Each matching Audit13new row gives one inserted row, with the name and TIN
                // written to both the first and second customer fields.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dr = rsAnnSubm.NewRow();
                    dr["AuditID"] = iAuditId;
                    dr["SignatureName"] = rstemp.Rows[i]["SignatureName"];
                    dr["Signature"] = rstemp.Rows[i]["Signature"];
                    dr["CustomerName1"] = rstemp.Rows[i]["CustomerName1"];
                    dr["TINVAT1"] = rstemp.Rows[i]["TINVAT1"];
                    dr["CustomerName2"] = rstemp.Rows[i]["CustomerName1"];
                    dr["TINVAT2"] = rstemp.Rows[i]["TINVAT2"];
                    dr["CAFirmName"] = rstemp.Rows[i]["CAFirmName"];
                    // Type1 and Type2 are set to the same fixed text the query returns as constant
                    // columns.
                    dr["Type1"] = "Chartered Accountants";
                    dr["CAName"] = rstemp.Rows[i]["CAName"];
                    dr["Type2"] = "Chartered Accountants";
                    dr["Place"] = rstemp.Rows[i]["Place"];
                    dr["AuditPeriod"] = rstemp.Rows[i]["AuditPeriod"];
                    dr["MemberShipNo"] = rstemp.Rows[i]["MemberShipNo"];
                    rsAnnSubm.Rows.Add(dr);
                }
                Da = new SqlDataAdapter(aud, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSubm);

                // updateSubM reads AnnexureSubmnew back by audit ID, so it must run after the
                // Update above has inserted the row.
                updateSubM();
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "LoadAnnSubm", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Completes the first AnnexureSubmnew row for the audit. Transaction ID, date and
        /// membership number come from part1new13, enclosure flags from the part1new13 form, and
        /// VAT1 to VAT8 and CST1 to CST8 from the part1_6 fields. CA name, firm and TIN then come
        /// from Audit13new. Only row 0 is edited, even if the audit has more rows.
        /// </summary>
        public void updateSubM()
        {
            try
            {
                DataTable rspart1=new DataTable();
                DataTable rsSubM=new DataTable();
                // ID is selected so that SqlCommandBuilder, which needs a key or unique column in
                // the select to generate UPDATE commands, can write the edited row back.
                string assessstr = "SELECT ID,TransactionID, TransactionDate, CAName, CAFirmName, tinvat1, tinvat2, MemberShipNo, Encl1, Encl2, Encl3, Encl4," +
                    "VAT1,VAT2,VAT3,VAT4,VAT5,VAT6,VAT7,VAT8,CST1,CST2,CST3,CST4,CST5,CST6,CST7,CST8 FROM AnnexureSubmnew WHERE Auditid =" + iAuditId;
                Ds = new DataSet();
                Da = new SqlDataAdapter(assessstr, Con);
                Da.Fill(Ds, "rsSubM");
                rsSubM = Ds.Tables["rsSubM"];
                str = "SELECT transID, transDate, Part1_memberno, Part1_encl_1_y, Part1_encl_2_y, Part1_encl_3_y, Part1_encl_4_y FROM part1new13 WHERE Auditid =" + iAuditId;
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                // With no part1new13 row for the audit, this whole block is skipped and the
                // transaction, enclosure and VAT/CST fields stay as inserted.
                if (rspart1.Rows.Count > 0)
                {
                    if (rsSubM.Rows.Count > 0)
                    {
                        rsSubM.Rows[0]["TransactionID"] = rspart1.Rows[0]["transID"];
                        rsSubM.Rows[0]["TransactionDate"] = rspart1.Rows[0]["transDate"];

                        rsSubM.Rows[0]["MemberShipNo"] = rspart1.Rows[0]["Part1_memberno"];
                        // Encl1 is true when any of the first three enclosure check boxes on the
                        // part1new13 form is checked; Encl2 follows the fourth box alone. These
                        // come from the controls, not from the Part1_encl columns read into
                        // rspart1.
                        if (part1new13.part1_encl_1_y.Checked || part1new13.part1_encl_2_y.Checked || part1new13.part1_encl_3_y.Checked)
                            rsSubM.Rows[0]["Encl1"] = true;
                        else
                            rsSubM.Rows[0]["Encl1"] = false;
                        rsSubM.Rows[0]["Encl2"] = part1new13.part1_encl_4_y.Checked;

                        // Encl3 and Encl4 are set true whatever the form shows.
                        rsSubM.Rows[0]["Encl3"] = true;
                        rsSubM.Rows[0]["Encl4"] = true;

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
                    // Update runs even when rsSubM has no rows, in which case it has nothing to
                    // write.
                    Da = new SqlDataAdapter(assessstr, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    Da.Update(rsSubM);

                }
                DataTable rsAudit = new DataTable();
                str = "SELECT CAName, CAFirmName, tinvat FROM Audit13new WHERE Auditid = " + iAuditId;

                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsAudit");
                rsAudit = Ds.Tables["rsAudit"];
                // This pass runs independently of the part1new13 block and refreshes the CA name,
                // firm and both TIN fields from the current Audit13new row.
                if (rsAudit.Rows.Count > 0)
                {
                    if (rsSubM.Rows.Count > 0)
                    {
                        rsSubM.Rows[0]["CAName"] = rsAudit.Rows[0]["CAName"];
                        rsSubM.Rows[0]["CAFirmName"] = rsAudit.Rows[0]["CAFirmName"];
                        rsSubM.Rows[0]["tinvat1"] = rsAudit.Rows[0]["tinvat"];
                        rsSubM.Rows[0]["tinvat2"] = rsAudit.Rows[0]["tinvat"];
                    }
                    Da = new SqlDataAdapter(assessstr, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    // The earlier Update already accepted its edits, so this call writes only the
                    // changes made to these four fields.
                    Da.Update(rsSubM);
                }
            }
            catch (Exception err)
            {
                // A failure here is reported under updateSubM, even when the call came from
                // LoadAnnSubm.
                Fun.RaiseError(err, "updateSubM", "LoadAuditDetail.cs");
            }
        }

    }
}
