/*
 * Copies imported audit data for the audit id held in excelAudit13new into the submission and
 * annexure tables. updateSubM builds one AnnexureSubmnew row from the audit's customer, year, CA
 * and signature details. It then reloads that row to overlay the membership number, enclosure
 * flags and CA fields from part1new13 and Audit13new. UpdateAnnexure turns the in-memory
 * AnnePayment and AnneRAO arrays, and their CST counterparts, into rows and seeds four fixed
 * Section 6 rows, with GetDueDate supplying each payment's due date and closing the shared Con
 * afterwards. No transaction wraps the writes, so each adapter Update commits on its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Data.OleDb;
using System.Security.Principal;


namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// Inserts the submission row, then patches it in two further passes. Every read and write
        /// goes through the shared Con, and any failure is reported through Fun.RaiseError rather
        /// than thrown to the caller.
        /// </summary>
        private void updateSubM()
        {
            try
            {
                String Query;

                // The inner joins require a matching YearMaster row and a Customer row for the
                // same customer and year. CA and signature are left joins, so their columns come
                // back as DBNull when absent.
                Query = "SELECT dbo.Customer.SignatureName, dbo.signature.Signature, dbo.Audit13new.name AS CustomerName1, dbo.Audit13new.tinvat AS TINVAT1,";
                Query += " dbo.Audit13new.name AS CustomerName2, dbo.Audit13new.tinvat AS TINVAT2, dbo.Audit13new.cafirmname AS CAFirmName, 'Chartered Accountants' AS Type1,";
                Query += " dbo.Audit13new.caname AS CAName, 'Chartered Accountants' AS Type2, dbo.Customer.City AS Place, dbo.YearMaster.YearFromTo AS AuditPeriod,";
                Query += " dbo.CA.MemberShipNo";
                Query += " From dbo.Audit13new";
                Query += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID";
                Query += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode AND dbo.Audit13new.yearid = dbo.Customer.YearID";
                Query += " LEFT OUTER JOIN dbo.CA ON dbo.Customer.CAId = dbo.CA.CAID";
                Query += " LEFT OUTER JOIN dbo.signature ON dbo.Customer.SignatureID = dbo.signature.SignatureID";

                Query += " WHERE Auditid = @AuditID";

                DataSet dsDet = new DataSet();
                SqlCommand cmdDet = new SqlCommand(Query, Con);
                cmdDet.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter daDet = new SqlDataAdapter(cmdDet);
                daDet.Fill(dsDet);

                // The 1=2 filter returns no rows, so Fill loads only the column schema. That gives
                // an empty table to add the new row to, and a SELECT from which the command
                // builder can derive an INSERT.
                Query = "SELECT AuditID,SignatureName,Signature,CustomerName1,TINVAT1,CustomerName2,TINVAT2,CAFirmName,Type1,CAName,Type2,TransactionID,Place,Encl1,Encl2 , Encl3, Encl4, TransactionDate, AuditPeriod, MemberShipNo FROM AnnexureSubmnew WHERE 1=2";

                DataSet ds2 = new DataSet();
                SqlCommand cmd2 = new SqlCommand(Query, Con);
                SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
                da2.Fill(ds2);

                // Only the first detail row is used. If the audit matched no joined row, Rows[0]
                // throws, the catch reports it and nothing is inserted.
                DataRow dr = ds2.Tables[0].NewRow();
                dr["AuditID"] = excelAudit13new;
                dr["SignatureName"] = dsDet.Tables[0].Rows[0]["SignatureName"];
                dr["Signature"] = dsDet.Tables[0].Rows[0]["Signature"];
                dr["CustomerName1"] = dsDet.Tables[0].Rows[0]["CustomerName1"];
                dr["TINVAT1"] = dsDet.Tables[0].Rows[0]["TINVAT1"];
                dr["CustomerName2"] = dsDet.Tables[0].Rows[0]["CustomerName1"];
                dr["TINVAT2"] = dsDet.Tables[0].Rows[0]["TINVAT2"];
                dr["CAFirmName"] = dsDet.Tables[0].Rows[0]["CAFirmName"];
                dr["Type1"] = "Chartered Accountants";
                dr["CAName"] = dsDet.Tables[0].Rows[0]["CAName"];
                dr["Type2"] = "Chartered Accountants";
                dr["Place"] = dsDet.Tables[0].Rows[0]["Place"];
                dr["AuditPeriod"] = dsDet.Tables[0].Rows[0]["AuditPeriod"];
                dr["MemberShipNo"] = dsDet.Tables[0].Rows[0]["MemberShipNo"];
                // Encl1 to Encl4 and TransactionDate are left unset, so they go in as DBNull; the
                // enclosure flags are set only by the later part1new13 pass.
                dr["TransactionID"] = "";

                ds2.Tables[0].Rows.Add(dr);

                // Creating the builder attaches it to da2, which is what lets Update generate the
                // INSERT even though cb2 is not referenced again.
                SqlCommandBuilder cb2 = new SqlCommandBuilder(da2);
                da2.Update(ds2.Tables[0]);


                // Rereads the audit's submission rows, including the one just inserted. ID is
                // selected so the builder has a key to build an UPDATE from. Only Rows[0] is
                // changed below, so any further rows for the audit keep their values.
                Query = "SELECT ID, TransactionID, TransactionDate, CAName, CAFirmName, tinvat1, tinvat2, MemberShipNo, Encl1, Encl2, Encl3, Encl4 FROM AnnexureSubMnew WHERE Auditid = @AuditID";

                DataSet ds22 = new DataSet();
                SqlCommand cmd22 = new SqlCommand(Query, Con);
                cmd22.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter da22 = new SqlDataAdapter(cmd22);

                ds22.Clear();
                da22.Fill(ds22);

                Query = "SELECT transID, transDate, Part1_memberno, Part1_encl_1_y, Part1_encl_2_y, Part1_encl_3_y, Part1_encl_4_y FROM part1new13 WHERE Auditid = @AuditID";

                DataSet dsAud = new DataSet();
                SqlCommand cmdAud = new SqlCommand(Query, Con);
                cmdAud.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter daAud = new SqlDataAdapter(cmdAud);
                daAud.Fill(dsAud);

                // This pass runs only when part1new13 has a row for the audit. The membership
                // number comes from its first row, and all four enclosure flags are set to true
                // whatever the Part1_encl columns hold.
                if (dsAud.Tables[0].Rows.Count > 0)
                {
                    if (ds22.Tables[0].Rows.Count > 0)
                    {
                        ds22.Tables[0].Rows[0]["MemberShipNo"] = dsAud.Tables[0].Rows[0]["Part1_memberno"];

                        ds22.Tables[0].Rows[0]["Encl1"] = true;
                        ds22.Tables[0].Rows[0]["Encl2"] = true;
                        ds22.Tables[0].Rows[0]["Encl3"] = true;
                        ds22.Tables[0].Rows[0]["Encl4"] = true;
                    }

                    SqlCommandBuilder cb22 = new SqlCommandBuilder(da22);
                    da22.UpdateCommand = cb22.GetUpdateCommand();
                    // After this Update the row's changes are accepted, so the next Update below
                    // sends only the CA fields changed after it.
                    da22.Update(ds22.Tables[0]);
                }


                Query = "SELECT CAName, CAFirmName, tinvat FROM Audit13new WHERE Auditid = @AuditID";

                DataSet dsAud1 = new DataSet();
                SqlCommand cmdAud1 = new SqlCommand(Query, Con);
                cmdAud1.Parameters.AddWithValue("@AuditID", excelAudit13new);
                SqlDataAdapter daAud1 = new SqlDataAdapter(cmdAud1);
                daAud1.Fill(dsAud1);

                if (dsAud1.Tables[0].Rows.Count > 0)
                {
                    if (ds22.Tables[0].Rows.Count > 0)
                    {
                        // tinvat is copied into both tinvat1 and tinvat2, so after this pass the
                        // two match whenever the audit row exists.
                        ds22.Tables[0].Rows[0]["CAName"] = dsAud1.Tables[0].Rows[0]["CAName"];
                        ds22.Tables[0].Rows[0]["CAFirmName"] = dsAud1.Tables[0].Rows[0]["CAFirmName"];
                        ds22.Tables[0].Rows[0]["tinvat1"] = dsAud1.Tables[0].Rows[0]["tinvat"];
                        ds22.Tables[0].Rows[0]["tinvat2"] = dsAud1.Tables[0].Rows[0]["tinvat"];
                    }

                    SqlCommandBuilder cb22 = new SqlCommandBuilder(da22);
                    // If ds22 is empty, nothing was modified and Update sends no command.
                    da22.Update(ds22.Tables[0]);
                }

            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "updateSubM", "frmImportFromRem2.cs");
            }
        }

        /// <summary>
        /// Writes the annexure tables in a fixed order: payments, RAO entries, their CST
        /// counterparts, then the Section 6 rows. An exception at any step stops the rest, but
        /// tables already updated stay written.
        /// </summary>
        private void UpdateAnnexure()
        {
            try
            {
                String Query;

                Query = "select * from AnnexurePaymentnew where 1 = 2";
                SqlCommand cmd = new SqlCommand(Query, Con);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                DataRow dr;
                // Each column i of AnnePayment is one entry, and the first index picks the field:
                // 1 amount, 2 payment date, 3 from date, 4 to date, 5 filing date, 7 return type,
                // 8 payment type. With AnnePaymentCurr at 0 the loop adds nothing and Update
                // writes no rows.
                for (int i = 0; i <= AnnePaymentCurr - 1; i++)
                {
                    dr = ds.Tables[0].NewRow();
                    dr["AuditID"] = excelAudit13new;
                    dr["FromDate"] = AnnePayment[3, i];
                    dr["ToDate"] = AnnePayment[4, i];
                    // The due date is looked up per entry from the to date's month, so GetDueDate
                    // runs one query per row. A to date that Convert.ToDateTime cannot parse
                    // throws and aborts the remaining steps.
                    dr["DueDate"] = GetDueDate(Convert.ToDateTime(AnnePayment[4, i]));
                    dr["ReturnType"] = AnnePayment[7, i];
                    // An empty filing date leaves the column DBNull instead of storing empty text.
                    if (AnnePayment[5, i] != "")
                        dr["FillingDate"] = AnnePayment[5, i];
                    dr["PaymentType"] = AnnePayment[8, i];
                    dr["TaxPaidAmount"] = AnnePayment[1, i];
                    dr["PaymentDate"] = AnnePayment[2, i];

                    ds.Tables[0].Rows.Add(dr);
                }

                SqlCommandBuilder cb1 = new SqlCommandBuilder(da);
                da.Update(ds.Tables[0]);


                Query = "select * from AnnexureRAOnew where 1= 2";
                SqlCommand cmd1 = new SqlCommand(Query, Con);
                DataSet ds1 = new DataSet();
                SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                da1.Fill(ds1);

                // AnneRAO fields by first index: 2 entry type, 3 RAO number, 4 amount, 5 RAO date.
                // An empty date is left DBNull.
                for (int i = 0; i <= AnneRAOCurr - 1; i++)
                {
                    dr = ds1.Tables[0].NewRow();
                    dr["AuditID"] = excelAudit13new;
                    dr["EntryType"] = AnneRAO[2, i];
                    if (AnneRAO[5, i] != "")
                        dr["RAODate"] = AnneRAO[5, i];
                    dr["Amount"] = AnneRAO[4, i];
                    dr["RAONo"] = AnneRAO[3, i];

                    ds1.Tables[0].Rows.Add(dr);
                }

                SqlCommandBuilder cb2 = new SqlCommandBuilder(da1);
                da1.Update(ds1.Tables[0]);



                // CST payments go into the same AnnexurePaymentnew table through a separate
                // adapter. They use the same field layout as AnnePayment, with AnnePaymentCurrCST
                // entries.
                Query = "select * from AnnexurePaymentnew where 1= 2";
                SqlCommand cmdCST = new SqlCommand(Query, Con);
                DataSet dsCST = new DataSet();
                SqlDataAdapter daCST = new SqlDataAdapter(cmdCST);
                daCST.Fill(dsCST);

                DataRow drCST;
                for (int i = 0; i <= AnnePaymentCurrCST - 1; i++)
                {
                    drCST = dsCST.Tables[0].NewRow();
                    drCST["AuditID"] = excelAudit13new;
                    drCST["FromDate"] = AnnePaymentCST[3, i];
                    drCST["ToDate"] = AnnePaymentCST[4, i];
                    drCST["DueDate"] = GetDueDate(Convert.ToDateTime(AnnePaymentCST[4, i]));
                    drCST["ReturnType"] = AnnePaymentCST[7, i];
                    if (AnnePaymentCST[5, i] != "")
                        drCST["FillingDate"] = AnnePaymentCST[5, i];
                    drCST["PaymentType"] = AnnePaymentCST[8, i];
                    // Convert.ToDecimal accepts fractional text such as "1250.50".
                    drCST["TaxPaidAmount"] = Convert.ToDecimal(AnnePaymentCST[1, i]);
                    drCST["PaymentDate"] = AnnePaymentCST[2, i];

                    dsCST.Tables[0].Rows.Add(drCST);
                }

                SqlCommandBuilder cb3 = new SqlCommandBuilder(daCST);
                daCST.Update(dsCST.Tables[0]);


                // CST RAO entries go into the same AnnexureRAOnew table, with the same field
                // layout as AnneRAO and AnneRAOCurrCST entries.
                Query = "select * from AnnexureRAOnew where 1= 2";
                SqlCommand cmd1CST = new SqlCommand(Query, Con);
                DataSet ds1CST = new DataSet();
                SqlDataAdapter da1CST = new SqlDataAdapter(cmd1CST);
                da1CST.Fill(ds1CST);

                DataRow dr1CST;
                for (int i = 0; i <= AnneRAOCurrCST - 1; i++)
                {
                    dr1CST = ds1CST.Tables[0].NewRow();
                    dr1CST["AuditID"] = excelAudit13new;
                    dr1CST["EntryType"] = AnneRAOCST[2, i];
                    if (AnneRAOCST[5, i] != "")
                        dr1CST["RAODate"] = AnneRAOCST[5, i];
                    dr1CST["Amount"] = AnneRAOCST[4, i];
                    dr1CST["RAONo"] = AnneRAOCST[3, i];

                    ds1CST.Tables[0].Rows.Add(dr1CST);
                }

                SqlCommandBuilder cb2CST = new SqlCommandBuilder(da1CST);
                da1CST.Update(ds1CST.Tables[0]);




                // Only AuditID and Particulars are selected, so the generated INSERT sets just
                // those two columns.
                Query = "select AuditID,Particulars from AnnESection6new where 1=2";
                SqlCommand CMD3 = new SqlCommand(Query, Con);
                DataSet DS3 = new DataSet();
                SqlDataAdapter DA3 = new SqlDataAdapter(CMD3);
                DA3.Fill(DS3);
                SqlCommandBuilder cb4 = new SqlCommandBuilder(DA3);


                DataRow Dr3;
                Dr3 = DS3.Tables[0].NewRow();
                Dr3["AuditID"] = excelAudit13new;
                Dr3["Particulars"] = "Gross Input Tax";

                DS3.Tables[0].Rows.Add(Dr3);
                // Update runs after each Add. Earlier rows are already accepted, so each call
                // inserts only the newly added row, and the four particulars are written in this
                // order.
                DA3.Update(DS3.Tables[0]);

                Dr3 = DS3.Tables[0].NewRow();
                Dr3["AuditID"] = excelAudit13new;
                Dr3["Particulars"] = "Setoff(ITC) Not Admissible";

                DS3.Tables[0].Rows.Add(Dr3);
                DA3.Update(DS3.Tables[0]);

                Dr3 = DS3.Tables[0].NewRow();
                Dr3["AuditID"] = excelAudit13new;
                Dr3["Particulars"] = "Reduction in Setoff(ITC)";

                DS3.Tables[0].Rows.Add(Dr3);
                DA3.Update(DS3.Tables[0]);

                Dr3 = DS3.Tables[0].NewRow();
                Dr3["AuditID"] = excelAudit13new;
                Dr3["Particulars"] = "Balance Available Setoff(ITC)";

                DS3.Tables[0].Rows.Add(Dr3);
                DA3.Update(DS3.Tables[0]);
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "UpdateAnnexure", "frmImportFromRem2.cs");
            }
        }
        /// <summary>
        /// Finds the due date for Todate's month within the audit's year; for example, a to date in
        /// March gives MonthID 3. Returns the first duedate as text, or an empty string when no row
        /// matches.
        /// </summary>
        private string GetDueDate(DateTime Todate)
        {
            string Value = "";

            // Formatting as two-digit MM and parsing it back yields the month number 1 to 12, the
            // same value as Todate.Month.
            int month = Convert.ToInt32(Todate.ToString("MM"));

            string Query;

            // The year comes from the current audit's Audit13new row, so every entry of one import
            // is resolved against the same year.
            Query = "SELECT duedate FROM yearwiseduedates WHERE MonthID = @MonthID AND YearID = (SELECT yearID FROM Audit13new WHERE AuditID = @AuditID)";
            SqlCommand cmdAud = new SqlCommand(Query, Con);
            cmdAud.Parameters.AddWithValue("@MonthID", month);
            cmdAud.Parameters.AddWithValue("@AuditID", excelAudit13new);
            DataSet dsAud = new DataSet();
            SqlDataAdapter daAud = new SqlDataAdapter(cmdAud);
            daAud.Fill(dsAud);

            if (dsAud.Tables[0].Rows.Count > 0)
                Value = Convert.ToString(dsAud.Tables[0].Rows[0][0]);

            // Con is closed after each lookup, so later adapter fills find it closed and open and
            // close it themselves.
            Con.Close();
            return Value;
        }
    }
}
