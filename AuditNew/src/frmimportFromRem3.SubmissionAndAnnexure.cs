/*
 * Copies one imported audit, named by excelAudit13new, into the annexure tables over the shared
 * connection Con. updateSubM builds a single submission row from audit13new and its year,
 * customer, CA and signature records, inserts it, then reads it back and overwrites the membership
 * number, CA names and TIN from part1new13 and audit13new. UpdateAnnexure turns the AnnePayment
 * and AnneRAO arrays and their CST variants, with their counts, into payment and RAO rows, and
 * looks up each due date through GetDueDate. It then adds four fixed Section 6 rows. Both methods
 * pass any exception to Fun.RaiseError with their own name.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    { 
        private void updateSubM()
        {
            try
            {
                // The joins tie the audit to its year and to the customer record for that same
                // year; CA and signature are outer joins, so a customer without them still yields
                // a row, with nulls there.
                string sqlString;
                sqlString = "SELECT dbo.Customer.SignatureName, dbo.signature.Signature, dbo.audit13new.name AS CustomerName1, dbo.audit13new.tinvat AS TINVAT1,";
                sqlString = sqlString + " dbo.audit13new.name AS CustomerName2, dbo.audit13new.tinvat AS TINVAT2, dbo.audit13new.cafirmname AS CAFirmName, 'Chartered Accountants' AS Type1,";
                sqlString = sqlString + " dbo.audit13new.caname AS CAName, 'Chartered Accountants' AS Type2, dbo.Customer.City AS Place, dbo.YearMaster.YearFromTo AS AuditPeriod,";
                sqlString = sqlString + " dbo.CA.MemberShipNo";
                sqlString = sqlString + " From dbo.audit13new";
                sqlString = sqlString + " INNER JOIN dbo.YearMaster ON dbo.audit13new.yearid = dbo.YearMaster.YearID";
                sqlString = sqlString + " INNER JOIN dbo.Customer ON dbo.audit13new.customercode = dbo.Customer.CustomerCode AND dbo.audit13new.yearid = dbo.Customer.YearID";
                sqlString = sqlString + " LEFT OUTER JOIN dbo.CA ON dbo.Customer.CAId = dbo.CA.CAID";
                sqlString = sqlString + " LEFT OUTER JOIN dbo.signature ON dbo.Customer.SignatureID = dbo.signature.SignatureID";


                sqlString = sqlString + " WHERE Auditid = @AuditID";
                DataSet ds = new DataSet();
                SqlCommand cd = new SqlCommand(sqlString, Con);
                cd.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter da = new SqlDataAdapter(cd);
                da.Fill(ds);

                // WHERE 1=2 returns no rows, only the column layout, so Fill gives an empty table
                // whose NewRow has these columns and whose adapter can be given an INSERT command.
                sqlString = "SELECT AuditID,SignatureName,Signature,CustomerName1,TINVAT1,CustomerName2,TINVAT2,CAFirmName,Type1,CAName,Type2,TransactionID,Place,TransactionDate,AuditPeriod,MemberShipNo FROM AnnexureSubmNew13 WHERE 1=2";
                DataSet ds2 = new DataSet();
                SqlCommand cd2 = new SqlCommand(sqlString, Con);
                SqlDataAdapter da2 = new SqlDataAdapter(cd2);
                da2.Fill(ds2);

                DataRow insr3 = ds2.Tables[0].NewRow();
                insr3["AuditID"] = excelAudit13new;
                // Only the first row of the lookup is used; if the audit has no row, this indexing
                // throws and the catch reports it before anything is inserted.
                insr3["SignatureName"] = ds.Tables[0].Rows[0]["SignatureName"];
                insr3["Signature"] = ds.Tables[0].Rows[0]["Signature"];
                insr3["CustomerName1"] = ds.Tables[0].Rows[0]["CustomerName1"];
                insr3["TINVAT1"] = ds.Tables[0].Rows[0]["TINVAT1"];
                insr3["CustomerName2"] = ds.Tables[0].Rows[0]["CustomerName1"];
                insr3["TINVAT2"] = ds.Tables[0].Rows[0]["TINVAT2"];
                insr3["CAFirmName"] = ds.Tables[0].Rows[0]["CAFirmName"];
                insr3["Type1"] = "Chartered Accountants";
                insr3["CAName"] = ds.Tables[0].Rows[0]["CAName"];
                insr3["Type2"] = "Chartered Accountants";
                insr3["Place"] = ds.Tables[0].Rows[0]["Place"];
                insr3["AuditPeriod"] = ds.Tables[0].Rows[0]["AuditPeriod"];
                insr3["MemberShipNo"] = ds.Tables[0].Rows[0]["MemberShipNo"];
                // TransactionID starts empty; TransactionDate is not set here, so it goes in as
                // null.
                insr3["TransactionID"] = "";

                ds2.Tables[0].Rows.Add(insr3);
                // The builder attaches to da2 and supplies the INSERT that Update runs for the
                // added row.
                SqlCommandBuilder b = new SqlCommandBuilder(da2);
                da2.Update(ds2.Tables[0]);


                // Reads the submission rows back with ID, which the command builder needs as a key
                // to generate the UPDATE used below.
                sqlString = "SELECT ID, TransactionID, TransactionDate, CAName, CAFirmName, tinvat1, tinvat2, MemberShipNo FROM AnnexureSubmNew13 WHERE Auditid = @AuditID";
                DataSet dsSubmission = new DataSet();
                SqlCommand cdSubmission = new SqlCommand(sqlString, Con);
                cdSubmission.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter daSubmission = new SqlDataAdapter(cdSubmission);
                dsSubmission.Clear();
                daSubmission.Fill(dsSubmission);

                sqlString = "SELECT transID, transDate, Part1_memberno FROM part1new13 WHERE Auditid = @AuditID";
                DataSet dsPart1 = new DataSet();
                SqlCommand cdPart1 = new SqlCommand(sqlString, Con);
                cdPart1.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter daPart1 = new SqlDataAdapter(cdPart1);
                daPart1.Fill(dsPart1);
                // The membership number from part1new13 overrides the one taken from the CA table;
                // with no part1new13 row the value from the insert stays.
                if (dsPart1.Tables[0].Rows.Count > 0)
                {
                    if (dsSubmission.Tables[0].Rows.Count > 0)
                    {
                        // Only the first submission row is changed, so if several exist for the
                        // audit, the rest keep their values.
                        dsSubmission.Tables[0].Rows[0]["MemberShipNo"] = dsPart1.Tables[0].Rows[0]["Part1_memberno"];
                    }

                    // If dsSubmission is empty, Update finds no changed rows and sends nothing.
                    SqlCommandBuilder bSubmission = new SqlCommandBuilder(daSubmission);
                    daSubmission.UpdateCommand = bSubmission.GetUpdateCommand();
                    daSubmission.Update(dsSubmission.Tables[0]);
                }

                sqlString = "SELECT CAName, CAFirmName, tinvat FROM audit13new WHERE Auditid = @AuditID";
                DataSet dsaudit = new DataSet();
                SqlCommand cdaudit = new SqlCommand(sqlString, Con);
                cdaudit.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter daaudit = new SqlDataAdapter(cdaudit);
                daaudit.Fill(dsaudit);

                if (dsaudit.Tables[0].Rows.Count > 0)
                {
                    if (dsSubmission.Tables[0].Rows.Count > 0)
                    {
                        // Both TIN columns get the same audit13new tinvat value, and CA name and
                        // firm are copied again from audit13new.
                        dsSubmission.Tables[0].Rows[0]["CAName"] = dsaudit.Tables[0].Rows[0]["CAName"];
                        dsSubmission.Tables[0].Rows[0]["CAFirmName"] = dsaudit.Tables[0].Rows[0]["CAFirmName"];
                        dsSubmission.Tables[0].Rows[0]["tinvat1"] = dsaudit.Tables[0].Rows[0]["tinvat"];
                        dsSubmission.Tables[0].Rows[0]["tinvat2"] = dsaudit.Tables[0].Rows[0]["tinvat"];
                    }

                    // A new builder on the same adapter yields the same UPDATE; only the rows
                    // changed since the last Update are sent.
                    SqlCommandBuilder bSubmission = new SqlCommandBuilder(daSubmission);
                    daSubmission.UpdateCommand = bSubmission.GetUpdateCommand();
                    daSubmission.Update(dsSubmission.Tables[0]);
                }
            }

            catch (System.Exception ex)
            {
                Fun.RaiseError(ex, "updateSubM", "frmimportFromRem3.cs");
            }
        }

        private void UpdateAnnexure()
        {
            try
            {
                string sqlSelect = "select * from AnnexurePaymentnew13 where 1 = 2";
                SqlCommand cmSelect = new SqlCommand(sqlSelect, Con);
                DataSet dsAnnexPayment = new DataSet();
                SqlDataAdapter daAnnexPaymaymnet = new SqlDataAdapter(cmSelect);
                daAnnexPaymaymnet.Fill(dsAnnexPayment);

                // The arrays are indexed as [column, row], and the count gives how many rows are
                // filled; with AnnePaymentCurr = 3, rows 0, 1 and 2 are copied, and with 0 none
                // are.
                for (int i = 0; i <= AnnePaymentCurr - 1; i++)
                {
                    DataRow insr = dsAnnexPayment.Tables[0].NewRow();
                    insr["AuditID"] = excelAudit13new;
                    // Columns 3 and 4 hold the period dates, 1 the amount, 2 the payment date, 5
                    // the filing date, 7 the return type and 8 the payment type.
                    insr["FromDate"] = AnnePayment[3, i];
                    insr["ToDate"] = AnnePayment[4, i];
                    // The due date depends on the month of the period end; a ToDate text that
                    // cannot be parsed throws here, the catch ends the method, and blocks already
                    // written stay saved.
                    insr["DueDate"] = GetDueDate(Convert.ToDateTime(AnnePayment[4, i]));
                    insr["ReturnType"] = AnnePayment[7, i];
                    // An empty filing date leaves the column null instead of sending an empty
                    // string to the database.
                    if (AnnePayment[5, i] != "")
                        insr["FillingDate"] = AnnePayment[5, i];
                    insr["PaymentType"] = AnnePayment[8, i];
                    insr["TaxPaidAmount"] = AnnePayment[1, i];
                    insr["PaymentDate"] = AnnePayment[2, i];

                    dsAnnexPayment.Tables[0].Rows.Add(insr);
                }
                SqlCommandBuilder cbAnnexPayment = new SqlCommandBuilder(daAnnexPaymaymnet);
                // Each block saves its rows before the next block starts, so a failure in a later
                // block does not undo earlier inserts.
                daAnnexPaymaymnet.Update(dsAnnexPayment.Tables[0]);

                sqlSelect = "select * from AnnexureRAOnew13 where 1= 2";
                SqlCommand cmdAnnexRAO = new SqlCommand(sqlSelect, Con);
                DataSet dsAnnexRAO = new DataSet();
                SqlDataAdapter daAnnexRAO = new SqlDataAdapter(cmdAnnexRAO);
                daAnnexRAO.Fill(dsAnnexRAO);
                // RAO arrays use column 2 for entry type, 3 for number, 4 for amount and 5 for
                // date, which stays null when empty.
                for (int i = 0; i <= AnneRAOCurr - 1; i++)
                {
                    DataRow insr = dsAnnexRAO.Tables[0].NewRow();
                    insr["AuditID"] = excelAudit13new;
                    insr["EntryType"] = AnneRAO[2, i];
                    if (AnneRAO[5, i] != "")
                        insr["RAODate"] = AnneRAO[5, i];
                    insr["Amount"] = AnneRAO[4, i];
                    insr["RAONo"] = AnneRAO[3, i];
                    dsAnnexRAO.Tables[0].Rows.Add(insr);

                }
                SqlCommandBuilder cbAnnexRAO = new SqlCommandBuilder(daAnnexRAO);
                daAnnexRAO.Update(dsAnnexRAO.Tables[0]);

                // CST payments go into the same table as the VAT payments above, with the same
                // column layout and due date lookup.
                sqlSelect = "select * from AnnexurePaymentnew13 where 1= 2";
                SqlCommand cmdAnnexCSTPayment = new SqlCommand(sqlSelect, Con);
                DataSet dsAnnexCSTPayment = new DataSet();
                SqlDataAdapter daAnnexCSTPayment = new SqlDataAdapter(cmdAnnexCSTPayment);
                daAnnexCSTPayment.Fill(dsAnnexCSTPayment);
                for (int i = 0; i <= AnnePaymentCurrCST - 1; i++)
                {
                    DataRow insr = dsAnnexCSTPayment.Tables[0].NewRow();
                    insr["AuditID"] = excelAudit13new;
                    insr["FromDate"] = AnnePaymentCST[3, i];
                    insr["ToDate"] = AnnePaymentCST[4, i];
                    insr["DueDate"] = GetDueDate(Convert.ToDateTime(AnnePaymentCST[4, i]));
                    insr["ReturnType"] = AnnePaymentCST[7, i];
                    if (AnnePaymentCST[5, i] != "")
                        insr["FillingDate"] = AnnePaymentCST[5, i];
                    insr["PaymentType"] = AnnePaymentCST[8, i];
                    // The amount is passed as is, like the VAT amount above.
                    insr["TaxPaidAmount"] = AnnePaymentCST[1, i];
                    insr["PaymentDate"] = AnnePaymentCST[2, i];
                    dsAnnexCSTPayment.Tables[0].Rows.Add(insr);
                }
                SqlCommandBuilder cbAnnexCSTPayment = new SqlCommandBuilder(daAnnexCSTPayment);
                daAnnexCSTPayment.Update(dsAnnexCSTPayment.Tables[0]);

                sqlSelect = "select * from AnnexureRAOnew13 where 1= 2";
                SqlCommand cmdAnnexCSTRAO = new SqlCommand(sqlSelect, Con);
                DataSet dsAnnexCSTRAO = new DataSet();
                SqlDataAdapter daAnnexCSTRAO = new SqlDataAdapter(cmdAnnexCSTRAO);
                daAnnexCSTRAO.Fill(dsAnnexCSTRAO);
                for (int i = 0; i <= AnneRAOCurrCST - 1; i++)
                {
                    DataRow insr = dsAnnexCSTRAO.Tables[0].NewRow();
                    insr["AuditID"] = excelAudit13new;
                    insr["EntryType"] = AnneRAOCST[2, i];
                    if (AnneRAOCST[5, i] != "")
                        insr["RAODate"] = AnneRAOCST[5, i];
                    insr["Amount"] = AnneRAOCST[4, i];
                    insr["RAONo"] = AnneRAOCST[3, i];
                    dsAnnexCSTRAO.Tables[0].Rows.Add(insr);
                }
                SqlCommandBuilder cbAnnexCSTRAO = new SqlCommandBuilder(daAnnexCSTRAO);
                daAnnexCSTRAO.Update(dsAnnexCSTRAO.Tables[0]);

                sqlSelect = "select AuditID,Particulars from AnnESection6new13 where 1=2";
                SqlCommand cmdAnnexSectionVI = new SqlCommand(sqlSelect, Con);
                DataSet dsAnnexSectionVI = new DataSet();
                SqlDataAdapter daAnnexsectionVI = new SqlDataAdapter(cmdAnnexSectionVI);
                daAnnexsectionVI.Fill(dsAnnexSectionVI);
                SqlCommandBuilder cbAnnexsectionVI = new SqlCommandBuilder(daAnnexsectionVI);
                // One builder serves all four inserts below; after each Update the added row
                // becomes unchanged, so each later call inserts only the row just added.
                DataRow insrvi = dsAnnexSectionVI.Tables[0].NewRow();
                insrvi["AuditID"] = excelAudit13new;
                // The four Particulars rows are fixed labels with only AuditID set, created for
                // every imported audit regardless of the arrays.
                insrvi["Particulars"] = "Gross Input Tax";
                dsAnnexSectionVI.Tables[0].Rows.Add(insrvi);
                daAnnexsectionVI.Update(dsAnnexSectionVI.Tables[0]);

                insrvi = dsAnnexSectionVI.Tables[0].NewRow();
                insrvi["AuditID"] = excelAudit13new;
                insrvi["Particulars"] = "Setoff(ITC) Not Admissible";
                dsAnnexSectionVI.Tables[0].Rows.Add(insrvi);
                daAnnexsectionVI.Update(dsAnnexSectionVI.Tables[0]);

                insrvi = dsAnnexSectionVI.Tables[0].NewRow();
                insrvi["AuditID"] = excelAudit13new;
                insrvi["Particulars"] = "Reduction in Setoff(ITC)";
                dsAnnexSectionVI.Tables[0].Rows.Add(insrvi);
                daAnnexsectionVI.Update(dsAnnexSectionVI.Tables[0]);

                insrvi = dsAnnexSectionVI.Tables[0].NewRow();
                insrvi["AuditID"] = excelAudit13new;
                insrvi["Particulars"] = "Balance Available Setoff(ITC)";
                dsAnnexSectionVI.Tables[0].Rows.Add(insrvi);
                daAnnexsectionVI.Update(dsAnnexSectionVI.Tables[0]);
            }
            catch (System.Exception ex)
            {
                Fun.RaiseError(ex, "UpdateAnnexure", "frmimportFromRem3.cs");
            }
        }

        /// <summary>
        /// Returns the due date stored for the period-end month in the audit's year, as text, or an
        /// empty string when no row matches.
        /// </summary>
        private string GetDueDate(DateTime Todate)
        {
            string result = "";


            // Formatting with "MM" and parsing gives the month number, for example 31 March gives
            // "03" and then 3, the MonthID for the lookup.
            Int32 Todatemonth = Convert.ToInt32(Todate.ToString("MM"));

            // The year is taken from audit13new through the subquery, so the audit row must exist
            // for a match.
            string sqlDueDate = "SELECT duedate FROM yearwiseduedates WHERE MonthID = @MonthID AND YearID = (SELECT yearID FROM audit13new WHERE AuditID = @AuditID)";
            SqlCommand cdDuedate = new SqlCommand(sqlDueDate, Con);
            cdDuedate.Parameters.AddWithValue("@MonthID", Todatemonth);
            cdDuedate.Parameters.AddWithValue("@AuditID", excelAudit13new);
            DataSet dsDuedate = new DataSet();
            SqlDataAdapter daDuedate = new SqlDataAdapter(cdDuedate);
            daDuedate.Fill(dsDuedate);
            if (dsDuedate.Tables[0].Rows.Count > 0)
                result = Convert.ToString(dsDuedate.Tables[0].Rows[0][0]);
            // Fill opens a closed connection and closes it again, but leaves an open one open;
            // closing here leaves Con closed, and later adapter calls reopen it as needed.
            Con.Close();
            return result;
        }
    }
}
