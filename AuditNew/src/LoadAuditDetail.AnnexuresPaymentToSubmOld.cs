/*
 * Copies one customer-year's payment, RAO, TDS and submission details into the audit's annexure
 * tables, keyed by the current audit id. Each Load method opens an empty AnnexureX table through a
 * "WHERE 1=2" select. It then reads source rows with a second query, filtered by customer code and
 * year or, for the submission annexure, by audit id. Each source row is copied field by field into
 * a new row, and the rows are saved through a SqlDataAdapter whose insert command a
 * SqlCommandBuilder derives from the empty select. The methods share the class's connection,
 * adapter, dataset, query-string and scratch-table fields, so each step replaces what the previous
 * step left there. LoadAnnSubmOld ends by calling updateSubMOld, which overwrites the first saved
 * submission row with values from Part1 and Audit13new.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AuditNew {
    partial class LoadAuditDetail
    {

        /// <summary>
        /// Builds rsAuditPayment from up to three groups of rows and saves after each group. The
        /// first group holds recorded payments plus tax paid with the return. The second holds
        /// returns that have no non-CST payment. The third, only when tincst is set, holds returns
        /// that have no CST payment.
        /// </summary>
        public void LoadAnnexureABOld(bool bOnlyList, bool bdeleteOld, string iChallan)
        {
            //Audit Payment 
            string PaymentType = "";
            DataRow newRow;
            short l_No_of_days = 0;
            
            // Challan codes map to a payment label used for rows that have no Payment record; any
            // other code leaves the label as an empty string.
            if (iChallan == "231" || iChallan == "221" || iChallan == "234" || iChallan == "224")
                PaymentType = "VAT";
            else if (iChallan == "232" || iChallan == "222")
                PaymentType = "CMP";
            else if (iChallan == "233" || iChallan == "223")
                PaymentType = "WC";

            // The 1=2 filter returns no rows but gives the full AnnexurePayment schema. The same
            // text is reused at each save, so the generated inserts target these columns; ID is
            // never set here.
            string strPayment = " SELECT ID , AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, InterestAmount, PaymentType, TaxPaidAmount, PaymentDate, InterestPaid FROM AnnexurePayment WHERE 1=2";

            Ds = new DataSet();
            Da = new SqlDataAdapter(strPayment, Con);
            Da.Fill(Ds, "rsAuditPayment");
            rsAuditPayment = Ds.Tables["rsAuditPayment"];

            // The first half of the union yields one row per Payment record of the customer-year,
            // with tax taken as Amount minus Interest. The second half yields one row per return
            // carrying tax paid with it, dated at its due date, and is kept only where
            // VATWithReturn or VATWithReturnInterest is nonzero.
            str = " SELECT dbo.CMaster.FromDate, dbo.CMaster.ToDate, dbo.CMaster.DueDate, dbo.CMaster.ReturnType, ";
            str += "  ISNULL(dbo.CMaster.ActualFillingDatevat,dbo.CMaster.ActualFillingDatevatWC) AS FillingDate, ";
            str += "       Interest AS InterestAmount, ";
            str += "       dbo.Payment.PaymentType, dbo.Payment.Amount - Interest AS TaxPaidAmount, dbo.Payment.PaymentDate AS PaymentDate, Interest AS InterestPaid ";
            str += " FROM dbo.CMaster ";
            str += "        INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode AND dbo.CMaster.YearID = dbo.Customer.YearID ";
            str += "        INNER JOIN dbo.Payment ON dbo.CMaster.CMasterID = dbo.Payment.CMasterID ";
            str += " WHERE dbo.CMaster.FillingType <> 'AnnualCombined' ";
            str += "        AND dbo.CMaster.Consider = 1 ";
            str += "        AND dbo.CMaster.CustomerCode = "  + iCustomerCode  + " ";
            str += "        AND dbo.CMaster.YearID = "  + iYearId  + " ";
            str += " UNION ALL ";
            str += " SELECT dbo.CMaster.FromDate, dbo.CMaster.ToDate, dbo.CMaster.DueDate, dbo.CMaster.ReturnType, ";
            str += "        ISNULL(dbo.CMaster.ActualFillingDatevat,dbo.CMaster.ActualFillingDatevatWC) AS FillingDate, ";
            str += "        dbo.CMaster.VATWithReturnInterest AS InterestAmount, ";
            str += "        '" + PaymentType + "' AS PaymentType, dbo.CMaster.VATWithReturn - dbo.CMaster.VATWithReturnInterest AS TaxPaidAmount, dbo.CMaster.DueDate AS PaymentDate, dbo.CMaster.VATWithReturnInterest AS InterestPaid ";
            str += " From dbo.CMaster ";
            str += "        INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode ";
            str += "        AND dbo.CMaster.YearID = dbo.Customer.YearID ";
            str += " WHERE dbo.CMaster.FillingType <> 'AnnualCombined' ";
            str += "        AND dbo.CMaster.Consider = 1 ";
            str += "        AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += "        AND dbo.CMaster.YearID = " + iYearId + " ";
            str += "        AND (dbo.CMaster.VATWithReturnInterest<> 0 OR dbo.CMaster.VATWithReturn <> 0) ";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rsTemp");
            rstemp = Ds.Tables["rsTemp"];

            for(int i=0 ; i < rstemp.Rows.Count; i++)
            {
                newRow = rsAuditPayment.NewRow();
                newRow["AuditID"] = iAuditId;
                newRow["FromDate"] = rstemp.Rows[i]["FromDate"];
                newRow["ToDate"] = rstemp.Rows[i]["ToDate"];
                newRow["DueDate"] = rstemp.Rows[i]["DueDate"];
                newRow["ReturnType"] = rstemp.Rows[i]["ReturnType"];
                newRow["FillingDate"] = rstemp.Rows[i]["FillingDate"];
                newRow["PaymentType"] = rstemp.Rows[i]["PaymentType"];
                newRow["TaxPaidAmount"] = rstemp.Rows[i]["TaxPaidAmount"];
                newRow["PaymentDate"] = rstemp.Rows[i]["PaymentDate"];
                newRow["InterestPaid"] = rstemp.Rows[i]["InterestPaid"];

                // DateDiff by day gives PaymentDate minus DueDate, so the value is positive only
                // for late payment. The result goes through a string into a short, and a gap
                // outside -32768..32767 days throws OverflowException.
                l_No_of_days = Convert.ToInt16(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(rstemp.Rows[i]["DueDate"]), Convert.ToDateTime(rstemp.Rows[i]["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                // Interest is computed only when the payment is late and tax is above zero. An
                // early payment therefore gets zero interest.
                if (l_No_of_days > 0 && Convert.ToInt64(rstemp.Rows[i]["TaxPaidAmount"]) > 0)
                {
                    // Simple interest at 15% a year. For example, 30 days late on 10000 gives
                    // 30*10000*0.15/365 = 123.29, which Math.Round makes 123; a midpoint such as
                    // 122.5 rounds to the even 122.
                    newRow["InterestAmount"] = Math.Round((l_No_of_days * (Convert.ToInt64(rstemp.Rows[i]["TaxPaidAmount"])) * (0.15) / 365));
                }
                else
                {
                    newRow["InterestAmount"] = 0;
                }

                rsAuditPayment.Rows.Add(newRow);
            }

            // Update inserts every row in the Added state and then accepts it, so the later Update
            // calls on the same table send only the rows added after this point.
            Da = new SqlDataAdapter(strPayment, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAuditPayment);

            DataTable rsVAT = new DataTable();
            // The correlated NOT IN keeps returns of the customer-year that have no considered
            // payment other than CST. Each such return becomes a placeholder row with zero tax,
            // zero interest, the due date as payment date, and the challan-derived label.
            str = " SELECT C.FromDate, C.ToDate, C.DueDate, C.ReturnType, ISNULL (C.ActualFillingDateVAT,C.ActualFillingDatevatwc) AS FillingDate, 0 AS InterestAmount, ";
            str = str + "  '" + PaymentType + "' AS PaymentType,";
            str += " 0 AS TaxPaidAmount, C.DueDate AS PaymentDate, 0 AS InterestPaid  ";
            str += " FROM dbo.CMaster C ";
            str += " INNER JOIN dbo.Customer ON C.CustomerCode = dbo.Customer.CustomerCode AND C.YearID = dbo.Customer.YearID ";
            str += " WHERE (C.FillingType <> 'AnnualCombined') ";
            str += "  AND C.CustomerCode = " + iCustomerCode + " ";
            str += "  AND C.YearID = " + iYearId + " ";
            str += "  AND C.Consider = 1 ";
            str += "  AND C.CMasterID NOT IN (SELECT DISTINCT dbo.Payment.CMasterID ";
            str += "      FROM dbo.Payment INNER JOIN dbo.CMaster ON dbo.Payment.CMasterID = dbo.CMaster.CMasterID ";
            str += "      WHERE dbo.Payment.PaymentType <> 'CST' ";
            str += "      AND dbo.CMaster.Consider = 1 ";
            str += "      AND c.CMasterID = dbo.CMaster.CMasterID) ";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rsVAT");
            rsVAT = Ds.Tables["rsVAT"];

            for(int i=0 ; i < rsVAT.Rows.Count; i++)
            {
                newRow = rsAuditPayment.NewRow();
                newRow["AuditID"] = iAuditId;
                newRow["FromDate"] = rsVAT.Rows[i]["FromDate"];
                newRow["ToDate"] = rsVAT.Rows[i]["ToDate"];
                newRow["DueDate"] = rsVAT.Rows[i]["DueDate"];
                newRow["ReturnType"] = rsVAT.Rows[i]["ReturnType"];
                newRow["FillingDate"] = rsVAT.Rows[i]["FillingDate"];
                newRow["InterestAmount"] = rsVAT.Rows[i]["InterestAmount"];
                newRow["PaymentType"] = rsVAT.Rows[i]["PaymentType"];
                newRow["TaxPaidAmount"] = rsVAT.Rows[i]["TaxPaidAmount"];
                newRow["PaymentDate"] = rsVAT.Rows[i]["PaymentDate"];
                newRow["InterestPaid"] = rsVAT.Rows[i]["InterestPaid"];

                l_No_of_days = Convert.ToInt16(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(rsVAT.Rows[i]["DueDate"]), Convert.ToDateTime(rsVAT.Rows[i]["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                // For rows from this query, DueDate and PaymentDate come from the same column and
                // TaxPaidAmount is 0. The day count is therefore 0, both tests fail, and the else
                // branch writes 0.
                if (l_No_of_days > 0 || Convert.ToInt64(rsVAT.Rows[i]["TaxPaidAmount"]) > 0)
                {
                    newRow["InterestAmount"] = Math.Round((l_No_of_days) * (0.15) / 365);
                }
                else
                {
                    newRow["InterestAmount"] = 0;
                }

                rsAuditPayment.Rows.Add(newRow);
            }

            Da = new SqlDataAdapter(strPayment, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAuditPayment);


            DataTable rsCST = new DataTable();
            // The CST group runs only when tincst is non-empty; otherwise rsCST stays the empty
            // table created above, so the Clear calls at the end still have a table to act on.
            if (tincst != "")
            {
                str = " SELECT C.FromDate, C.ToDate, C.DueDate, C.ReturnType, ISNULL (C.ActualFillingDateVAT,C.ActualFillingDatevatwc) AS FillingDate, 0 AS InterestAmount, ";
                str += "  'CST' AS PaymentType,";
                str += " 0 AS TaxPaidAmount, C.DueDate AS PaymentDate, 0 AS InterestPaid ";
                str += " FROM dbo.CMaster C ";
                str += " INNER JOIN dbo.Customer ON C.CustomerCode = dbo.Customer.CustomerCode AND C.YearID = dbo.Customer.YearID ";
                str += " WHERE (C.FillingType <> 'AnnualCombined') ";
                str += "  AND C.CustomerCode = " + iCustomerCode + " ";
                str += "  AND C.YearID = " + iYearId + " ";
                str += "  AND C.Consider = 1 ";
                // The same correlated pattern, inverted: a return is kept when it has no
                // considered CST payment, even if it has VAT payments.
                str += "  AND C.CMasterID NOT IN (SELECT DISTINCT dbo.Payment.CMasterID ";
                str += "      FROM dbo.Payment INNER JOIN dbo.CMaster ON dbo.Payment.CMasterID = dbo.CMaster.CMasterID ";
                str += "      WHERE dbo.Payment.PaymentType = 'CST' ";
                str += "      AND dbo.CMaster.Consider = 1 ";
                str += "      AND c.CMasterID = dbo.CMaster.CMasterID) ";
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsCST");
                rsCST = Ds.Tables["rsCST"];


                for (int i = 0; i < rsCST.Rows.Count; i++)
                {
                    newRow = rsAuditPayment.NewRow();
                    newRow["AuditID"] = iAuditId;
                    newRow["FromDate"] = rsCST.Rows[i]["FromDate"];
                    newRow["ToDate"] = rsCST.Rows[i]["ToDate"];
                    newRow["DueDate"] = rsCST.Rows[i]["DueDate"];
                    newRow["ReturnType"] = rsCST.Rows[i]["ReturnType"];
                    newRow["FillingDate"] = rsCST.Rows[i]["FillingDate"];
                    newRow["InterestAmount"] = rsCST.Rows[i]["InterestAmount"];
                    newRow["PaymentType"] = rsCST.Rows[i]["PaymentType"];
                    newRow["TaxPaidAmount"] = rsCST.Rows[i]["TaxPaidAmount"];
                    // PaymentDate is filled from the DueDate column; the query also aliases
                    // DueDate as PaymentDate, so both sources match.
                    newRow["PaymentDate"] = rsCST.Rows[i]["DueDate"];
                    newRow["InterestPaid"] = rsCST.Rows[i]["InterestPaid"];

                    // With PaymentDate equal to DueDate and TaxPaidAmount fixed at 0 by the query,
                    // the day count is 0 and the branch below falls to the zero case.
                    l_No_of_days = Convert.ToInt16(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(rsCST.Rows[i]["DueDate"]), Convert.ToDateTime(rsCST.Rows[i]["PaymentDate"]), FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                    if (l_No_of_days > 0 || Convert.ToInt64(rsCST.Rows[i]["TaxPaidAmount"]) > 0)
                    {
                        newRow["InterestAmount"] = Math.Round((Convert.ToInt64(l_No_of_days) * (Convert.ToInt64(rsCST.Rows[i]["TaxPaidAmount"])) * (0.15) / 365));
                    }
                    else
                    {
                        newRow["InterestAmount"] = 0;
                    }

                    rsAuditPayment.Rows.Add(newRow);
                }
                Da = new SqlDataAdapter(strPayment, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAuditPayment);
            }

            rsVAT.Rows.Clear();
            rsCST.Rows.Clear();
        }

        /// <summary>
        /// Copies RAO entries recorded against the customer-year's considered, non-annual-combined
        /// returns into AnnexureRAO for the current audit.
        /// </summary>
        public void LoadAnnRAOOld(bool bOnlyList, bool bdeleteOld)
        {
            DataRow newRow;
            string strRAO = "SELECT AuditID, EntryType, RAoDate, Amount, RAoNo FROM AnnexureRAO WHERE 1=2";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strRAO, Con);
            Da.Fill(Ds, "rsAnnRAO");
            rsAnnRAO = Ds.Tables["rsAnnRAO"];

            // The LIKE '%RAO%' filter matches any BeforeSaveType containing RAO anywhere, not only
            // an exact RAO type.
            str = " SELECT dbo.BeforeSave.BeforeSaveType AS EntryType, dbo.BeforeSave.BDate AS RAODate, dbo.BeforeSave.Particular AS RAONo, ";
            str += "        dbo.BeforeSave.TotalAmount AS Amount, dbo.CMaster.Consider, dbo.CMaster.FillingType ";
            str += " From dbo.BeforeSave ";
            str += "        INNER JOIN dbo.CMaster ON dbo.BeforeSave.CMasterID = dbo.CMaster.CMasterID ";
            str += " WHERE dbo.CMaster.FillingType <> 'AnnualCombined' ";
            str += "        AND  dbo.BeforeSave.BeforeSaveType like '%RAO%' ";
            str += "        AND (dbo.CMaster.Consider = 1)  ";
            str += "        AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += "        AND dbo.CMaster.YearID = " + iYearId;

            // rstemp must already reference a table at this point, or the Clear call throws
            // NullReferenceException; the table is emptied and then replaced by the fill below.
            rstemp.Rows.Clear();

            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            for (int i = 0; i < rstemp.Rows.Count; i++)
            {
                newRow = rsAnnRAO.NewRow();
                newRow["AuditID"] = iAuditId;
                newRow["EntryType"] = rstemp.Rows[i]["EntryType"];
                // The query aliases are RAODate and RAONo. DataTable column lookup falls back to a
                // case-insensitive match, so "RAoDate" and "RAoNo" still resolve.
                newRow["RAoDate"] = rstemp.Rows[i]["RAoDate"];
                newRow["RAoNo"] = rstemp.Rows[i]["RAoNo"];
                newRow["Amount"] = rstemp.Rows[i]["Amount"];
                rsAnnRAO.Rows.Add(newRow);
            }

            Da = new SqlDataAdapter(strRAO, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnRAO);
        }

        /// <summary>
        /// Copies TDS certificates of the customer-year's considered, non-annual-combined returns
        /// into AnnexureTDS for the current audit, one row per TDSDetails record.
        /// </summary>
        public void LoadAnnTDSOld(bool bOnlyList, bool bdeleteOld)
        {
            DataRow newRow;
            string strTDS = "SELECT AuditID, EmployerID, CertificateDate, TDSAmount FROM AnnexureTDS WHERE 1=2";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strTDS, Con);
            Da.Fill(Ds, "rsAnnTDS");
            rsAnnTDS = Ds.Tables["rsAnnTDS"];

            str = " SELECT dbo.TDSDetails.EmployerID, dbo.TDSDetails.CertificateDate, dbo.TDSDetails.TDSAmount ";
            str += " FROM dbo.TDSDetails ";
            str += "        INNER JOIN dbo.CMaster ON dbo.TDSDetails.CMasterID = dbo.CMaster.CMasterID ";
            str += " WHERE dbo.CMaster.FillingType <> 'AnnualCombined' ";
            str += "        AND (dbo.CMaster.Consider = 1)  ";
            str += "        AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += "        AND dbo.CMaster.YearID = " + iYearId;

            // As in the RAO loader, rstemp must be non-null here; it is cleared and then replaced
            // by the new fill.
            rstemp.Rows.Clear();

            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            for (int i = 0; i < rstemp.Rows.Count; i++)
            {
                newRow = rsAnnTDS.NewRow();
                newRow["AuditID"] = iAuditId;
                newRow["EmployerID"] = rstemp.Rows[i]["EmployerID"];
                newRow["CertificateDate"] = rstemp.Rows[i]["CertificateDate"];
                newRow["TDSAmount"] = rstemp.Rows[i]["TDSAmount"];
                rsAnnTDS.Rows.Add(newRow);
            }

            Da = new SqlDataAdapter(strTDS, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnTDS);
        }

        /// <summary>
        /// Creates submission annexure rows for the current audit from Audit13new, Customer,
        /// YearMaster, CA and signature data, saves them, then lets updateSubMOld overwrite
        /// selected fields.
        /// </summary>
        public void LoadAnnSubmOld(bool bOnlyList, bool bdeleteOld)
        {
            DataTable rsPartI = new DataTable();
            DataRow newRow;

            string strSubm = " SELECT AuditID,SignatureName,Signature,CustomerName1,TINVAT1,CustomerName2,TINVAT2,CAFirmName,Type1,CAName,Type2,TransactionID,Place,Encl1,Encl2 , Encl3, Encl4, TransactionDate, AuditPeriod, MemberShipNo FROM AnnexureSubm WHERE 1=2";

            Ds = new DataSet();
            Da = new SqlDataAdapter(strSubm, Con);
            Da.Fill(Ds, "rsAnnSubm");
            rsAnnSubm = Ds.Tables["rsAnnSubm"];

            // One row results per Audit13new record of this audit. The left joins keep the row
            // when the customer has no CA or signature, leaving MemberShipNo and Signature as
            // DBNull.
            str = " SELECT dbo.Customer.SignatureName, dbo.signature.Signature, dbo.Audit13new.name AS CustomerName1, dbo.Audit13new.tinvat AS TINVAT1, ";
            str += " dbo.Audit13new.name AS CustomerName2, dbo.Audit13new.tinvat AS TINVAT2, dbo.Audit13new.cafirmname AS CAFirmName, 'Chartered Accountants' AS Type1, ";
            str += " dbo.Audit13new.caname AS CAName, 'Chartered Accountants' AS Type2, dbo.Customer.City AS Place, dbo.YearMaster.YearFromTo AS AuditPeriod, ";
            str += " dbo.CA.MemberShipNo ";
            str += " From dbo.Audit13new ";
            str += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            str += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            str += " LEFT OUTER JOIN dbo.CA ON dbo.Customer.CAId = dbo.CA.CAID ";
            str += " LEFT OUTER JOIN dbo.signature ON dbo.Customer.SignatureID = dbo.signature.SignatureID ";
            str += " WHERE Auditid =" + iAuditId;


            rstemp.Rows.Clear();

            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            for (int i = 0; i < rstemp.Rows.Count; i++)
            {
                newRow = rsAnnSubm.NewRow();
                newRow["AuditID"] = iAuditId;
                newRow["SignatureName"] = rstemp.Rows[i]["SignatureName"];
                newRow["Signature"] = rstemp.Rows[i]["Signature"];
                newRow["CustomerName1"] = rstemp.Rows[i]["CustomerName1"];
                newRow["TINVAT1"] = rstemp.Rows[i]["TINVAT1"];
                // CustomerName1 and CustomerName2 are both aliases of Audit13new.name, so either
                // column gives the same value.
                newRow["CustomerName2"] = rstemp.Rows[i]["CustomerName1"];
                newRow["TINVAT2"] = rstemp.Rows[i]["TINVAT2"];
                newRow["CAFirmName"] = rstemp.Rows[i]["CAFirmName"];
                // Both type labels are written as literals here, the same text the query already
                // returns.
                newRow["Type1"] = "Chartered Accountants";
                newRow["CAName"] = rstemp.Rows[i]["CAName"];
                newRow["Type2"] = "Chartered Accountants";
                newRow["Place"] = rstemp.Rows[i]["Place"];
                newRow["AuditPeriod"] = rstemp.Rows[i]["AuditPeriod"];
                newRow["MemberShipNo"] = rstemp.Rows[i]["MemberShipNo"];
                rsAnnSubm.Rows.Add(newRow);
            }

            Da = new SqlDataAdapter(strSubm, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnSubm);

            // This call must come after Update, because updateSubMOld reads the rows back from the
            // database rather than from rsAnnSubm.
            updateSubMOld();
        }

        /// <summary>
        /// Rewrites the first AnnexureSubm row of the current audit in two passes. The first pass
        /// takes transaction, membership and enclosure values from Part1. The second takes CA name,
        /// firm and TIN from Audit13new, and each pass runs only when its source table has a row.
        /// </summary>
        public void updateSubMOld()
        {

            DataTable rspart1 = new DataTable();
            DataTable rsSubM = new DataTable();
            // ID is selected because the command builder can generate UPDATE commands only when
            // the select returns key column information.
            string strSubM = "SELECT ID,TransactionID, TransactionDate, CAName, CAFirmName, tinvat1, tinvat2, MemberShipNo, Encl1, Encl2, Encl3, Encl4 FROM AnnexureSubm WHERE Auditid =" + iAuditId;

            Ds = new DataSet();
            Da = new SqlDataAdapter(strSubM, Con);
            Da.Fill(Ds, "rsSubM");
            rsSubM = Ds.Tables["rsSubM"];

            str = "SELECT transID, transDate, Part1_memberno, Part1_encl_1_y, Part1_encl_2_y, Part1_encl_3_y, Part1_encl_4_y FROM Part1 WHERE Auditid =" + iAuditId;

            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rspart1");
            rspart1 = Ds.Tables["rspart1"];

            if (rspart1.Rows.Count > 0)
            {
                if (rsSubM.Rows.Count > 0)
                {
                    rsSubM.Rows[0]["TransactionID"] = rspart1.Rows[0]["transID"];
                    rsSubM.Rows[0]["TransactionDate"] = rspart1.Rows[0]["transDate"];
                    rsSubM.Rows[0]["MemberShipNo"] = rspart1.Rows[0]["Part1_memberno"];
                    // Encl1 becomes true when any of the first three Part1 enclosure flags is set.
                    // Convert.ToBoolean throws InvalidCastException if any flag read here is
                    // DBNull.
                    if ((Convert.ToBoolean(rspart1.Rows[0]["Part1_encl_1_y"])) || (Convert.ToBoolean(rspart1.Rows[0]["Part1_encl_2_y"])) || (Convert.ToBoolean(rspart1.Rows[0]["Part1_encl_3_y"])))
                    {
                        rsSubM.Rows[0]["Encl1"] = true;
                    }
                    else
                    {
                        rsSubM.Rows[0]["Encl1"] = false;
                    }
                    // Encl2 mirrors the fourth Part1 flag, while Encl3 and Encl4 are always set to
                    // true whenever Part1 has a row.
                    rsSubM.Rows[0]["Encl2"] = rspart1.Rows[0]["Part1_encl_4_y"];
                    rsSubM.Rows[0]["Encl3"] = true;
                    rsSubM.Rows[0]["Encl4"] = true;
                }
                // The save runs even when rsSubM is empty; in that case no rows are changed and
                // nothing is sent.
                Da = new SqlDataAdapter(strSubM, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsSubM);
            }

            DataTable rsAudit = new DataTable();
            str = "SELECT CAName, CAFirmName, tinvat FROM Audit13new WHERE Auditid =" + iAuditId;
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rsAudit");
            rsAudit = Ds.Tables["rsAudit"];

            if (rsAudit.Rows.Count > 0)
            {
                if (rsSubM.Rows.Count > 0)
                {
                    // Both TIN fields receive the same Audit13new tinvat value.
                    rsSubM.Rows[0]["CAName"] = rsAudit.Rows[0]["CAName"];
                    rsSubM.Rows[0]["CAFirmName"] = rsAudit.Rows[0]["CAFirmName"];
                    rsSubM.Rows[0]["tinvat1"] = rsAudit.Rows[0]["tinvat"];
                    rsSubM.Rows[0]["tinvat2"] = rsAudit.Rows[0]["tinvat"];
                }
                // The first save accepted its changes, so this save sends only the CA and TIN
                // edits made just above.
                Da = new SqlDataAdapter(strSubM, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsSubM);
            }
        }
    }
}
